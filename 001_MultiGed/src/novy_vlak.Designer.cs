namespace MultiGed
{
    partial class novy_vlak
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.druh_vlak = new System.Windows.Forms.ComboBox();
            this.stan_vych = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.stan_special = new System.Windows.Forms.ComboBox();
            this.stan_kon = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.jede = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.rychlost = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.check_spec = new System.Windows.Forms.CheckBox();
            this.list_spec = new System.Windows.Forms.ComboBox();
            this.stan_mimor = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.smer_jizdy = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.delka_vl = new System.Windows.Forms.NumericUpDown();
            this.check_nastupiste = new System.Windows.Forms.CheckBox();
            this.label_obrat_loko = new System.Windows.Forms.Label();
            this.smer_jizdy_novy = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.jizdni_rad = new System.Windows.Forms.DataGridView();
            this.stanice = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.jizd_doba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pobyt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.schema = new System.Windows.Forms.PictureBox();
            this.label_nove_cislo_vlaku = new System.Windows.Forms.Label();
            this.check_zastavkovy = new System.Windows.Forms.CheckBox();
            this.char_vlaku = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.stan_kon_Lv = new System.Windows.Forms.ComboBox();
            this.checkCilLv = new System.Windows.Forms.CheckBox();
            this.label_stan_uvrat = new System.Windows.Forms.Label();
            this.napoveda = new System.Windows.Forms.Button();
            this.casHod = new System.Windows.Forms.NumericUpDown();
            this.casMin = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.checkNahodne = new System.Windows.Forms.CheckBox();
            this.btn_jizd_doby = new System.Windows.Forms.Button();
            this.varovani_pouzit = new System.Windows.Forms.Label();
            this.napoveda_mys = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cis_vlaku = new System.Windows.Forms.NumericUpDown();
            this.varovani_pouzit_Lv = new System.Windows.Forms.Label();
            this.varovani_pouzit_nove = new System.Windows.Forms.Label();
            this.cis_prechod_loko = new System.Windows.Forms.NumericUpDown();
            this.cis_noveho_vlaku = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.delka_vl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jizdni_rad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.casHod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.casMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cis_vlaku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cis_prechod_loko)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cis_noveho_vlaku)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Číslo vlaku";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Čas odjezdu";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Druh vlaku";
            // 
            // druh_vlak
            // 
            this.druh_vlak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.druh_vlak.FormattingEnabled = true;
            this.druh_vlak.Items.AddRange(new object[] {
            "EN",
            "EC",
            "IC",
            "Ex",
            "R",
            "Sp",
            "Os",
            "Sv",
            "MEN",
            "MEC",
            "MIC",
            "MEx",
            "MR",
            "MSp",
            "MOs",
            "Nex",
            "Rn",
            "Vn",
            "Pn",
            "Mn",
            "Pv",
            "Lv"});
            this.druh_vlak.Location = new System.Drawing.Point(99, 115);
            this.druh_vlak.MaxDropDownItems = 30;
            this.druh_vlak.Name = "druh_vlak";
            this.druh_vlak.Size = new System.Drawing.Size(82, 21);
            this.druh_vlak.TabIndex = 5;
            this.druh_vlak.SelectedIndexChanged += new System.EventHandler(this.druh_vlak_SelectedIndexChanged);
            // 
            // stan_vych
            // 
            this.stan_vych.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stan_vych.FormattingEnabled = true;
            this.stan_vych.Location = new System.Drawing.Point(99, 167);
            this.stan_vych.MaxDropDownItems = 30;
            this.stan_vych.Name = "stan_vych";
            this.stan_vych.Size = new System.Drawing.Size(124, 21);
            this.stan_vych.TabIndex = 8;
            this.stan_vych.SelectedIndexChanged += new System.EventHandler(this.stan_vych_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Výchozí stanice";
            // 
            // stan_special
            // 
            this.stan_special.CausesValidation = false;
            this.stan_special.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stan_special.FormattingEnabled = true;
            this.stan_special.Items.AddRange(new object[] {
            "úvrať",
            "přepřah",
            "přečíslování"});
            this.stan_special.Location = new System.Drawing.Point(99, 221);
            this.stan_special.MaxDropDownItems = 30;
            this.stan_special.Name = "stan_special";
            this.stan_special.Size = new System.Drawing.Size(124, 21);
            this.stan_special.TabIndex = 10;
            this.stan_special.SelectedIndexChanged += new System.EventHandler(this.stan_special_SelectedIndexChanged);
            this.stan_special.MouseUp += new System.Windows.Forms.MouseEventHandler(this.stan_special_MouseUp);
            // 
            // stan_kon
            // 
            this.stan_kon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stan_kon.FormattingEnabled = true;
            this.stan_kon.Location = new System.Drawing.Point(99, 194);
            this.stan_kon.MaxDropDownItems = 30;
            this.stan_kon.Name = "stan_kon";
            this.stan_kon.Size = new System.Drawing.Size(124, 21);
            this.stan_kon.TabIndex = 9;
            this.stan_kon.SelectedIndexChanged += new System.EventHandler(this.stan_kon_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Cílová stanice";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(250, 435);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(94, 25);
            this.button_OK.TabIndex = 23;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(351, 435);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(100, 25);
            this.button_cancel.TabIndex = 24;
            this.button_cancel.Text = "Storno";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // jede
            // 
            this.jede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jede.FormattingEnabled = true;
            this.jede.Items.AddRange(new object[] {
            "denně",
            "pracovní",
            "víkend",
            "náhodně",
            "pondělí",
            "úterý",
            "středa",
            "čtvrtek",
            "pátek",
            "sobota",
            "neděle"});
            this.jede.Location = new System.Drawing.Point(99, 246);
            this.jede.MaxDropDownItems = 15;
            this.jede.Name = "jede";
            this.jede.Size = new System.Drawing.Size(82, 21);
            this.jede.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 250);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Omezení jízdy";
            // 
            // rychlost
            // 
            this.rychlost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rychlost.FormattingEnabled = true;
            this.rychlost.Items.AddRange(new object[] {
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100",
            "110",
            "120",
            "130",
            "140",
            "150",
            "160"});
            this.rychlost.Location = new System.Drawing.Point(99, 273);
            this.rychlost.MaxDropDownItems = 15;
            this.rychlost.Name = "rychlost";
            this.rychlost.Size = new System.Drawing.Size(47, 21);
            this.rychlost.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 277);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Nejvyšší rychlost";
            // 
            // check_spec
            // 
            this.check_spec.AutoSize = true;
            this.check_spec.Location = new System.Drawing.Point(410, 15);
            this.check_spec.Name = "check_spec";
            this.check_spec.Size = new System.Drawing.Size(71, 17);
            this.check_spec.TabIndex = 15;
            this.check_spec.Text = "Speciální";
            this.check_spec.UseVisualStyleBackColor = true;
            this.check_spec.CheckedChanged += new System.EventHandler(this.check_spec_CheckedChanged);
            // 
            // list_spec
            // 
            this.list_spec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.list_spec.Enabled = false;
            this.list_spec.FormattingEnabled = true;
            this.list_spec.Items.AddRange(new object[] {
            "postrk ze stanice",
            "NTP ve stanici",
            "náhodný postrk",
            "náhodná MZ"});
            this.list_spec.Location = new System.Drawing.Point(488, 13);
            this.list_spec.MaxDropDownItems = 15;
            this.list_spec.Name = "list_spec";
            this.list_spec.Size = new System.Drawing.Size(127, 21);
            this.list_spec.TabIndex = 16;
            this.list_spec.SelectedIndexChanged += new System.EventHandler(this.list_spec_SelectedIndexChanged);
            // 
            // stan_mimor
            // 
            this.stan_mimor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stan_mimor.Enabled = false;
            this.stan_mimor.FormattingEnabled = true;
            this.stan_mimor.Location = new System.Drawing.Point(621, 13);
            this.stan_mimor.MaxDropDownItems = 30;
            this.stan_mimor.Name = "stan_mimor";
            this.stan_mimor.Size = new System.Drawing.Size(111, 21);
            this.stan_mimor.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(232, 171);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Směr jízdy";
            // 
            // smer_jizdy
            // 
            this.smer_jizdy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smer_jizdy.Enabled = false;
            this.smer_jizdy.FormattingEnabled = true;
            this.smer_jizdy.Items.AddRange(new object[] {
            "sudý",
            "lichý"});
            this.smer_jizdy.Location = new System.Drawing.Point(293, 167);
            this.smer_jizdy.Name = "smer_jizdy";
            this.smer_jizdy.Size = new System.Drawing.Size(60, 21);
            this.smer_jizdy.TabIndex = 23;
            this.smer_jizdy.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 306);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Délka vlaku";
            // 
            // delka_vl
            // 
            this.delka_vl.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.delka_vl.Location = new System.Drawing.Point(99, 302);
            this.delka_vl.Maximum = new decimal(new int[] {
            650,
            0,
            0,
            0});
            this.delka_vl.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.delka_vl.Name = "delka_vl";
            this.delka_vl.Size = new System.Drawing.Size(43, 20);
            this.delka_vl.TabIndex = 14;
            this.delka_vl.Value = new decimal(new int[] {
            160,
            0,
            0,
            0});
            this.delka_vl.Enter += new System.EventHandler(this.delka_vl_Enter);
            this.delka_vl.ValueChanged += new System.EventHandler(this.delka_vl_ValueChanged);
            // 
            // check_nastupiste
            // 
            this.check_nastupiste.AutoSize = true;
            this.check_nastupiste.Location = new System.Drawing.Point(217, 108);
            this.check_nastupiste.Name = "check_nastupiste";
            this.check_nastupiste.Size = new System.Drawing.Size(114, 17);
            this.check_nastupiste.TabIndex = 6;
            this.check_nastupiste.Text = "Nutnost nástupiště";
            this.check_nastupiste.UseVisualStyleBackColor = true;
            // 
            // label_obrat_loko
            // 
            this.label_obrat_loko.AutoSize = true;
            this.label_obrat_loko.Location = new System.Drawing.Point(406, 82);
            this.label_obrat_loko.Name = "label_obrat_loko";
            this.label_obrat_loko.Size = new System.Drawing.Size(86, 13);
            this.label_obrat_loko.TabIndex = 27;
            this.label_obrat_loko.Text = "Obrat lokomotivy";
            // 
            // smer_jizdy_novy
            // 
            this.smer_jizdy_novy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smer_jizdy_novy.Enabled = false;
            this.smer_jizdy_novy.FormattingEnabled = true;
            this.smer_jizdy_novy.Items.AddRange(new object[] {
            "sudý",
            "lichý"});
            this.smer_jizdy_novy.Location = new System.Drawing.Point(294, 194);
            this.smer_jizdy_novy.Name = "smer_jizdy_novy";
            this.smer_jizdy_novy.Size = new System.Drawing.Size(59, 21);
            this.smer_jizdy_novy.TabIndex = 30;
            this.smer_jizdy_novy.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(232, 198);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "Nový směr";
            // 
            // jizdni_rad
            // 
            this.jizdni_rad.AllowUserToAddRows = false;
            this.jizdni_rad.AllowUserToDeleteRows = false;
            this.jizdni_rad.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jizdni_rad.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.jizdni_rad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jizdni_rad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stanice,
            this.jizd_doba,
            this.pobyt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.jizdni_rad.DefaultCellStyle = dataGridViewCellStyle2;
            this.jizdni_rad.Location = new System.Drawing.Point(410, 167);
            this.jizdni_rad.Margin = new System.Windows.Forms.Padding(1);
            this.jizdni_rad.MultiSelect = false;
            this.jizdni_rad.Name = "jizdni_rad";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jizdni_rad.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.jizdni_rad.RowHeadersWidth = 4;
            this.jizdni_rad.ShowEditingIcon = false;
            this.jizdni_rad.Size = new System.Drawing.Size(322, 253);
            this.jizdni_rad.TabIndex = 22;
            // 
            // stanice
            // 
            this.stanice.HeaderText = "Stanice";
            this.stanice.Items.AddRange(new object[] {
            "urquell"});
            this.stanice.Name = "stanice";
            this.stanice.ReadOnly = true;
            this.stanice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.stanice.Width = 160;
            // 
            // jizd_doba
            // 
            this.jizd_doba.HeaderText = "Jízdní doba do stanice";
            this.jizd_doba.Name = "jizd_doba";
            this.jizd_doba.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jizd_doba.Width = 65;
            // 
            // pobyt
            // 
            this.pobyt.HeaderText = "Pobyt ve stanici";
            this.pobyt.Name = "pobyt";
            this.pobyt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pobyt.Width = 65;
            // 
            // schema
            // 
            this.schema.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.schema.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schema.Location = new System.Drawing.Point(22, 353);
            this.schema.Name = "schema";
            this.schema.Size = new System.Drawing.Size(322, 67);
            this.schema.TabIndex = 35;
            this.schema.TabStop = false;
            this.napoveda_mys.SetToolTip(this.schema, "Klikněte pro zobrazní podrobné mapy");
            this.schema.Click += new System.EventHandler(this.schema_Click);
            // 
            // label_nove_cislo_vlaku
            // 
            this.label_nove_cislo_vlaku.AutoSize = true;
            this.label_nove_cislo_vlaku.Location = new System.Drawing.Point(405, 55);
            this.label_nove_cislo_vlaku.Name = "label_nove_cislo_vlaku";
            this.label_nove_cislo_vlaku.Size = new System.Drawing.Size(88, 13);
            this.label_nove_cislo_vlaku.TabIndex = 37;
            this.label_nove_cislo_vlaku.Text = "Nové číslo vlaku";
            // 
            // check_zastavkovy
            // 
            this.check_zastavkovy.AutoSize = true;
            this.check_zastavkovy.Location = new System.Drawing.Point(217, 131);
            this.check_zastavkovy.Name = "check_zastavkovy";
            this.check_zastavkovy.Size = new System.Drawing.Size(82, 17);
            this.check_zastavkovy.TabIndex = 7;
            this.check_zastavkovy.Text = "Zastávkový";
            this.check_zastavkovy.UseVisualStyleBackColor = true;
            // 
            // char_vlaku
            // 
            this.char_vlaku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.char_vlaku.Enabled = false;
            this.char_vlaku.FormattingEnabled = true;
            this.char_vlaku.Items.AddRange(new object[] {
            "vstupující do oblasti zvnějšku",
            "výchozí Lv zvnitřku"});
            this.char_vlaku.Location = new System.Drawing.Point(99, 12);
            this.char_vlaku.Name = "char_vlaku";
            this.char_vlaku.Size = new System.Drawing.Size(187, 21);
            this.char_vlaku.TabIndex = 42;
            this.char_vlaku.TabStop = false;
            this.char_vlaku.SelectedIndexChanged += new System.EventHandler(this.char_vlaku_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "Charakter vlaku";
            // 
            // stan_kon_Lv
            // 
            this.stan_kon_Lv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stan_kon_Lv.Enabled = false;
            this.stan_kon_Lv.FormattingEnabled = true;
            this.stan_kon_Lv.Location = new System.Drawing.Point(564, 113);
            this.stan_kon_Lv.MaxDropDownItems = 30;
            this.stan_kon_Lv.Name = "stan_kon_Lv";
            this.stan_kon_Lv.Size = new System.Drawing.Size(121, 21);
            this.stan_kon_Lv.TabIndex = 21;
            this.stan_kon_Lv.SelectedIndexChanged += new System.EventHandler(this.stan_kon_Lv_SelectedIndexChanged);
            // 
            // checkCilLv
            // 
            this.checkCilLv.AutoSize = true;
            this.checkCilLv.Location = new System.Drawing.Point(410, 115);
            this.checkCilLv.Name = "checkCilLv";
            this.checkCilLv.Size = new System.Drawing.Size(149, 17);
            this.checkCilLv.TabIndex = 20;
            this.checkCilLv.Text = "cílová stanice Lv zvnitřku";
            this.checkCilLv.UseVisualStyleBackColor = true;
            this.checkCilLv.CheckedChanged += new System.EventHandler(this.checkCilLv_CheckedChanged);
            // 
            // label_stan_uvrat
            // 
            this.label_stan_uvrat.AutoSize = true;
            this.label_stan_uvrat.Location = new System.Drawing.Point(9, 225);
            this.label_stan_uvrat.Name = "label_stan_uvrat";
            this.label_stan_uvrat.Size = new System.Drawing.Size(89, 13);
            this.label_stan_uvrat.TabIndex = 47;
            this.label_stan_uvrat.Text = "Úvraťová stanice";
            // 
            // napoveda
            // 
            this.napoveda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.napoveda.Location = new System.Drawing.Point(458, 435);
            this.napoveda.Name = "napoveda";
            this.napoveda.Size = new System.Drawing.Size(27, 25);
            this.napoveda.TabIndex = 25;
            this.napoveda.Text = "?";
            this.napoveda.UseVisualStyleBackColor = true;
            this.napoveda.Click += new System.EventHandler(this.napoveda_Click);
            // 
            // casHod
            // 
            this.casHod.Location = new System.Drawing.Point(99, 79);
            this.casHod.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.casHod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.casHod.Name = "casHod";
            this.casHod.Size = new System.Drawing.Size(37, 20);
            this.casHod.TabIndex = 2;
            this.casHod.Enter += new System.EventHandler(this.casHod_Enter);
            this.casHod.ValueChanged += new System.EventHandler(this.casHod_ValueChanged);
            // 
            // casMin
            // 
            this.casMin.Location = new System.Drawing.Point(169, 79);
            this.casMin.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.casMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.casMin.Name = "casMin";
            this.casMin.Size = new System.Drawing.Size(42, 20);
            this.casMin.TabIndex = 3;
            this.casMin.Enter += new System.EventHandler(this.casMin_Enter);
            this.casMin.ValueChanged += new System.EventHandler(this.casMin_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(148, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 13);
            this.label9.TabIndex = 51;
            this.label9.Text = ":";
            // 
            // checkNahodne
            // 
            this.checkNahodne.AutoSize = true;
            this.checkNahodne.Location = new System.Drawing.Point(217, 81);
            this.checkNahodne.Name = "checkNahodne";
            this.checkNahodne.Size = new System.Drawing.Size(69, 17);
            this.checkNahodne.TabIndex = 4;
            this.checkNahodne.Text = "Náhodný";
            this.checkNahodne.UseVisualStyleBackColor = true;
            this.checkNahodne.CheckedChanged += new System.EventHandler(this.checkNahodne_CheckedChanged);
            // 
            // btn_jizd_doby
            // 
            this.btn_jizd_doby.Location = new System.Drawing.Point(199, 272);
            this.btn_jizd_doby.Name = "btn_jizd_doby";
            this.btn_jizd_doby.Size = new System.Drawing.Size(78, 23);
            this.btn_jizd_doby.TabIndex = 13;
            this.btn_jizd_doby.Text = "Jízdní doby";
            this.btn_jizd_doby.UseVisualStyleBackColor = true;
            this.btn_jizd_doby.Click += new System.EventHandler(this.btn_jizd_doby_Click);
            // 
            // varovani_pouzit
            // 
            this.varovani_pouzit.AutoSize = true;
            this.varovani_pouzit.BackColor = System.Drawing.Color.White;
            this.varovani_pouzit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.varovani_pouzit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.varovani_pouzit.ForeColor = System.Drawing.Color.Blue;
            this.varovani_pouzit.Location = new System.Drawing.Point(176, 45);
            this.varovani_pouzit.Name = "varovani_pouzit";
            this.varovani_pouzit.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.varovani_pouzit.Size = new System.Drawing.Size(52, 19);
            this.varovani_pouzit.TabIndex = 54;
            this.varovani_pouzit.Text = "Použitý";
            this.varovani_pouzit.Visible = false;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Image = global::MultiGed.Properties.Resources.smazat_transp;
            this.button1.Location = new System.Drawing.Point(235, 218);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 26);
            this.button1.TabIndex = 100;
            this.button1.TabStop = false;
            this.napoveda_mys.SetToolTip(this.button1, "Odstranit stanici");
            this.button1.UseVisualStyleBackColor = false;
            this.button1.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(147, 306);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 13);
            this.label13.TabIndex = 55;
            this.label13.Text = "metrů";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(149, 277);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 13);
            this.label15.TabIndex = 56;
            this.label15.Text = "km/h";
            // 
            // cis_vlaku
            // 
            this.cis_vlaku.Location = new System.Drawing.Point(99, 44);
            this.cis_vlaku.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.cis_vlaku.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cis_vlaku.Name = "cis_vlaku";
            this.cis_vlaku.Size = new System.Drawing.Size(71, 20);
            this.cis_vlaku.TabIndex = 1;
            this.cis_vlaku.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cis_vlaku.Enter += new System.EventHandler(this.cis_vlaku_Enter);
            this.cis_vlaku.Leave += new System.EventHandler(this.cis_vlaku_Leave);
            this.cis_vlaku.ValueChanged += new System.EventHandler(this.cis_vlaku_ValueChanged);
            // 
            // varovani_pouzit_Lv
            // 
            this.varovani_pouzit_Lv.AutoSize = true;
            this.varovani_pouzit_Lv.BackColor = System.Drawing.Color.White;
            this.varovani_pouzit_Lv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.varovani_pouzit_Lv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.varovani_pouzit_Lv.ForeColor = System.Drawing.Color.Blue;
            this.varovani_pouzit_Lv.Location = new System.Drawing.Point(580, 79);
            this.varovani_pouzit_Lv.Name = "varovani_pouzit_Lv";
            this.varovani_pouzit_Lv.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.varovani_pouzit_Lv.Size = new System.Drawing.Size(52, 19);
            this.varovani_pouzit_Lv.TabIndex = 57;
            this.varovani_pouzit_Lv.Text = "Použitý";
            this.varovani_pouzit_Lv.Visible = false;
            // 
            // varovani_pouzit_nove
            // 
            this.varovani_pouzit_nove.AutoSize = true;
            this.varovani_pouzit_nove.BackColor = System.Drawing.Color.White;
            this.varovani_pouzit_nove.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.varovani_pouzit_nove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.varovani_pouzit_nove.ForeColor = System.Drawing.Color.Blue;
            this.varovani_pouzit_nove.Location = new System.Drawing.Point(580, 52);
            this.varovani_pouzit_nove.Name = "varovani_pouzit_nove";
            this.varovani_pouzit_nove.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.varovani_pouzit_nove.Size = new System.Drawing.Size(52, 19);
            this.varovani_pouzit_nove.TabIndex = 58;
            this.varovani_pouzit_nove.Text = "Použitý";
            this.varovani_pouzit_nove.Visible = false;
            // 
            // cis_prechod_loko
            // 
            this.cis_prechod_loko.Location = new System.Drawing.Point(498, 78);
            this.cis_prechod_loko.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.cis_prechod_loko.Name = "cis_prechod_loko";
            this.cis_prechod_loko.Size = new System.Drawing.Size(77, 20);
            this.cis_prechod_loko.TabIndex = 19;
            this.cis_prechod_loko.Enter += new System.EventHandler(this.cis_prechod_loko_Enter);
            this.cis_prechod_loko.ValueChanged += new System.EventHandler(this.cis_prechod_loko_ValueChanged);
            // 
            // cis_noveho_vlaku
            // 
            this.cis_noveho_vlaku.Location = new System.Drawing.Point(499, 51);
            this.cis_noveho_vlaku.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.cis_noveho_vlaku.Name = "cis_noveho_vlaku";
            this.cis_noveho_vlaku.Size = new System.Drawing.Size(75, 20);
            this.cis_noveho_vlaku.TabIndex = 18;
            this.cis_noveho_vlaku.Enter += new System.EventHandler(this.cis_noveho_vlaku_Enter);
            this.cis_noveho_vlaku.ValueChanged += new System.EventHandler(this.cis_noveho_vlaku_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(407, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 101;
            this.label10.Text = "Trasa vlaku";
            // 
            // novy_vlak
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(748, 471);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cis_noveho_vlaku);
            this.Controls.Add(this.cis_prechod_loko);
            this.Controls.Add(this.varovani_pouzit_nove);
            this.Controls.Add(this.varovani_pouzit_Lv);
            this.Controls.Add(this.cis_vlaku);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.varovani_pouzit);
            this.Controls.Add(this.btn_jizd_doby);
            this.Controls.Add(this.checkNahodne);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.casMin);
            this.Controls.Add(this.casHod);
            this.Controls.Add(this.napoveda);
            this.Controls.Add(this.label_stan_uvrat);
            this.Controls.Add(this.checkCilLv);
            this.Controls.Add(this.stan_kon_Lv);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.char_vlaku);
            this.Controls.Add(this.check_zastavkovy);
            this.Controls.Add(this.label_nove_cislo_vlaku);
            this.Controls.Add(this.schema);
            this.Controls.Add(this.jizdni_rad);
            this.Controls.Add(this.smer_jizdy_novy);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label_obrat_loko);
            this.Controls.Add(this.check_nastupiste);
            this.Controls.Add(this.delka_vl);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.smer_jizdy);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.stan_mimor);
            this.Controls.Add(this.list_spec);
            this.Controls.Add(this.check_spec);
            this.Controls.Add(this.rychlost);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.jede);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.stan_kon);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.stan_special);
            this.Controls.Add(this.stan_vych);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.druh_vlak);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "novy_vlak";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nový vlak";
            ((System.ComponentModel.ISupportInitialize)(this.delka_vl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jizdni_rad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.casHod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.casMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cis_vlaku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cis_prechod_loko)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cis_noveho_vlaku)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox druh_vlak;
        private System.Windows.Forms.ComboBox stan_vych;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox stan_special;
        private System.Windows.Forms.ComboBox stan_kon;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.ComboBox jede;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox rychlost;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox check_spec;
        private System.Windows.Forms.ComboBox list_spec;
        private System.Windows.Forms.ComboBox stan_mimor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox smer_jizdy;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown delka_vl;
        private System.Windows.Forms.CheckBox check_nastupiste;
        private System.Windows.Forms.Label label_obrat_loko;
        private System.Windows.Forms.ComboBox smer_jizdy_novy;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridView jizdni_rad;
        private System.Windows.Forms.PictureBox schema;
        private System.Windows.Forms.Label label_nove_cislo_vlaku;
        private System.Windows.Forms.CheckBox check_zastavkovy;
        private System.Windows.Forms.ComboBox char_vlaku;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox stan_kon_Lv;
        private System.Windows.Forms.CheckBox checkCilLv;
        private System.Windows.Forms.Label label_stan_uvrat;
        private System.Windows.Forms.Button napoveda;
        private System.Windows.Forms.NumericUpDown casHod;
        private System.Windows.Forms.NumericUpDown casMin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkNahodne;
        private System.Windows.Forms.Button btn_jizd_doby;
        private System.Windows.Forms.Label varovani_pouzit;
        private System.Windows.Forms.ToolTip napoveda_mys;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown cis_vlaku;
        private System.Windows.Forms.Label varovani_pouzit_Lv;
        private System.Windows.Forms.Label varovani_pouzit_nove;
        private System.Windows.Forms.NumericUpDown cis_prechod_loko;
        private System.Windows.Forms.NumericUpDown cis_noveho_vlaku;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewComboBoxColumn stanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn jizd_doba;
        private System.Windows.Forms.DataGridViewTextBoxColumn pobyt;
    }
}
