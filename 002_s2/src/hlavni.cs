/*
 * A launcher window for a list of programs: the user picks a program and one of its .dat GVD
 * files, and the window starts that program inside DOSBox. The constructor writes the executable's
 * folder to the registry and creates one Form2 that lives for the whole run. Form2's cesty
 * (folders) and jmena (names) arrays share their indexes with the program list. Each selection
 * change rebuilds the GVD list and then the warning label. The warning text also acts as the
 * launch gate: spustit_Click refuses to start while it is non-empty. With two arguments, the
 * constructor copies the given GVD into the program folder, selects it and launches at once.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace s2
{
    /// <summary>
    /// Hlavní okno startéru: výběr programu a jeho GVD a spuštění programu v DOSBoxu.
    /// </summary>
    public class hlavni : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer-created components only when called from Dispose(), not from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vytvořeno pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.seznam_programu = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.seznam_GVD = new System.Windows.Forms.ListBox();
            this.upozorneni = new System.Windows.Forms.Label();
            this.cesty_tlacitko = new System.Windows.Forms.Button();
            this.spustit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Program";
            // 
            // seznam_programu
            // 
            this.seznam_programu.FormattingEnabled = true;
            this.seznam_programu.Location = new System.Drawing.Point(15, 25);
            this.seznam_programu.Name = "seznam_programu";
            this.seznam_programu.Size = new System.Drawing.Size(120, 95);
            this.seznam_programu.TabIndex = 1;
            this.seznam_programu.SelectedIndexChanged += new System.EventHandler(this.seznam_programu_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(148, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "GVD";
            // 
            // seznam_GVD
            // 
            this.seznam_GVD.FormattingEnabled = true;
            this.seznam_GVD.Location = new System.Drawing.Point(151, 25);
            this.seznam_GVD.Name = "seznam_GVD";
            this.seznam_GVD.Size = new System.Drawing.Size(269, 95);
            this.seznam_GVD.TabIndex = 3;
            this.seznam_GVD.SelectedIndexChanged += new System.EventHandler(this.aktualizuj_upozorneni);
            // 
            // upozorneni
            // 
            this.upozorneni.ForeColor = System.Drawing.Color.Red;
            this.upozorneni.Location = new System.Drawing.Point(12, 130);
            this.upozorneni.Name = "upozorneni";
            this.upozorneni.Size = new System.Drawing.Size(408, 20);
            this.upozorneni.TabIndex = 4;
            // 
            // cesty_tlacitko
            // 
            this.cesty_tlacitko.Location = new System.Drawing.Point(15, 158);
            this.cesty_tlacitko.Name = "cesty_tlacitko";
            this.cesty_tlacitko.Size = new System.Drawing.Size(75, 23);
            this.cesty_tlacitko.TabIndex = 5;
            this.cesty_tlacitko.Text = "Cesty...";
            this.cesty_tlacitko.UseVisualStyleBackColor = true;
            this.cesty_tlacitko.Click += new System.EventHandler(this.cesty_tlacitko_Click);
            // 
            // spustit
            // 
            this.spustit.Location = new System.Drawing.Point(345, 158);
            this.spustit.Name = "spustit";
            this.spustit.Size = new System.Drawing.Size(75, 23);
            this.spustit.TabIndex = 6;
            this.spustit.Text = "Spustit";
            this.spustit.UseVisualStyleBackColor = true;
            this.spustit.Click += new System.EventHandler(this.spustit_Click);
            // 
            // hlavni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 193);
            this.Controls.Add(this.spustit);
            this.Controls.Add(this.cesty_tlacitko);
            this.Controls.Add(this.upozorneni);
            this.Controls.Add(this.seznam_GVD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.seznam_programu);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "hlavni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MultiStarter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox seznam_programu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox seznam_GVD;
        private System.Windows.Forms.Label upozorneni;
        private System.Windows.Forms.Button cesty_tlacitko;
        private System.Windows.Forms.Button spustit;

        /// <summary>
        /// Created once in the constructor. Its cesty and jmena arrays are indexed by
        /// seznam_programu.SelectedIndex directly, so the list items must stay in the same order as
        /// those arrays.
        /// </summary>
        private Form2 okno_cest;

        public hlavni(string[] args) // Vstupní parametry z MultiGedu: <index programu> "<soubor GVD>"
        {
            InitializeComponent();

            // Vlastní složku uložím do registru, aby MultiGed našel MultiStarter.exe
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\MultiStarter");
            // CreateSubKey opens the key if it already exists, so each start overwrites Path with
            // the current executable folder.
            key.SetValue("Path", Application.StartupPath);
            key.Close();

            // Okno cest načte uložené cesty do 'cesty' a zůstává po celou dobu běhu
            okno_cest = new Form2(this);
            // okno_cest must be assigned before this point. Setting SelectedIndex below raises
            // SelectedIndexChanged, whose handlers read okno_cest.cesty.
            seznam_programu.Items.AddRange(okno_cest.jmena);
            // This assignment fires seznam_programu_SelectedIndexChanged, which fills the GVD list
            // and the warning before the window is shown.
            seznam_programu.SelectedIndex = Form2.MULTIKON_ID;

            // Any other argument count is ignored, and the window simply waits for the user.
            if (args.Length == 2)
            {
                // A non-numeric first argument makes Convert.ToInt32 throw. An index outside the
                // list makes the SelectedIndex assignment throw.
                int ID = Convert.ToInt32(args[0]);
                seznam_programu.SelectedIndex = ID;
                string soubor = Path.GetFileName(args[1]);
                // With no folder set for the program, the copy is skipped. The launch call below
                // then only shows the folder warning.
                if (okno_cest.cesty[ID] != "")
                {
                    // GVD zkopíruji do složky programu, pokud tam už není
                    string cil = Path.Combine(okno_cest.cesty[ID], soubor);
                    // Comparing full paths avoids copying a file onto itself when the GVD already
                    // lies in the program folder. Overwrite is true, so an older file of the same
                    // name is replaced.
                    if (Path.GetFullPath(args[1]) != Path.GetFullPath(cil))
                        File.Copy(args[1], cil, true);
                    // The list is rebuilt so the copied file is present before it is selected by
                    // name. If the file does not end in .dat, it is not listed and nothing gets
                    // selected, so the warning becomes "Není vybrán GVD.".
                    aktualizuj_seznam_GVD(this, EventArgs.Empty);
                    seznam_GVD.SelectedItem = soubor;
                }
                // Validation happens inside spustit_Click through the warning text, so every
                // failure case ends in a message box rather than an exception.
                spustit_Click(this, EventArgs.Empty);
            }
        }

        //////////////////////////////
        // Akce probíhající v okně  //
        //////////////////////////////
        private void seznam_programu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Order matters: rebuilding the list clears the GVD selection, and the warning must be
            // computed from that new state.
            aktualizuj_seznam_GVD(sender, e);
            aktualizuj_upozorneni(sender, e);
        }

        private void cesty_tlacitko_Click(object sender, EventArgs e)
        {
            okno_cest.ShowDialog();
        }

        /// <summary>
        /// Vypíše soubory GVD (*.dat) ze složky vybraného programu.
        /// </summary>
        public void aktualizuj_seznam_GVD(object sender, EventArgs e)
        {
            // Cleared first, so a program without a usable folder ends up with an empty list.
            seznam_GVD.Items.Clear();
            string cesta = okno_cest.cesty[seznam_programu.SelectedIndex];
            if (cesta == "" || !Directory.Exists(cesta))
                return;
            string[] soubory = Directory.GetFiles(cesta);
            // Sorted with the default culture-aware string comparison, so for example a.dat comes
            // before B.DAT regardless of case.
            Array.Sort(soubory);
            foreach (string soubor in soubory)
            {
                // The extension is lowercased, so .DAT and .Dat also match. Only the file name is
                // stored, and the folder is taken again from cesty at launch.
                if (Path.GetExtension(soubor).ToLower() == ".dat")
                    seznam_GVD.Items.Add(Path.GetFileName(soubor));
            }
        }

        /// <summary>
        /// Upozornění na to, co brání spuštění; prázdné, když lze spustit.
        /// </summary>
        public void aktualizuj_upozorneni(object sender, EventArgs e)
        {
            // Checks run in priority order: program folder, then DOSBox folder, then GVD
            // selection, and the first failure sets the text. Only empty strings are checked, not
            // whether the folders exist.
            int ID = seznam_programu.SelectedIndex;
            if (okno_cest.cesty[ID] == "")
                upozorneni.Text = string.Format("Není nastavena složka programu {0}.", okno_cest.jmena[ID]);
            else if (okno_cest.cesty[Form2.DOSBox_ID] == "")
                upozorneni.Text = "Není nastavena složka DOSBoxu.";
            else if (seznam_GVD.SelectedIndex == -1)
                upozorneni.Text = "Není vybrán GVD.";
            else
                upozorneni.Text = "";
        }

        /// <summary>
        /// DOSBox připojí složku programu jako C: a spustí v ní program s vybraným GVD.
        /// </summary>
        private void spustit_Click(object sender, EventArgs e)
        {
            // This relies on the warning being current. It is refreshed on every program or GVD
            // selection change, including the changes the constructor makes.
            if (upozorneni.Text != "")
            {
                MessageBox.Show(upozorneni.Text, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int ID = seznam_programu.SelectedIndex;
            Process p = new Process();
            p.StartInfo.FileName = Path.Combine(okno_cest.cesty[Form2.DOSBox_ID], "DOSBox.exe");
            p.StartInfo.WorkingDirectory = okno_cest.cesty[Form2.DOSBox_ID];
            // Example: folder C:\sim, name Multi-3 and GVD jizdy.dat give -c "mount c \"C:\sim\""
            // -c "c:" -c "Multi-3 jizdy.dat". DOSBox mounts the folder as C:, switches to it and
            // runs the program with the GVD as its argument. The escaped inner quotes keep a
            // folder containing spaces as a single path.
            p.StartInfo.Arguments = string.Format("-c \"mount c \\\"{0}\\\"\" -c \"c:\" -c \"{1} {2}\"",
                okno_cest.cesty[ID], okno_cest.jmena[ID], seznam_GVD.SelectedItem);
            // Started without waiting, so the starter window stays open while DOSBox runs.
            p.Start();
        }
    }
}
