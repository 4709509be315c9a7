namespace MultiGed
{
    partial class hlavni_formular
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(hlavni_formular));
            this.otevritSoubor = new System.Windows.Forms.OpenFileDialog();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multikonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multi1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multi2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multi3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevritToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevMultikonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevMulti1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevMulti2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevMulti3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UlozitJakotoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpustittoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vlakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novy_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.editovat_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.smazat_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.kopirovat_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.kopírovatVlaky_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.napovedaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multiGedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tvorbaGVDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zalozky = new System.Windows.Forms.TabControl();
            this.strSeznVlaku = new System.Windows.Forms.TabPage();
            this.seznamVlaku = new System.Windows.Forms.DataGridView();
            this.strNJR = new System.Windows.Forms.TabPage();
            this.btn_ukazMapu = new System.Windows.Forms.Button();
            this.btn_ulozNJR = new System.Windows.Forms.Button();
            this.btn_vpred_malo = new System.Windows.Forms.Button();
            this.btn_zpet_malo = new System.Windows.Forms.Button();
            this.btn_vpred = new System.Windows.Forms.Button();
            this.btn_zpet = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ulozitNJR = new System.Windows.Forms.SaveFileDialog();
            this.ulozitSoubor = new System.Windows.Forms.SaveFileDialog();
            this.MENUtoolStrip = new System.Windows.Forms.ToolStrip();
            this.novyGVDtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.OtevritGVDtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.UlozitToolStrip = new System.Windows.Forms.ToolStripButton();
            this.SpustitToolStrip = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.NovyVlakToolStrip = new System.Windows.Forms.ToolStripButton();
            this.UpravitVlakToolStrip = new System.Windows.Forms.ToolStripButton();
            this.SmazatToolStrip = new System.Windows.Forms.ToolStripButton();
            this.KopirovatToolStrip = new System.Windows.Forms.ToolStripButton();
            this.KopirovatVlakyToolStrip = new System.Windows.Forms.ToolStripButton();
            this.NovyGVDcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.novyMultikonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novyMulti1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novyMulti2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novyMulti3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OtevritGVDcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.OtevMultikontoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OtevMulti1toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OtevMulti2toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OtevMulti3toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.druhVlaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cisloVlaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obratLoko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noveCislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.casOdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vychStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uvrStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cilStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mimor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cil_st_Lv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDrow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menu.SuspendLayout();
            this.zalozky.SuspendLayout();
            this.strSeznVlaku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seznamVlaku)).BeginInit();
            this.strNJR.SuspendLayout();
            this.MENUtoolStrip.SuspendLayout();
            this.NovyGVDcontextMenuStrip.SuspendLayout();
            this.OtevritGVDcontextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // otevritSoubor
            // 
            this.otevritSoubor.Filter = "data | *.dat";
            // 
            // menu
            // 
            this.menu.GripMargin = new System.Windows.Forms.Padding(0);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.vlakToolStripMenuItem,
            this.napovedaToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menu.Size = new System.Drawing.Size(933, 24);
            this.menu.TabIndex = 3;
            this.menu.Text = "menuStrip1";
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novyToolStripMenuItem,
            this.otevritToolStripMenuItem,
            this.uložitToolStripMenuItem,
            this.UlozitJakotoolStripMenuItem,
            this.SpustittoolStripMenuItem,
            this.toolStripSeparator1,
            this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Size = new System.Drawing.Size(59, 24);
            this.souborToolStripMenuItem.Text = "Grafikon";
            // 
            // novyToolStripMenuItem
            // 
            this.novyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.multikonToolStripMenuItem,
            this.multi1ToolStripMenuItem,
            this.multi2ToolStripMenuItem,
            this.multi3ToolStripMenuItem});
            this.novyToolStripMenuItem.Image = global::MultiGed.Properties.Resources.novy0;
            this.novyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.novyToolStripMenuItem.Name = "novyToolStripMenuItem";
            this.novyToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.novyToolStripMenuItem.Text = "Nový";
            // 
            // multikonToolStripMenuItem
            // 
            this.multikonToolStripMenuItem.Name = "multikonToolStripMenuItem";
            this.multikonToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.multikonToolStripMenuItem.Text = "Multikon";
            this.multikonToolStripMenuItem.Click += new System.EventHandler(this.multikonToolStripMenuItem_Click);
            // 
            // multi1ToolStripMenuItem
            // 
            this.multi1ToolStripMenuItem.Name = "multi1ToolStripMenuItem";
            this.multi1ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.multi1ToolStripMenuItem.Text = "Multi-1";
            this.multi1ToolStripMenuItem.Click += new System.EventHandler(this.multi1ToolStripMenuItem_Click);
            // 
            // multi2ToolStripMenuItem
            // 
            this.multi2ToolStripMenuItem.Name = "multi2ToolStripMenuItem";
            this.multi2ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.multi2ToolStripMenuItem.Text = "Multi-2";
            this.multi2ToolStripMenuItem.Click += new System.EventHandler(this.multi2ToolStripMenuItem_Click);
            // 
            // multi3ToolStripMenuItem
            // 
            this.multi3ToolStripMenuItem.Name = "multi3ToolStripMenuItem";
            this.multi3ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.multi3ToolStripMenuItem.Text = "Multi-3";
            this.multi3ToolStripMenuItem.Click += new System.EventHandler(this.multi3ToolStripMenuItem_Click);
            // 
            // otevritToolStripMenuItem
            // 
            this.otevritToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otevMultikonToolStripMenuItem,
            this.otevMulti1ToolStripMenuItem,
            this.otevMulti2ToolStripMenuItem,
            this.otevMulti3ToolStripMenuItem});
            this.otevritToolStripMenuItem.Image = global::MultiGed.Properties.Resources.otevrit;
            this.otevritToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.otevritToolStripMenuItem.Name = "otevritToolStripMenuItem";
            this.otevritToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.otevritToolStripMenuItem.Text = "Otevřít";
            // 
            // otevMultikonToolStripMenuItem
            // 
            this.otevMultikonToolStripMenuItem.Name = "otevMultikonToolStripMenuItem";
            this.otevMultikonToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.otevMultikonToolStripMenuItem.Text = "Multikon";
            this.otevMultikonToolStripMenuItem.Click += new System.EventHandler(this.otevMultikontoolStrip_Click);
            // 
            // otevMulti1ToolStripMenuItem
            // 
            this.otevMulti1ToolStripMenuItem.Name = "otevMulti1ToolStripMenuItem";
            this.otevMulti1ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.otevMulti1ToolStripMenuItem.Text = "Multi-1";
            this.otevMulti1ToolStripMenuItem.Click += new System.EventHandler(this.otevMulti1toolStrip_Click);
            // 
            // otevMulti2ToolStripMenuItem
            // 
            this.otevMulti2ToolStripMenuItem.Name = "otevMulti2ToolStripMenuItem";
            this.otevMulti2ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.otevMulti2ToolStripMenuItem.Text = "Multi-2";
            this.otevMulti2ToolStripMenuItem.Click += new System.EventHandler(this.otevMulti2toolStrip_Click);
            // 
            // otevMulti3ToolStripMenuItem
            // 
            this.otevMulti3ToolStripMenuItem.Name = "otevMulti3ToolStripMenuItem";
            this.otevMulti3ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.otevMulti3ToolStripMenuItem.Text = "Multi-3";
            this.otevMulti3ToolStripMenuItem.Click += new System.EventHandler(this.otevMulti3toolStrip_Click);
            // 
            // uložitToolStripMenuItem
            // 
            this.uložitToolStripMenuItem.Image = global::MultiGed.Properties.Resources.uloz;
            this.uložitToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uložitToolStripMenuItem.Name = "uložitToolStripMenuItem";
            this.uložitToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.uložitToolStripMenuItem.Text = "Uložit";
            this.uložitToolStripMenuItem.Click += new System.EventHandler(this.uložitToolStripMenuItem_Click);
            // 
            // UlozitJakotoolStripMenuItem
            // 
            this.UlozitJakotoolStripMenuItem.Name = "UlozitJakotoolStripMenuItem";
            this.UlozitJakotoolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.UlozitJakotoolStripMenuItem.Text = "Uložit jako";
            this.UlozitJakotoolStripMenuItem.Click += new System.EventHandler(this.UlozitJakotoolStripMenuItem_Click);
            // 
            // SpustittoolStripMenuItem
            // 
            this.SpustittoolStripMenuItem.Image = global::MultiGed.Properties.Resources.spustit;
            this.SpustittoolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SpustittoolStripMenuItem.Name = "SpustittoolStripMenuItem";
            this.SpustittoolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.SpustittoolStripMenuItem.Text = "Spustit";
            this.SpustittoolStripMenuItem.Click += new System.EventHandler(this.SpustittoolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(123, 6);
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.konecToolStripMenuItem.Text = "Konec";
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // vlakToolStripMenuItem
            // 
            this.vlakToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novy_menu,
            this.editovat_menu,
            this.smazat_menu,
            this.kopirovat_menu,
            this.kopírovatVlaky_menu});
            this.vlakToolStripMenuItem.Enabled = false;
            this.vlakToolStripMenuItem.Name = "vlakToolStripMenuItem";
            this.vlakToolStripMenuItem.Size = new System.Drawing.Size(40, 24);
            this.vlakToolStripMenuItem.Text = "Vlak";
            // 
            // novy_menu
            // 
            this.novy_menu.Image = global::MultiGed.Properties.Resources.novy;
            this.novy_menu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.novy_menu.Name = "novy_menu";
            this.novy_menu.ShortcutKeyDisplayString = "Insert";
            this.novy_menu.Size = new System.Drawing.Size(187, 22);
            this.novy_menu.Text = "Nový";
            this.novy_menu.Click += new System.EventHandler(this.novyToolStripMenuItem_Click);
            // 
            // editovat_menu
            // 
            this.editovat_menu.Image = global::MultiGed.Properties.Resources.upravit;
            this.editovat_menu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editovat_menu.Name = "editovat_menu";
            this.editovat_menu.ShortcutKeyDisplayString = "Enter";
            this.editovat_menu.Size = new System.Drawing.Size(187, 22);
            this.editovat_menu.Text = "Editovat";
            this.editovat_menu.Click += new System.EventHandler(this.editovat_menu_Click);
            // 
            // smazat_menu
            // 
            this.smazat_menu.Image = global::MultiGed.Properties.Resources.smazat;
            this.smazat_menu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.smazat_menu.Name = "smazat_menu";
            this.smazat_menu.ShortcutKeyDisplayString = "Delete";
            this.smazat_menu.Size = new System.Drawing.Size(187, 22);
            this.smazat_menu.Text = "Smazat";
            this.smazat_menu.Click += new System.EventHandler(this.smazat_menu_Click);
            // 
            // kopirovat_menu
            // 
            this.kopirovat_menu.Image = global::MultiGed.Properties.Resources.kopirovat;
            this.kopirovat_menu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.kopirovat_menu.Name = "kopirovat_menu";
            this.kopirovat_menu.ShortcutKeyDisplayString = "K";
            this.kopirovat_menu.Size = new System.Drawing.Size(187, 22);
            this.kopirovat_menu.Text = "Kopírovat";
            this.kopirovat_menu.Click += new System.EventHandler(this.kopirovat_menu_Click);
            // 
            // kopírovatVlaky_menu
            // 
            this.kopírovatVlaky_menu.Image = global::MultiGed.Properties.Resources.kopirovat2;
            this.kopírovatVlaky_menu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.kopírovatVlaky_menu.Name = "kopírovatVlaky_menu";
            this.kopírovatVlaky_menu.ShortcutKeyDisplayString = "Ctrl+K";
            this.kopírovatVlaky_menu.Size = new System.Drawing.Size(187, 22);
            this.kopírovatVlaky_menu.Text = "Kopírovat vlaky";
            this.kopírovatVlaky_menu.Click += new System.EventHandler(this.kopírovatVlakyToolStripMenuItem_Click);
            // 
            // napovedaToolStripMenuItem
            // 
            this.napovedaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.multiGedToolStripMenuItem,
            this.tvorbaGVDToolStripMenuItem});
            this.napovedaToolStripMenuItem.Name = "napovedaToolStripMenuItem";
            this.napovedaToolStripMenuItem.Size = new System.Drawing.Size(69, 24);
            this.napovedaToolStripMenuItem.Text = "Nápověda";
            // 
            // multiGedToolStripMenuItem
            // 
            this.multiGedToolStripMenuItem.Name = "multiGedToolStripMenuItem";
            this.multiGedToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.multiGedToolStripMenuItem.Text = "K programu MultiGed";
            this.multiGedToolStripMenuItem.Click += new System.EventHandler(this.multiGedToolStripMenuItem_Click);
            // 
            // tvorbaGVDToolStripMenuItem
            // 
            this.tvorbaGVDToolStripMenuItem.Name = "tvorbaGVDToolStripMenuItem";
            this.tvorbaGVDToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.tvorbaGVDToolStripMenuItem.Text = "Tvorba GVD (P. Vesely)";
            this.tvorbaGVDToolStripMenuItem.Click += new System.EventHandler(this.tvorbaGVDToolStripMenuItem_Click);
            // 
            // zalozky
            // 
            this.zalozky.Controls.Add(this.strSeznVlaku);
            this.zalozky.Controls.Add(this.strNJR);
            this.zalozky.Location = new System.Drawing.Point(2, 52);
            this.zalozky.Name = "zalozky";
            this.zalozky.SelectedIndex = 0;
            this.zalozky.Size = new System.Drawing.Size(931, 596);
            this.zalozky.TabIndex = 4;
            this.zalozky.SelectedIndexChanged += new System.EventHandler(this.zalozky_SelectedIndexChanged);
            this.zalozky.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zalozky_KeyDown);
            // 
            // strSeznVlaku
            // 
            this.strSeznVlaku.Controls.Add(this.seznamVlaku);
            this.strSeznVlaku.Location = new System.Drawing.Point(4, 22);
            this.strSeznVlaku.Name = "strSeznVlaku";
            this.strSeznVlaku.Padding = new System.Windows.Forms.Padding(3);
            this.strSeznVlaku.Size = new System.Drawing.Size(923, 570);
            this.strSeznVlaku.TabIndex = 0;
            this.strSeznVlaku.Text = "Seznam vlaků";
            this.strSeznVlaku.UseVisualStyleBackColor = true;
            // 
            // seznamVlaku
            // 
            this.seznamVlaku.AllowUserToAddRows = false;
            this.seznamVlaku.AllowUserToDeleteRows = false;
            this.seznamVlaku.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.seznamVlaku.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.seznamVlaku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.seznamVlaku.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.druhVlaku,
            this.cisloVlaku,
            this.obratLoko,
            this.noveCislo,
            this.casOdj,
            this.vychStanice,
            this.uvrStanice,
            this.cilStanice,
            this.mimor,
            this.cil_st_Lv,
            this.IDrow});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.seznamVlaku.DefaultCellStyle = dataGridViewCellStyle2;
            this.seznamVlaku.Location = new System.Drawing.Point(0, 0);
            this.seznamVlaku.Name = "seznamVlaku";
            this.seznamVlaku.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.seznamVlaku.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.seznamVlaku.RowHeadersWidth = 4;
            this.seznamVlaku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.seznamVlaku.Size = new System.Drawing.Size(925, 567);
            this.seznamVlaku.TabIndex = 3;
            this.seznamVlaku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.seznamVlaku_KeyDown);
            this.seznamVlaku.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.seznamVlaku_CellDoubleClick);
            this.seznamVlaku.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.seznamVlaku_ColumnHeaderMouseClick);
            this.seznamVlaku.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.seznamVlaku_SortCompare);
            this.seznamVlaku.SelectionChanged += new System.EventHandler(this.seznamVlaku_SelectionChanged);
            // 
            // strNJR
            // 
            this.strNJR.Controls.Add(this.btn_ukazMapu);
            this.strNJR.Controls.Add(this.btn_ulozNJR);
            this.strNJR.Controls.Add(this.btn_vpred_malo);
            this.strNJR.Controls.Add(this.btn_zpet_malo);
            this.strNJR.Controls.Add(this.btn_vpred);
            this.strNJR.Controls.Add(this.btn_zpet);
            this.strNJR.Controls.Add(this.panel1);
            this.strNJR.Location = new System.Drawing.Point(4, 22);
            this.strNJR.Name = "strNJR";
            this.strNJR.Padding = new System.Windows.Forms.Padding(3);
            this.strNJR.Size = new System.Drawing.Size(923, 570);
            this.strNJR.TabIndex = 1;
            this.strNJR.Text = "NJŘ";
            this.strNJR.UseVisualStyleBackColor = true;
            // 
            // btn_ukazMapu
            // 
            this.btn_ukazMapu.Location = new System.Drawing.Point(271, 6);
            this.btn_ukazMapu.Name = "btn_ukazMapu";
            this.btn_ukazMapu.Size = new System.Drawing.Size(87, 23);
            this.btn_ukazMapu.TabIndex = 6;
            this.btn_ukazMapu.Text = "Zobrazit mapu";
            this.btn_ukazMapu.UseVisualStyleBackColor = true;
            this.btn_ukazMapu.Click += new System.EventHandler(this.btn_ukazMapu_Click);
            // 
            // btn_ulozNJR
            // 
            this.btn_ulozNJR.Enabled = false;
            this.btn_ulozNJR.Location = new System.Drawing.Point(8, 6);
            this.btn_ulozNJR.Name = "btn_ulozNJR";
            this.btn_ulozNJR.Size = new System.Drawing.Size(89, 23);
            this.btn_ulozNJR.TabIndex = 5;
            this.btn_ulozNJR.Text = "Uložit obrázek";
            this.btn_ulozNJR.UseVisualStyleBackColor = true;
            this.btn_ulozNJR.Click += new System.EventHandler(this.ulozGVD_Click);
            // 
            // btn_vpred_malo
            // 
            this.btn_vpred_malo.Enabled = false;
            this.btn_vpred_malo.Location = new System.Drawing.Point(188, 6);
            this.btn_vpred_malo.Name = "btn_vpred_malo";
            this.btn_vpred_malo.Size = new System.Drawing.Size(30, 23);
            this.btn_vpred_malo.TabIndex = 4;
            this.btn_vpred_malo.Text = ">";
            this.btn_vpred_malo.UseVisualStyleBackColor = true;
            this.btn_vpred_malo.Click += new System.EventHandler(this.btn_vpred_malo_Click);
            // 
            // btn_zpet_malo
            // 
            this.btn_zpet_malo.Enabled = false;
            this.btn_zpet_malo.Location = new System.Drawing.Point(151, 6);
            this.btn_zpet_malo.Name = "btn_zpet_malo";
            this.btn_zpet_malo.Size = new System.Drawing.Size(30, 23);
            this.btn_zpet_malo.TabIndex = 3;
            this.btn_zpet_malo.Text = "<";
            this.btn_zpet_malo.UseVisualStyleBackColor = true;
            this.btn_zpet_malo.Click += new System.EventHandler(this.btn_zpet_malo_Click);
            // 
            // btn_vpred
            // 
            this.btn_vpred.Enabled = false;
            this.btn_vpred.Location = new System.Drawing.Point(225, 6);
            this.btn_vpred.Name = "btn_vpred";
            this.btn_vpred.Size = new System.Drawing.Size(40, 23);
            this.btn_vpred.TabIndex = 2;
            this.btn_vpred.Text = ">>>";
            this.btn_vpred.UseVisualStyleBackColor = true;
            this.btn_vpred.Click += new System.EventHandler(this.btn_vpred_Click);
            // 
            // btn_zpet
            // 
            this.btn_zpet.Enabled = false;
            this.btn_zpet.Location = new System.Drawing.Point(104, 6);
            this.btn_zpet.Name = "btn_zpet";
            this.btn_zpet.Size = new System.Drawing.Size(40, 23);
            this.btn_zpet.TabIndex = 1;
            this.btn_zpet.Text = "<<<";
            this.btn_zpet.UseVisualStyleBackColor = true;
            this.btn_zpet.Click += new System.EventHandler(this.btn_zpet_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Location = new System.Drawing.Point(6, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(899, 551);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // ulozitNJR
            // 
            this.ulozitNJR.Filter = "Soubory PNG | *.png";
            // 
            // ulozitSoubor
            // 
            this.ulozitSoubor.DefaultExt = "*.dat";
            this.ulozitSoubor.Filter = "Soubory DAT|*.DAT";
            // 
            // MENUtoolStrip
            // 
            this.MENUtoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novyGVDtoolStripButton,
            this.OtevritGVDtoolStripButton,
            this.UlozitToolStrip,
            this.SpustitToolStrip,
            this.toolStripSeparator2,
            this.NovyVlakToolStrip,
            this.UpravitVlakToolStrip,
            this.SmazatToolStrip,
            this.KopirovatToolStrip,
            this.KopirovatVlakyToolStrip});
            this.MENUtoolStrip.Location = new System.Drawing.Point(0, 24);
            this.MENUtoolStrip.Name = "MENUtoolStrip";
            this.MENUtoolStrip.Size = new System.Drawing.Size(933, 25);
            this.MENUtoolStrip.TabIndex = 5;
            this.MENUtoolStrip.Text = "toolStrip1";
            // 
            // novyGVDtoolStripButton
            // 
            this.novyGVDtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.novyGVDtoolStripButton.Image = global::MultiGed.Properties.Resources.novy0;
            this.novyGVDtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.novyGVDtoolStripButton.Name = "novyGVDtoolStripButton";
            this.novyGVDtoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.novyGVDtoolStripButton.Text = "Nový grafikon";
            this.novyGVDtoolStripButton.Click += new System.EventHandler(this.novyGVDtoolStripButton_Click);
            // 
            // OtevritGVDtoolStripButton
            // 
            this.OtevritGVDtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OtevritGVDtoolStripButton.Image = global::MultiGed.Properties.Resources.otevrit;
            this.OtevritGVDtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OtevritGVDtoolStripButton.Name = "OtevritGVDtoolStripButton";
            this.OtevritGVDtoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.OtevritGVDtoolStripButton.Text = "Otevřít grafikon";
            this.OtevritGVDtoolStripButton.Click += new System.EventHandler(this.OtevritGVDtoolStripButton_Click);
            // 
            // UlozitToolStrip
            // 
            this.UlozitToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UlozitToolStrip.Image = global::MultiGed.Properties.Resources.uloz;
            this.UlozitToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UlozitToolStrip.Name = "UlozitToolStrip";
            this.UlozitToolStrip.Size = new System.Drawing.Size(23, 22);
            this.UlozitToolStrip.Text = "Uložit grafikon";
            this.UlozitToolStrip.Click += new System.EventHandler(this.UlozitToolStrip_Click);
            // 
            // SpustitToolStrip
            // 
            this.SpustitToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SpustitToolStrip.Image = global::MultiGed.Properties.Resources.spustit;
            this.SpustitToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SpustitToolStrip.Name = "SpustitToolStrip";
            this.SpustitToolStrip.Size = new System.Drawing.Size(23, 22);
            this.SpustitToolStrip.Text = "Spustit GVD";
            this.SpustitToolStrip.Click += new System.EventHandler(this.SpustitToolStrip_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // NovyVlakToolStrip
            // 
            this.NovyVlakToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NovyVlakToolStrip.Image = global::MultiGed.Properties.Resources.novy;
            this.NovyVlakToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NovyVlakToolStrip.Name = "NovyVlakToolStrip";
            this.NovyVlakToolStrip.Size = new System.Drawing.Size(23, 22);
            this.NovyVlakToolStrip.Text = "Nový vlak";
            this.NovyVlakToolStrip.Click += new System.EventHandler(this.NovyVlakToolStrip_Click);
            // 
            // UpravitVlakToolStrip
            // 
            this.UpravitVlakToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UpravitVlakToolStrip.Enabled = false;
            this.UpravitVlakToolStrip.Image = global::MultiGed.Properties.Resources.upravit;
            this.UpravitVlakToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UpravitVlakToolStrip.Name = "UpravitVlakToolStrip";
            this.UpravitVlakToolStrip.Size = new System.Drawing.Size(23, 22);
            this.UpravitVlakToolStrip.Text = "Upravit vlak";
            this.UpravitVlakToolStrip.Click += new System.EventHandler(this.UpravitVlakToolStrip_Click);
            // 
            // SmazatToolStrip
            // 
            this.SmazatToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SmazatToolStrip.Enabled = false;
            this.SmazatToolStrip.Image = global::MultiGed.Properties.Resources.smazat;
            this.SmazatToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SmazatToolStrip.Name = "SmazatToolStrip";
            this.SmazatToolStrip.Size = new System.Drawing.Size(23, 22);
            this.SmazatToolStrip.Text = "Smazat vlak(y)";
            this.SmazatToolStrip.Click += new System.EventHandler(this.SmazatToolStrip_Click);
            // 
            // KopirovatToolStrip
            // 
            this.KopirovatToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.KopirovatToolStrip.Enabled = false;
            this.KopirovatToolStrip.Image = global::MultiGed.Properties.Resources.kopirovat;
            this.KopirovatToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.KopirovatToolStrip.Name = "KopirovatToolStrip";
            this.KopirovatToolStrip.Size = new System.Drawing.Size(23, 22);
            this.KopirovatToolStrip.Text = "Kopírovat vlak";
            this.KopirovatToolStrip.Click += new System.EventHandler(this.kopirovat_menu_Click);
            // 
            // KopirovatVlakyToolStrip
            // 
            this.KopirovatVlakyToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.KopirovatVlakyToolStrip.Enabled = false;
            this.KopirovatVlakyToolStrip.Image = global::MultiGed.Properties.Resources.kopirovat2;
            this.KopirovatVlakyToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.KopirovatVlakyToolStrip.Name = "KopirovatVlakyToolStrip";
            this.KopirovatVlakyToolStrip.Size = new System.Drawing.Size(23, 22);
            this.KopirovatVlakyToolStrip.Text = "Kopírovat vlak(y)";
            this.KopirovatVlakyToolStrip.Click += new System.EventHandler(this.KopirovatVlakyToolStrip_Click);
            // 
            // NovyGVDcontextMenuStrip
            // 
            this.NovyGVDcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.novyMultikonToolStripMenuItem,
            this.novyMulti1ToolStripMenuItem,
            this.novyMulti2ToolStripMenuItem,
            this.novyMulti3ToolStripMenuItem});
            this.NovyGVDcontextMenuStrip.Name = "NovyToolStripContextMenu";
            this.NovyGVDcontextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.NovyGVDcontextMenuStrip.Size = new System.Drawing.Size(149, 114);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem1.Text = "Nový GVD...";
            // 
            // novyMultikonToolStripMenuItem
            // 
            this.novyMultikonToolStripMenuItem.Name = "novyMultikonToolStripMenuItem";
            this.novyMultikonToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.novyMultikonToolStripMenuItem.Text = "Multikon";
            this.novyMultikonToolStripMenuItem.Click += new System.EventHandler(this.novyMultikonToolStripMenuItem_Click);
            // 
            // novyMulti1ToolStripMenuItem
            // 
            this.novyMulti1ToolStripMenuItem.Name = "novyMulti1ToolStripMenuItem";
            this.novyMulti1ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.novyMulti1ToolStripMenuItem.Text = "Multi-1";
            this.novyMulti1ToolStripMenuItem.Click += new System.EventHandler(this.novyMulti1ToolStripMenuItem_Click);
            // 
            // novyMulti2ToolStripMenuItem
            // 
            this.novyMulti2ToolStripMenuItem.Name = "novyMulti2ToolStripMenuItem";
            this.novyMulti2ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.novyMulti2ToolStripMenuItem.Text = "Multi-2";
            this.novyMulti2ToolStripMenuItem.Click += new System.EventHandler(this.novyMulti2ToolStripMenuItem_Click);
            // 
            // novyMulti3ToolStripMenuItem
            // 
            this.novyMulti3ToolStripMenuItem.Name = "novyMulti3ToolStripMenuItem";
            this.novyMulti3ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.novyMulti3ToolStripMenuItem.Text = "Multi-3";
            this.novyMulti3ToolStripMenuItem.Click += new System.EventHandler(this.novyMulti3ToolStripMenuItem_Click);
            // 
            // OtevritGVDcontextMenuStrip
            // 
            this.OtevritGVDcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.OtevMultikontoolStripMenuItem1,
            this.OtevMulti1toolStripMenuItem1,
            this.OtevMulti2toolStripMenuItem1,
            this.OtevMulti3toolStripMenuItem1});
            this.OtevritGVDcontextMenuStrip.Name = "NovyToolStripContextMenu";
            this.OtevritGVDcontextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.OtevritGVDcontextMenuStrip.Size = new System.Drawing.Size(161, 114);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem2.Text = "Otevřít GVD...";
            // 
            // OtevMultikontoolStripMenuItem1
            // 
            this.OtevMultikontoolStripMenuItem1.Name = "OtevMultikontoolStripMenuItem1";
            this.OtevMultikontoolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.OtevMultikontoolStripMenuItem1.Text = "Multikon";
            this.OtevMultikontoolStripMenuItem1.Click += new System.EventHandler(this.OtevMultikontoolStripMenuItem1_Click);
            // 
            // OtevMulti1toolStripMenuItem1
            // 
            this.OtevMulti1toolStripMenuItem1.Name = "OtevMulti1toolStripMenuItem1";
            this.OtevMulti1toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.OtevMulti1toolStripMenuItem1.Text = "Multi-1";
            this.OtevMulti1toolStripMenuItem1.Click += new System.EventHandler(this.OtevMulti1toolStripMenuItem1_Click);
            // 
            // OtevMulti2toolStripMenuItem1
            // 
            this.OtevMulti2toolStripMenuItem1.Name = "OtevMulti2toolStripMenuItem1";
            this.OtevMulti2toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.OtevMulti2toolStripMenuItem1.Text = "Multi-2";
            this.OtevMulti2toolStripMenuItem1.Click += new System.EventHandler(this.OtevMulti2toolStripMenuItem1_Click);
            // 
            // OtevMulti3toolStripMenuItem1
            // 
            this.OtevMulti3toolStripMenuItem1.Name = "OtevMulti3toolStripMenuItem1";
            this.OtevMulti3toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.OtevMulti3toolStripMenuItem1.Text = "Multi-3";
            this.OtevMulti3toolStripMenuItem1.Click += new System.EventHandler(this.OtevMulti3toolStripMenuItem1_Click);
            // 
            // druhVlaku
            // 
            this.druhVlaku.HeaderText = "Kategorie";
            this.druhVlaku.Name = "druhVlaku";
            this.druhVlaku.ReadOnly = true;
            this.druhVlaku.Width = 60;
            // 
            // cisloVlaku
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cisloVlaku.DefaultCellStyle = dataGridViewCellStyle4;
            this.cisloVlaku.HeaderText = "Číslo vlaku";
            this.cisloVlaku.Name = "cisloVlaku";
            this.cisloVlaku.ReadOnly = true;
            this.cisloVlaku.Width = 60;
            // 
            // obratLoko
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.obratLoko.DefaultCellStyle = dataGridViewCellStyle5;
            this.obratLoko.HeaderText = "Obrat lokomotivy";
            this.obratLoko.Name = "obratLoko";
            this.obratLoko.ReadOnly = true;
            this.obratLoko.Width = 60;
            // 
            // noveCislo
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.noveCislo.DefaultCellStyle = dataGridViewCellStyle6;
            this.noveCislo.HeaderText = "Nové číslo vlaku";
            this.noveCislo.Name = "noveCislo";
            this.noveCislo.ReadOnly = true;
            this.noveCislo.Width = 60;
            // 
            // casOdj
            // 
            this.casOdj.HeaderText = "Čas odjezdu";
            this.casOdj.Name = "casOdj";
            this.casOdj.ReadOnly = true;
            this.casOdj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.casOdj.Width = 60;
            // 
            // vychStanice
            // 
            this.vychStanice.HeaderText = "Výchozí stanice";
            this.vychStanice.Name = "vychStanice";
            this.vychStanice.ReadOnly = true;
            this.vychStanice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.vychStanice.Width = 120;
            // 
            // uvrStanice
            // 
            this.uvrStanice.HeaderText = "Nácestná stanice";
            this.uvrStanice.Name = "uvrStanice";
            this.uvrStanice.ReadOnly = true;
            this.uvrStanice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.uvrStanice.Width = 120;
            // 
            // cilStanice
            // 
            this.cilStanice.HeaderText = "Cílová stanice";
            this.cilStanice.Name = "cilStanice";
            this.cilStanice.ReadOnly = true;
            this.cilStanice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.cilStanice.Width = 120;
            // 
            // mimor
            // 
            this.mimor.HeaderText = "Mimořádnost";
            this.mimor.Name = "mimor";
            this.mimor.ReadOnly = true;
            this.mimor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.mimor.Width = 120;
            // 
            // cil_st_Lv
            // 
            this.cil_st_Lv.HeaderText = "Cílova stanice Lv";
            this.cil_st_Lv.Name = "cil_st_Lv";
            this.cil_st_Lv.ReadOnly = true;
            this.cil_st_Lv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // IDrow
            // 
            this.IDrow.HeaderText = "IDrow";
            this.IDrow.Name = "IDrow";
            this.IDrow.ReadOnly = true;
            this.IDrow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.IDrow.Visible = false;
            // 
            // hlavni_formular
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 653);
            this.Controls.Add(this.MENUtoolStrip);
            this.Controls.Add(this.zalozky);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu;
            this.MaximizeBox = false;
            this.Name = "hlavni_formular";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = nazev_okna;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.hlavni_formular_FormClosing);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.zalozky.ResumeLayout(false);
            this.strSeznVlaku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seznamVlaku)).EndInit();
            this.strNJR.ResumeLayout(false);
            this.MENUtoolStrip.ResumeLayout(false);
            this.MENUtoolStrip.PerformLayout();
            this.NovyGVDcontextMenuStrip.ResumeLayout(false);
            this.OtevritGVDcontextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog otevritSoubor;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multikonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multi1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multi2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multi3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otevritToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otevMultikonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otevMulti1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otevMulti2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otevMulti3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vlakToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novy_menu;
        private System.Windows.Forms.ToolStripMenuItem napovedaToolStripMenuItem;
        private System.Windows.Forms.TabControl zalozky;
        private System.Windows.Forms.TabPage strSeznVlaku;
        private System.Windows.Forms.DataGridView seznamVlaku;
        private System.Windows.Forms.TabPage strNJR;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_vpred;
        private System.Windows.Forms.Button btn_zpet;
        private System.Windows.Forms.Button btn_vpred_malo;
        private System.Windows.Forms.Button btn_zpet_malo;
        private System.Windows.Forms.Button btn_ulozNJR;
        private System.Windows.Forms.SaveFileDialog ulozitNJR;
        private System.Windows.Forms.Button btn_ukazMapu;
        private System.Windows.Forms.ToolStripMenuItem editovat_menu;
        private System.Windows.Forms.ToolStripMenuItem smazat_menu;
        private System.Windows.Forms.ToolStripMenuItem kopirovat_menu;
        private System.Windows.Forms.ToolStripMenuItem uložitToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog ulozitSoubor;
        private System.Windows.Forms.ToolStripMenuItem kopírovatVlaky_menu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem konecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SpustittoolStripMenuItem;
        private System.Windows.Forms.ToolStrip MENUtoolStrip;
        private System.Windows.Forms.ToolStripButton NovyVlakToolStrip;
        private System.Windows.Forms.ToolStripButton UpravitVlakToolStrip;
        private System.Windows.Forms.ToolStripButton SmazatToolStrip;
        private System.Windows.Forms.ToolStripButton KopirovatToolStrip;
        private System.Windows.Forms.ToolStripButton KopirovatVlakyToolStrip;
        private System.Windows.Forms.ToolStripButton UlozitToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton SpustitToolStrip;
        private System.Windows.Forms.ContextMenuStrip NovyGVDcontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem novyMultikonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novyMulti1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novyMulti2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novyMulti3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton novyGVDtoolStripButton;
        private System.Windows.Forms.ToolStripButton OtevritGVDtoolStripButton;
        private System.Windows.Forms.ContextMenuStrip OtevritGVDcontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem OtevMultikontoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem OtevMulti1toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem OtevMulti2toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem OtevMulti3toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem multiGedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tvorbaGVDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UlozitJakotoolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn druhVlaku;
        private System.Windows.Forms.DataGridViewTextBoxColumn cisloVlaku;
        private System.Windows.Forms.DataGridViewTextBoxColumn obratLoko;
        private System.Windows.Forms.DataGridViewTextBoxColumn noveCislo;
        private System.Windows.Forms.DataGridViewTextBoxColumn casOdj;
        private System.Windows.Forms.DataGridViewTextBoxColumn vychStanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn uvrStanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cilStanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn mimor;
        private System.Windows.Forms.DataGridViewTextBoxColumn cil_st_Lv;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDrow;
    }
}
