/*
 * Drives the MultiGed editor through its real forms with xUnit: each test opens an area from the
 * menu, fills dialogs through control names and checks the train list, the window title, saved
 * files and drawn bitmaps. Dialog work always follows one order: a handler for the expected dialog
 * or message box is set up with Gui first, and only then is the menu item or button clicked that
 * shows it. Every test gets its own editor window from the field initializer and has it cleaned up
 * by Dispose. Shared train-entry steps go through PridejVlak, and CernychBodu turns a chart bitmap
 * into a count of black pixels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MultiGed;
using Xunit;

namespace Testy
{
    /// <summary>
    /// xUnit constructs a new instance for every test and calls Dispose after it, so no editor
    /// state carries over between tests.
    /// </summary>
    public class EditorTest : IDisposable
    {
        /// <summary>
        /// Created once per test instance; every test starts from this window with no area chosen,
        /// which is why each one clicks an area item first.
        /// </summary>
        hlavni_formular f = Gui.NovyEditor();

        public void Dispose()
        {
            // Runs after every test, including failing ones, so Gui.Uklid is the single place
            // where the editor is torn down.
            Gui.Uklid();
        }

        /// <summary>
        /// Vlak > Nový: vyplní dialog vlaku, spočte jízdní doby a potvrdí ho.
        /// </summary>
        void PridejVlak(string z, string kam, int cislo, string cas = "0800")
        {
            // The handler is passed in before the click on "novy_menu", so the dialog is filled
            // and confirmed as soon as it appears; callers then see the new train in f.radkyVlaku.
            Gui.PriDialogu<novy_vlak>(d =>
            {
                Gui.Prvek<NumericUpDown>(d, "cis_vlaku").Value = cislo;
                // The departure time is given as four digits without a colon; the list later shows
                // "0800" as "08:00".
                d.setCasOdj(cas);
                Gui.Prvek<ComboBox>(d, "druh_vlak").SelectedItem = "Os";
                Gui.Prvek<ComboBox>(d, "rychlost").SelectedItem = "80";
                Gui.Prvek<ComboBox>(d, "stan_vych").SelectedItem = z;
                Gui.Prvek<ComboBox>(d, "stan_kon").SelectedItem = kam;
                // Run times are computed before OK; the test for confirming without a route shows
                // the dialog refuses to close when it cannot find one.
                Gui.Klik(d, "btn_jizd_doby");
                Gui.Klik(d, "button_OK");
            });
            Gui.Klik(f, "novy_menu");
        }

        /// <summary>
        /// Counts pixels exactly equal to opaque black, scanning every second column and every row.
        /// For a 100×10 bitmap it checks x = 0, 2, …, 98, so 50 × 10 = 500 pixels; anti-aliased or
        /// grey lines do not count.
        /// </summary>
        static int CernychBodu(Bitmap b)
        {
            int n = 0;
            for (int x = 0; x < b.Width; x += 2)
                for (int y = 0; y < b.Height; y++)
                    if (b.GetPixel(x, y).ToArgb() == Color.Black.ToArgb()) n++;
            return n;
        }

        [Fact]
        public void HlavniOknoMaNabidkyAObrazky()
        {
            Assert.Equal("MultiGed", f.Text);
            MenuStrip menu = Gui.Prvek<MenuStrip>(f, "menu");
            // Only the first three menu items are compared, and the "Vlak" menu must be disabled
            // until an area is open.
            Assert.Equal(new[] { "Grafikon", "Vlak", "Nápověda" }, new[] { menu.Items[0].Text, menu.Items[1].Text, menu.Items[2].Text });
            Assert.False(menu.Items[1].Enabled);
            foreach (ToolStripItem i in Gui.Prvek<ToolStrip>(f, "MENUtoolStrip").Items)
                Assert.True(i is ToolStripSeparator || i.Image != null, i.Name);
            Assert.NotNull(f.Icon);
        }

        [Theory]
        [InlineData("multikon", "Krásná Hora", "Zálesí", "Dolní Ves")]
        [InlineData("multi-1", "Kamenec", "Stráž", "Lipová")]
        [InlineData("multi-2", "Borová", "Újezd", "Vranov")]
        [InlineData("multi-3", "Kopanina", "Lomnička", "Sedlo")]
        public void NovyGrafikonAVlakSUvratiSeNakreslíDoNJR(string oblast, string z, string kam, string uvrat)
        {
            // Menu item names follow the area code: "multi-2".Substring(6) is "2", giving
            // "multi2ToolStripMenuItem"; "multikon" has its own item.
            Gui.Klik(f, oblast == "multikon" ? "multikonToolStripMenuItem" : "multi" + oblast.Substring(6) + "ToolStripMenuItem");
            // A new chart is titled with the upper-cased area code, e.g. "Nový_MULTI-2 |
            // MultiGed".
            Assert.Equal("Nový_" + oblast.ToUpper() + " | MultiGed", f.Text);
            Assert.Empty(f.radkyVlaku);

            string zprava = null;
            Gui.PriDialogu<novy_vlak>(d =>
            {
                Assert.NotNull(Gui.Prvek<PictureBox>(d, "schema").Image);
                ComboBox stan_vych = Gui.Prvek<ComboBox>(d, "stan_vych");
                Assert.Contains(z, stan_vych.Items.Cast<object>());
                Gui.Prvek<NumericUpDown>(d, "cis_vlaku").Value = 1501;
                Gui.Prvek<ComboBox>(d, "druh_vlak").SelectedItem = "R";
                Gui.Prvek<ComboBox>(d, "rychlost").SelectedItem = "100";
                stan_vych.SelectedItem = z;
                // The message handler is set before the destination is chosen, because picking a
                // destination whose route needs a reversal shows a box that must name the reversal
                // station.
                Gui.PriZprave(DialogResult.OK, t => zprava = t);
                Gui.Prvek<ComboBox>(d, "stan_kon").SelectedItem = kam;
                // The reversal station is filled in by the dialog itself, not by the test.
                Assert.Equal(uvrat, Gui.Prvek<ComboBox>(d, "stan_special").SelectedItem);
                DataGridView jr = Gui.Prvek<DataGridView>(d, "jizdni_rad");
                // The timetable grid is rebuilt from the route, and its last row must be the
                // chosen destination.
                Assert.Equal(kam, jr.Rows[jr.Rows.Count - 1].Cells[0].Value);
                Gui.Klik(d, "btn_jizd_doby");
                foreach (DataGridViewRow r in jr.Rows)
                    if (!r.IsNewRow) Assert.True(Convert.ToInt32(r.Cells[1].Value) > 0);
                Gui.Klik(d, "button_OK");
            });
            Gui.Klik(f, "novy_menu");

            Assert.Contains(uvrat, zprava);
            radek v = Assert.Single(f.radkyVlaku);
            // Column 7 of the train list holds the destination station.
            Assert.Equal(kam, Gui.Prvek<DataGridView>(f, "seznamVlaku").Rows[0].Cells[7].Value);
            Assert.NotNull(v.stanice_special);

            Gui.Prvek<TabControl>(f, "zalozky").SelectedIndex = 1;
            // Tab 1 shows the chart; more than 20 black pixels on the sampled columns means the
            // train line was actually drawn.
            Assert.True(CernychBodu(Gui.Prvek<Bitmap>(f, "GVD")) > 20);
        }

        [Fact]
        public void UlozenyGrafikonSeZnovuOtevre()
        {
            Gui.Klik(f, "multikonToolStripMenuItem");
            PridejVlak("Horní Lhota", "Krásná Hora", 1201);
            // A unique temporary folder, named from the first five hex digits of a new GUID, keeps
            // parallel or repeated runs from sharing the saved file.
            string slozka = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "gvd" + Guid.NewGuid().ToString("N").Substring(0, 5))).FullName;
            string soubor = Path.Combine(slozka, "grafikon.dat");
            string zprava = null;
            // Both the file-dialog answer and the message-box answer are set before "Save as" is
            // clicked, since saving shows the path dialog first and then the message checked
            // below.
            Gui.PriSouborovemDialogu(Gui.Prvek<SaveFileDialog>(f, "ulozitSoubor"), soubor);
            Gui.PriZprave(DialogResult.OK, t => zprava = t);
            Gui.Klik(f, "UlozitJakotoolStripMenuItem");
            Assert.StartsWith("Nezadali jste žádný vlak s náhodným vstupem", zprava);
            // The file must hold exactly one line per train, equal to that train's export().
            Assert.Equal(new[] { f.radkyVlaku[0].export() }, File.ReadAllLines(soubor));
            Assert.EndsWith(Path.GetFileName(soubor) + " | MultiGed", f.Text);

            Gui.PriSouborovemDialogu(Gui.Prvek<OpenFileDialog>(f, "otevritSoubor"), soubor);
            // Reopening replaces the in-memory list, so exactly one train must come back from the
            // file.
            Gui.Klik(f, "otevMultikonToolStripMenuItem");
            radek v = Assert.Single(f.radkyVlaku);
            Assert.Equal("1201", v.cis_vlaku);
            DataGridViewRow r = Gui.Prvek<DataGridView>(f, "seznamVlaku").Rows[0];
            // Cells 0, 1, 4, 5 and 7 hold the kind, number (padded with a leading space),
            // departure time with a colon, origin and destination.
            Assert.Equal(new object[] { "Os", " 1201", "08:00", "Horní Lhota", "Krásná Hora" },
                new[] { r.Cells[0].Value, r.Cells[1].Value, r.Cells[4].Value, r.Cells[5].Value, r.Cells[7].Value });
            Directory.Delete(slozka, true);
        }

        [Fact]
        public void MapaOblastiSeZobrazi()
        {
            Gui.Klik(f, "multi2ToolStripMenuItem");
            Gui.Prvek<TabControl>(f, "zalozky").SelectedIndex = 1;
            Size mapa = Size.Empty;
            // The map window is closed inside the handler, so the click on "btn_ukazMapu" can
            // return and the image size can be checked.
            Gui.PriDialogu<velke_schema>(m =>
            {
                mapa = Gui.Prvek<PictureBox>(m, "schema").Image.Size;
                m.Close();
            });
            Gui.Klik(f, "btn_ukazMapu");
            Assert.Equal(new Size(640, 400), mapa);
        }

        [Fact]
        public void KopirovatVlakyPridaKopieSPosunemCasuACisla()
        {
            Gui.Klik(f, "multikonToolStripMenuItem");
            PridejVlak("Horní Lhota", "Krásná Hora", 1201, "2300");
            Gui.PriDialogu<form_kopirovat_vlaky>(k =>
            {
                Gui.Prvek<NumericUpDown>(k, "pocet_kopii").Value = 2;
                // Each copy is shifted by 1 h 30 min from the one before.
                Gui.Prvek<NumericUpDown>(k, "prirustek_hod").Value = 1;
                Gui.Prvek<NumericUpDown>(k, "prirustek_min").Value = 30;
                Gui.Klik(k, "btn_OK");
            });
            Gui.Klik(f, "kopírovatVlaky_menu");
            // Times wrap past midnight: 23:00 + 1:30 is 00:30 and + 1:30 again is 02:00, while the
            // numbers step by 2 per copy: 1201, 1203, 1205.
            Assert.Equal(new[] { "2300 1201", "0030 1203", "0200 1205" }, f.radkyVlaku.ConvertAll(v => v.cas_odj + " " + v.cis_vlaku));
            // An asterisk at the end of the title part before "|" marks unsaved changes.
            Assert.EndsWith("*", f.Text.Split('|')[0].Trim());
        }

        [Fact]
        public void KopirovatVlakZPaneluPridaJenZmenenouKopii()
        {
            Gui.Klik(f, "multikonToolStripMenuItem");
            PridejVlak("Horní Lhota", "Krásná Hora", 1201);
            // Confirming the copy dialog without changing anything must not add a second train.
            Gui.PriDialogu<novy_vlak>(d => Gui.Klik(d, "button_OK"));
            Gui.Klik(f, "KopirovatToolStrip");
            Assert.Single(f.radkyVlaku);

            Gui.PriDialogu<novy_vlak>(d =>
            {
                Assert.Equal("Kopírovat vlak", d.Text);
                Gui.Prvek<NumericUpDown>(d, "cis_vlaku").Value = 1203;
                Gui.Klik(d, "button_OK");
            });
            // With row 0 selected, the copy dialog is opened for that train, and changing only the
            // number yields a new train with the same route.
            Gui.Prvek<DataGridView>(f, "seznamVlaku").Rows[0].Selected = true;
            Gui.Klik(f, "KopirovatToolStrip");
            Assert.Equal(new[] { "1201", "1203" }, f.radkyVlaku.ConvertAll(v => v.cis_vlaku));
            Assert.Equal(f.radkyVlaku[0].trasa_vlaku, f.radkyVlaku[1].trasa_vlaku);
        }

        [Fact]
        public void PouziteCisloVlakuHlasiPriOdchoduZPole()
        {
            Gui.Klik(f, "multikonToolStripMenuItem");
            PridejVlak("Horní Lhota", "Krásná Hora", 1201);
            bool varovani = false;
            Gui.PriDialogu<novy_vlak>(d =>
            {
                NumericUpDown cis_vlaku = Gui.Prvek<NumericUpDown>(d, "cis_vlaku");
                Label pouzit = Gui.Prvek<Label>(d, "varovani_pouzit");
                // Number 1201 is already used by the train added above.
                cis_vlaku.Value = 1201;
                // The warning is hidden first, so a visible label afterwards can only come from
                // the check run when the field is left.
                pouzit.Visible = false;
                // OnLeave is called directly, so the check runs without moving focus in a test
                // that has no real user input.
                Gui.Zavolej(cis_vlaku, "OnLeave", EventArgs.Empty);
                varovani = pouzit.Visible;
                d.Close();
            });
            Gui.Klik(f, "novy_menu");
            Assert.True(varovani);
        }

        [Fact]
        public void CilLvZvnitrkuHlasiUvratJenNaTraseSUvrati()
        {
            Gui.Klik(f, "multikonToolStripMenuItem");
            var zpravy = new System.Collections.Generic.List<string>();
            Gui.PriDialogu<novy_vlak>(d =>
            {
                ComboBox special = Gui.Prvek<ComboBox>(d, "stan_special");
                ComboBox cil_Lv = Gui.Prvek<ComboBox>(d, "stan_kon_Lv");
                // Choosing "Dolní Ves" and then the Lv target sets up a state that is valid;
                // switching the special station to "Mostek" afterwards must not raise a message by
                // itself.
                special.SelectedItem = "Dolní Ves";
                cil_Lv.SelectedItem = "Krásná Hora";
                special.SelectedItem = "Mostek";
                // Only messages shown after this point are collected, so the list holds just what
                // selecting the Lv target "Zálesí" produces.
                Gui.PriZprave(DialogResult.OK, zpravy.Add);
                cil_Lv.SelectedItem = "Zálesí";
                d.Close();
            });
            Gui.Klik(f, "novy_menu");
            Assert.Equal(new[] { "moc uvrati" }, zpravy);
        }

        [Fact]
        public void PotvrzeniBezTrasyNeboStaniceMimoradnostiHlasiChybu()
        {
            Gui.Klik(f, "multikonToolStripMenuItem");
            var zpravy = new System.Collections.Generic.List<string>();
            Gui.PriDialogu<novy_vlak>(d =>
            {
                Gui.Prvek<NumericUpDown>(d, "cis_vlaku").Value = 1201;
                Gui.Prvek<ComboBox>(d, "druh_vlak").SelectedItem = "Os";
                Gui.Prvek<ComboBox>(d, "rychlost").SelectedItem = "80";
                Gui.Prvek<ComboBox>(d, "stan_vych").SelectedItem = "Horní Lhota";
                // One handler is set up before each action expected to show a message: choosing
                // the origin as destination, confirming without a route, and confirming with a
                // special case but no station for it.
                Gui.PriZprave(DialogResult.OK, zpravy.Add);
                Gui.Prvek<ComboBox>(d, "stan_kon").SelectedItem = "Horní Lhota";
                Gui.PriZprave(DialogResult.OK, zpravy.Add);
                Gui.Klik(d, "button_OK");

                Gui.Prvek<ComboBox>(d, "stan_kon").SelectedItem = "Zálesí";
                Gui.Prvek<CheckBox>(d, "check_spec").Checked = true;
                Gui.Prvek<ComboBox>(d, "list_spec").SelectedIndex = 0;
                Gui.PriZprave(DialogResult.OK, zpravy.Add);
                Gui.Klik(d, "button_OK");
                // The dialog must still be open after the last failed OK, so nothing has been
                // saved.
                zpravy.Add(d.Visible ? "otevřen" : "zavřen");
                d.Close();
            });
            Gui.Klik(f, "novy_menu");
            Assert.Equal(new[] { "Musíte určit obratovou stanici!", "Trasa vlaku nebyla nalezena.", "Určete stanici mimořádnosti.", "otevřen" }, zpravy);
            Assert.Empty(f.radkyVlaku);
        }

        [Fact]
        public void ObratLokomotivyDavaLvZvnitrkuACilLvJdeZrusit()
        {
            Gui.Klik(f, "multikonToolStripMenuItem");
            Gui.PriDialogu<novy_vlak>(d =>
            {
                Gui.Prvek<NumericUpDown>(d, "cis_vlaku").Value = 1201;
                Gui.Prvek<ComboBox>(d, "druh_vlak").SelectedItem = "Os";
                Gui.Prvek<ComboBox>(d, "rychlost").SelectedItem = "80";
                Gui.Prvek<ComboBox>(d, "stan_vych").SelectedItem = "Horní Lhota";
                Gui.Prvek<ComboBox>(d, "stan_special").SelectedItem = "Dolní Ves";
                Gui.Prvek<ComboBox>(d, "stan_kon").SelectedItem = "Zálesí";
                // Number 567 becomes the locomotive's next working; the second dialog below shows
                // that entering it prefills a light-engine run.
                Gui.Prvek<NumericUpDown>(d, "cis_prechod_loko").Value = 567;
                Gui.Prvek<CheckBox>(d, "checkCilLv").Checked = true;
                Gui.Prvek<ComboBox>(d, "stan_kon_Lv").SelectedItem = "Krásná Hora";
                Gui.Klik(d, "button_OK");
            });
            Gui.Klik(f, "novy_menu");
            // The Lv target is stored in the train as the code "E", not as the station name shown
            // in the combo box.
            Assert.Equal("E", Assert.Single(f.radkyVlaku).stanice_kon_Lv);

            var stav = new System.Collections.Generic.List<string>();
            Gui.PriDialogu<novy_vlak>(d =>
            {
                NumericUpDown cis_vlaku = Gui.Prvek<NumericUpDown>(d, "cis_vlaku");
                ComboBox druh_vlak = Gui.Prvek<ComboBox>(d, "druh_vlak");
                cis_vlaku.Value = 567;
                // Entering 567 must turn the dialog into an Lv from the reversal station "Dolní
                // Ves" to the chosen Lv target.
                stav.Add(druh_vlak.SelectedItem + " " + Gui.Prvek<ComboBox>(d, "stan_vych").SelectedItem + " " + Gui.Prvek<ComboBox>(d, "stan_kon").SelectedItem);
                // Moving on to another number must reset the character box to index 0 and enable
                // the kind box again.
                cis_vlaku.Value = 568;
                stav.Add(Gui.Prvek<ComboBox>(d, "char_vlaku").SelectedIndex + " " + druh_vlak.Enabled);
                d.Close();
            });
            Gui.Klik(f, "novy_menu");
            Assert.Equal(new[] { "Lv Dolní Ves Krásná Hora", "0 True" }, stav);

            Gui.PriDialogu<novy_vlak>(d =>
            {
                Gui.Prvek<CheckBox>(d, "checkCilLv").Checked = false;
                Gui.Klik(d, "button_OK");
            });
            // Enter in the train list opens the edit dialog for the current train; clearing
            // "checkCilLv" there must remove the stored Lv target.
            Gui.Zavolej(f, "seznamVlaku_KeyDown", f, new KeyEventArgs(Keys.Enter));
            Assert.Null(Assert.Single(f.radkyVlaku).stanice_kon_Lv);
        }

        [Fact]
        public void KlavesyUpravujiAMazouVlaky()
        {
            Gui.Klik(f, "multikonToolStripMenuItem");
            PridejVlak("Horní Lhota", "Krásná Hora", 1201);
            Gui.PriDialogu<novy_vlak>(d =>
            {
                Assert.Equal("Upravit vlak", d.Text);
                d.setCasOdj("0915");
                Gui.Klik(d, "button_OK");
            });
            Gui.Zavolej(f, "seznamVlaku_KeyDown", f, new KeyEventArgs(Keys.Enter));
            // The edited departure replaces the old one on the same train; no second train is
            // added.
            Assert.Equal("0915", Assert.Single(f.radkyVlaku).cas_odj);

            // Deleting asks for confirmation first; answering Yes must remove the train both from
            // the list and from the grid.
            Gui.PriZprave(DialogResult.Yes);
            Gui.Zavolej(f, "seznamVlaku_KeyDown", f, new KeyEventArgs(Keys.Delete));
            Assert.Empty(f.radkyVlaku);
            Assert.Empty(Gui.Prvek<DataGridView>(f, "seznamVlaku").Rows);
        }

        [Fact]
        public void ObrazekNJRSeUlozi()
        {
            Gui.Klik(f, "multikonToolStripMenuItem");
            Gui.Prvek<TabControl>(f, "zalozky").SelectedIndex = 1;
            Gui.Klik(f, "btn_vpred");
            Gui.Klik(f, "btn_vpred_malo");
            SaveFileDialog dialog = Gui.Prvek<SaveFileDialog>(f, "ulozitNJR");
            string slozka = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "njr" + Guid.NewGuid().ToString("N").Substring(0, 5))).FullName;
            string soubor = Path.Combine(slozka, "njr.png");
            string navrh = null;
            // The callback receives the file name the editor suggests before the test's path is
            // returned.
            Gui.PriSouborovemDialogu(dialog, soubor, n => navrh = n);
            Gui.Klik(f, "btn_ulozNJR");
            // o 3 + 1 hodinu vpřed
            Assert.Equal("NJR_multikon_04-07", navrh);
            // The saved PNG must have the pixel size of the chart panel; disposing the bitmap
            // releases the file so the folder can be deleted.
            using (Bitmap b = new Bitmap(soubor))
                Assert.Equal(Gui.Prvek<Panel>(f, "panel1").Size, b.Size);
            Directory.Delete(slozka, true);
        }

        [Fact]
        public void NapovedaOteviraPdfPresXdgOpen()
        {
            string slozka = Path.Combine(Path.GetTempPath(), "xdg" + Guid.NewGuid().ToString("N").Substring(0, 5));
            Directory.CreateDirectory(slozka);
            string zaznam = Path.Combine(slozka, "otevreno.txt");
            // A fake xdg-open placed in the temporary folder appends its first argument, one line
            // per call, to the record file.
            File.WriteAllText(Path.Combine(slozka, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + zaznam + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(slozka, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending the folder with ":" makes the fake script win the PATH lookup; the
            // finally block restores PATH even if a click throws.
            Environment.SetEnvironmentVariable("PATH", slozka + ":" + path);
            try
            {
                // Three help actions are triggered: two menu items and the dialog's "napoveda"
                // button, so three recorded lines are expected.
                Gui.Klik(f, "multiGedToolStripMenuItem");
                Gui.Klik(f, "tvorbaGVDToolStripMenuItem");
                Gui.Klik(f, "multikonToolStripMenuItem");
                Gui.PriDialogu<novy_vlak>(d => { Gui.Klik(d, "napoveda"); d.Close(); });
                Gui.Klik(f, "novy_menu");
                // The openings run in separate processes, so the test polls up to 50 × 100 ms = 5
                // s for three lines.
                for (int i = 0; i < 50 && (!File.Exists(zaznam) || File.ReadAllLines(zaznam).Length < 3); i++)
                    System.Threading.Thread.Sleep(100);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            string[] otevreno = File.ReadAllLines(zaznam);
            // Sorting makes the check independent of the order in which the processes wrote their
            // lines.
            Array.Sort(otevreno);
            Assert.Equal(new[] { "MutliGed_prirucka.pdf", "Popis_dat_GVD.pdf", "Popis_dat_GVD.pdf" }, Array.ConvertAll(otevreno, Path.GetFileName));
            // Each recorded argument must be a path to a file that exists, not just a bare file
            // name.
            Assert.All(otevreno, o => Assert.True(File.Exists(o), o));
        }
    }
}
