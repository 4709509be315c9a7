/*
 * Lets the user pick a folder for each of seven programs and stores each choice as a string value
 * under HKCU\SOFTWARE\MultiStarter. The current paths live in the public cesty array, indexed by
 * the *_ID constants. The constructor loads every stored value into cesty and into the matching
 * read-only text box. Each "Vybrat..." button goes through one shared handler, which on OK updates
 * the registry, the text box and cesty together. Closing the form in any way calls two methods on
 * the hlavni window passed to the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace s2
{
    public class Form2 : Form
    {

        /// <summary>
        /// These IDs are the indexes into cesty, from 0 to 6, which is why cesty has length 7
        /// (DOSBox_ID + 1); a new program needs a new ID, a larger array and its own registry read
        /// and click handler.
        /// </summary>
        public const int MULTIKON_ID = 0;
        public const int MULTI_1_ID = 1;
        public const int MULTI_2_ID = 2;
        public const int MULTI_3_ID = 3;
        public const int MULTI_4_ID = 4;
        public const int GORDIKON_ID = 5;
        public const int DOSBox_ID = 6;

        private System.ComponentModel.IContainer components = null;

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
            this.button1 = new System.Windows.Forms.Button();
            this.multikontext = new System.Windows.Forms.TextBox();
            this.multi1text = new System.Windows.Forms.TextBox();
            this.multi2text = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.vybMultikon = new System.Windows.Forms.Button();
            this.vybMulti1 = new System.Windows.Forms.Button();
            this.vyberadresar = new System.Windows.Forms.FolderBrowserDialog();
            this.vybmulti3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.multi3text = new System.Windows.Forms.TextBox();
            this.vybdosbox = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dosboxtext = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vybmulti4 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.multi4text = new System.Windows.Forms.TextBox();
            this.vybmulti2 = new System.Windows.Forms.Button();
            this.vybgordikon = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.gordikontext = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(171, 198);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // multikontext
            // 
            this.multikontext.BackColor = System.Drawing.SystemColors.Window;
            this.multikontext.Location = new System.Drawing.Point(68, 12);
            this.multikontext.Name = "multikontext";
            this.multikontext.ReadOnly = true;
            this.multikontext.Size = new System.Drawing.Size(271, 20);
            this.multikontext.TabIndex = 2;
            // 
            // multi1text
            // 
            this.multi1text.BackColor = System.Drawing.SystemColors.Window;
            this.multi1text.Location = new System.Drawing.Point(68, 38);
            this.multi1text.Name = "multi1text";
            this.multi1text.ReadOnly = true;
            this.multi1text.Size = new System.Drawing.Size(271, 20);
            this.multi1text.TabIndex = 3;
            // 
            // multi2text
            // 
            this.multi2text.BackColor = System.Drawing.SystemColors.Window;
            this.multi2text.Location = new System.Drawing.Point(68, 64);
            this.multi2text.Name = "multi2text";
            this.multi2text.ReadOnly = true;
            this.multi2text.Size = new System.Drawing.Size(271, 20);
            this.multi2text.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Multikon";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Multi-1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Multi-2";
            // 
            // vybMultikon
            // 
            this.vybMultikon.Location = new System.Drawing.Point(345, 12);
            this.vybMultikon.Name = "vybMultikon";
            this.vybMultikon.Size = new System.Drawing.Size(75, 20);
            this.vybMultikon.TabIndex = 8;
            this.vybMultikon.Text = "Vybrat...";
            this.vybMultikon.UseVisualStyleBackColor = true;
            this.vybMultikon.Click += new System.EventHandler(this.vybMultikon_Click);
            // 
            // vybMulti1
            // 
            this.vybMulti1.Location = new System.Drawing.Point(345, 38);
            this.vybMulti1.Name = "vybMulti1";
            this.vybMulti1.Size = new System.Drawing.Size(75, 20);
            this.vybMulti1.TabIndex = 9;
            this.vybMulti1.Text = "Vybrat...";
            this.vybMulti1.UseVisualStyleBackColor = true;
            this.vybMulti1.Click += new System.EventHandler(this.vybMulti1_Click);
            // 
            // vyberadresar
            // 
            this.vyberadresar.ShowNewFolderButton = false;
            // 
            // vybmulti3
            // 
            this.vybmulti3.Location = new System.Drawing.Point(345, 90);
            this.vybmulti3.Name = "vybmulti3";
            this.vybmulti3.Size = new System.Drawing.Size(75, 20);
            this.vybmulti3.TabIndex = 13;
            this.vybmulti3.Text = "Vybrat...";
            this.vybmulti3.UseVisualStyleBackColor = true;
            this.vybmulti3.Click += new System.EventHandler(this.vybmulti3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Multi-3";
            // 
            // multi3text
            // 
            this.multi3text.BackColor = System.Drawing.SystemColors.Window;
            this.multi3text.Location = new System.Drawing.Point(68, 90);
            this.multi3text.Name = "multi3text";
            this.multi3text.ReadOnly = true;
            this.multi3text.Size = new System.Drawing.Size(271, 20);
            this.multi3text.TabIndex = 11;
            // 
            // vybdosbox
            // 
            this.vybdosbox.Location = new System.Drawing.Point(345, 172);
            this.vybdosbox.Name = "vybdosbox";
            this.vybdosbox.Size = new System.Drawing.Size(75, 20);
            this.vybdosbox.TabIndex = 16;
            this.vybdosbox.Text = "Vybrat...";
            this.vybdosbox.UseVisualStyleBackColor = true;
            this.vybdosbox.Click += new System.EventHandler(this.vybdosbox_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 175);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "DOSBox";
            // 
            // dosboxtext
            // 
            this.dosboxtext.BackColor = System.Drawing.SystemColors.Window;
            this.dosboxtext.Location = new System.Drawing.Point(68, 172);
            this.dosboxtext.Name = "dosboxtext";
            this.dosboxtext.ReadOnly = true;
            this.dosboxtext.Size = new System.Drawing.Size(271, 20);
            this.dosboxtext.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(15, 165);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(405, 1);
            this.panel1.TabIndex = 17;
            // 
            // vybmulti4
            // 
            this.vybmulti4.Location = new System.Drawing.Point(345, 115);
            this.vybmulti4.Name = "vybmulti4";
            this.vybmulti4.Size = new System.Drawing.Size(75, 20);
            this.vybmulti4.TabIndex = 20;
            this.vybmulti4.Text = "Vybrat...";
            this.vybmulti4.UseVisualStyleBackColor = true;
            this.vybmulti4.Click += new System.EventHandler(this.vybmulti4_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Multi-4";
            // 
            // multi4text
            // 
            this.multi4text.BackColor = System.Drawing.SystemColors.Window;
            this.multi4text.Location = new System.Drawing.Point(68, 115);
            this.multi4text.Name = "multi4text";
            this.multi4text.ReadOnly = true;
            this.multi4text.Size = new System.Drawing.Size(271, 20);
            this.multi4text.TabIndex = 18;
            // 
            // vybmulti2
            // 
            this.vybmulti2.Location = new System.Drawing.Point(345, 64);
            this.vybmulti2.Name = "vybmulti2";
            this.vybmulti2.Size = new System.Drawing.Size(75, 20);
            this.vybmulti2.TabIndex = 21;
            this.vybmulti2.Text = "Vybrat...";
            this.vybmulti2.UseVisualStyleBackColor = true;
            this.vybmulti2.Click += new System.EventHandler(this.vybmulti2_Click);
            // 
            // vybgordikon
            // 
            this.vybgordikon.Location = new System.Drawing.Point(345, 139);
            this.vybgordikon.Name = "vybgordikon";
            this.vybgordikon.Size = new System.Drawing.Size(75, 20);
            this.vybgordikon.TabIndex = 24;
            this.vybgordikon.Text = "Vybrat...";
            this.vybgordikon.UseVisualStyleBackColor = true;
            this.vybgordikon.Click += new System.EventHandler(this.vybgordikon_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 142);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Gordikon";
            // 
            // gordikontext
            // 
            this.gordikontext.BackColor = System.Drawing.SystemColors.Window;
            this.gordikontext.Location = new System.Drawing.Point(68, 139);
            this.gordikontext.Name = "gordikontext";
            this.gordikontext.ReadOnly = true;
            this.gordikontext.Size = new System.Drawing.Size(271, 20);
            this.gordikontext.TabIndex = 22;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 223);
            this.Controls.Add(this.vybgordikon);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.gordikontext);
            this.Controls.Add(this.vybmulti2);
            this.Controls.Add(this.vybmulti4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.multi4text);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.vybdosbox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dosboxtext);
            this.Controls.Add(this.vybmulti3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.multi3text);
            this.Controls.Add(this.vybMulti1);
            this.Controls.Add(this.vybMultikon);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.multi2text);
            this.Controls.Add(this.multi1text);
            this.Controls.Add(this.multikontext);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Editor cest";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox multikontext;
        private System.Windows.Forms.TextBox multi1text;
        private System.Windows.Forms.TextBox multi2text;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button vybMultikon;
        private System.Windows.Forms.Button vybMulti1;
        private System.Windows.Forms.FolderBrowserDialog vyberadresar;
        private System.Windows.Forms.Button vybmulti3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox multi3text;
        private System.Windows.Forms.Button vybdosbox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox dosboxtext;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button vybmulti4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox multi4text;
        private System.Windows.Forms.Button vybmulti2;
        private System.Windows.Forms.Button vybgordikon;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox gordikontext;

        /// <summary>
        /// Set once in the constructor and dereferenced in Form2_FormClosed, so a null hlavni_okno
        /// throws only when the form closes.
        /// </summary>
        private hlavni otecko;

        //////////////////////////////////////
        // Vzájemná inicializace obou oken  //
        //////////////////////////////////////

        public string[] cesty = new string[7];
        /// <summary>
        /// Holds six names for IDs 0 to 5 and has no entry for DOSBox_ID, so jmena[DOSBox_ID] would
        /// be out of range.
        /// </summary>
        public string[] jmena = {
                                    "Multikon",
                                    "Multi-1",
                                    "Multi-2",
                                    "Multi-3",
                                    "Multi-4",
                                    "Gordikon",
                                };

        public Form2(hlavni hlavni_okno) // Konstruktor okna. Vstupní parametr je hlavní okno (třída 'hlavni')
        {
            InitializeComponent();

            otecko = hlavni_okno;

           // Načtení cest k programům ////////////////////////////////////////
           for (int a = 0; a <= DOSBox_ID; a++)
            {
                // Every slot starts as "" so that a program with no registry value reads as an
                // empty string instead of null.
                cesty[a] = "";
            }

            // CreateSubKey opens the key or creates it empty, so on first run every GetValue below
            // returns null and all boxes stay blank.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\MultiStarter");
            // The value names here must match the nazev strings the click handlers write; for
            // example, the Multi-2 button writes value "Multi-2", which the next block reads back
            // into cesty[2].
            object key_value = key.GetValue("Multikon", null);
            if (key_value != null)
            {
                cesty[MULTIKON_ID] = key_value.ToString();
                multikontext.Text = cesty[MULTIKON_ID];
            }
            else
                multikontext.Text = "";

            key_value = key.GetValue("Multi-1", null);
            if (key_value != null)
            {
                cesty[MULTI_1_ID] = key_value.ToString();
                multi1text.Text = cesty[MULTI_1_ID];
            }
            else
                multi1text.Text = "";

            key_value = key.GetValue("Multi-2", null);
            if (key_value != null)
            {
                cesty[MULTI_2_ID] = key_value.ToString();
                multi2text.Text = cesty[MULTI_2_ID];
            }
            else
                multi2text.Text = "";

            key_value = key.GetValue("Multi-3", null);
            if (key_value != null)
            {
                cesty[MULTI_3_ID] = key_value.ToString();
                multi3text.Text = cesty[MULTI_3_ID];
            }
            else
                multi3text.Text = "";

            key_value = key.GetValue("Multi-4", null);
            if (key_value != null)
            {
                cesty[MULTI_4_ID] = key_value.ToString();
                multi4text.Text = cesty[MULTI_4_ID];
            }
            else
                multi4text.Text = "";

            key_value = key.GetValue("Gordikon", null);
            if (key_value != null)
            {
                cesty[GORDIKON_ID] = key_value.ToString();
                gordikontext.Text = cesty[GORDIKON_ID];
            }
            else
                gordikontext.Text = "";

            key_value = key.GetValue("DOSBox", null);
            if (key_value != null)
            {
                cesty[DOSBox_ID] = key_value.ToString();
                dosboxtext.Text = cesty[DOSBox_ID];
            }
            else
                dosboxtext.Text = "";            
            // The key is reopened by each save in klik_na_vybiraci_tlacitko, so it is released as
            // soon as loading ends.
            key.Close();
        }

        //////////////////////////////
        // Akce probíhající v okně  //
        //////////////////////////////
        private void button1_Click(object sender, EventArgs e)
        {            
            // Close raises FormClosed, so OK reaches Form2_FormClosed exactly as closing from the
            // title bar does.
            this.Close();
        }

        //=== Výběr adresáře pro veškeré programy ============================
        private void klik_na_vybiraci_tlacitko(string nazev, int ID, TextBox textbox )
        {
                // One FolderBrowserDialog serves all seven buttons; only its description changes
                // per program, and SelectedPath carries over from the previous pick.
                vyberadresar.Description = string.Format("Vyberte složku, která obsahuje {0}", nazev);
                DialogResult result = vyberadresar.ShowDialog();
                
                // Cancel leaves the registry, the text box and cesty unchanged.
                if (result == DialogResult.OK)
                {
                    string cesta = vyberadresar.SelectedPath;

                    RegistryKey key;
                    key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\MultiStarter");

                    textbox.Text = cesta;
                    // nazev is both the text in the prompt and the registry value name, so each
                    // caller must pass the same spelling the constructor reads.
                    key.SetValue(nazev, cesta);
                    key.Close();
                    // Keeps cesty in step with the registry without reloading the key.
                    cesty[ID] = cesta;
                }
        }
        private void vybMultikon_Click(object sender, EventArgs e)
        {
            klik_na_vybiraci_tlacitko("Multikon", MULTIKON_ID, multikontext);
        }

        private void vybMulti1_Click(object sender, EventArgs e)
        {
            klik_na_vybiraci_tlacitko("Multi-1", MULTI_1_ID, multi1text);
        }

        private void vybmulti2_Click(object sender, EventArgs e)
        {
            klik_na_vybiraci_tlacitko("Multi-2", MULTI_2_ID, multi2text);
        }

        private void vybmulti3_Click(object sender, EventArgs e)
        {
            klik_na_vybiraci_tlacitko("Multi-3", MULTI_3_ID, multi3text);
        }

        private void vybmulti4_Click(object sender, EventArgs e)
        {
            klik_na_vybiraci_tlacitko("Multi-4", MULTI_4_ID, multi4text);
        }

        private void vybdosbox_Click(object sender, EventArgs e)
        {
            klik_na_vybiraci_tlacitko("DOSBox", DOSBox_ID, dosboxtext);
        }
        
       private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The two calls run in this order, after any path changes made in this dialog, and
            // receive this form's sender and event args.
            otecko.aktualizuj_seznam_GVD(sender, e);
            otecko.aktualizuj_upozorneni(sender, e);
        }

        private void vybgordikon_Click(object sender, EventArgs e)
        {
            // Same flow as the other buttons, writing value "Gordikon" and slot 5.
            klik_na_vybiraci_tlacitko("Gordikon", GORDIKON_ID, gordikontext);
        }
    }
}
