using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MultiGed;
using Xunit;

namespace Testy
{
    public class EditorTest : IDisposable
    {
        hlavni_formular f = Gui.NovyEditor();

        public void Dispose()
        {
            f.Dispose();
        }

        /// <summary>
        /// Vlak > Nový: vyplní dialog vlaku, spočte jízdní doby a potvrdí ho.
        /// </summary>
        void PridejVlak(string z, string kam, int cislo, string cas = "0800")
        {
            Gui.PriDialogu<novy_vlak>(d =>
            {
                Gui.Prvek<NumericUpDown>(d, "cis_vlaku").Value = cislo;
                d.setCasOdj(cas);
                Gui.Prvek<ComboBox>(d, "druh_vlak").SelectedItem = "Os";
                Gui.Prvek<ComboBox>(d, "rychlost").SelectedItem = "80";
                Gui.Prvek<ComboBox>(d, "stan_vych").SelectedItem = z;
                Gui.Prvek<ComboBox>(d, "stan_kon").SelectedItem = kam;
                Gui.Klik(d, "btn_jizd_doby");
                Gui.Klik(d, "button_OK");
            });
            Gui.Klik(f, "novy_menu");
        }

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
            Gui.Klik(f, oblast == "multikon" ? "multikonToolStripMenuItem" : "multi" + oblast.Substring(6) + "ToolStripMenuItem");
            Assert.Equal("Nový_" + oblast.ToUpper() + " | MultiGed", f.Text);
            Assert.Empty(f.radkyVlaku);

            string zprava = null;
            Gui.PriDialogu<novy_vlak>(d =>
            {
                Assert.NotNull(Gui.Prvek<PictureBox>(d, "schema").Image);
                ComboBox stan_vych = Gui.Prvek<ComboBox>(d, "stan_vych");
                Assert.Contains(z, stan_vych.Items.Cast());
                Gui.Prvek<NumericUpDown>(d, "cis_vlaku").Value = 1501;
                Gui.Prvek<ComboBox>(d, "druh_vlak").SelectedItem = "R";
                Gui.Prvek<ComboBox>(d, "rychlost").SelectedItem = "100";
                stan_vych.SelectedItem = z;
                Gui.PriZprave(DialogResult.OK, t => zprava = t);
                Gui.Prvek<ComboBox>(d, "stan_kon").SelectedItem = kam;
                Assert.Equal(uvrat, Gui.Prvek<ComboBox>(d, "stan_special").SelectedItem);
                DataGridView jr = Gui.Prvek<DataGridView>(d, "jizdni_rad");
                Assert.Equal(kam, jr.Rows[jr.Rows.Count - 1].Cells[0].Value);
                Gui.Klik(d, "btn_jizd_doby");
                foreach (DataGridViewRow r in jr.Rows)
                    if (!r.IsNewRow) Assert.True(Convert.ToInt32(r.Cells[1].Value) > 0);
                Gui.Klik(d, "button_OK");
            });
            Gui.Klik(f, "novy_menu");

            Assert.Contains(uvrat, zprava);
            radek v = Assert.Single(f.radkyVlaku);
            Assert.Equal(kam, Gui.Prvek<DataGridView>(f, "seznamVlaku").Rows[0].Cells[7].Value);
            Assert.NotNull(v.stanice_special);

            Gui.Prvek<TabControl>(f, "zalozky").SelectedIndex = 1;
            Assert.True(CernychBodu(Gui.Prvek<Bitmap>(f, "GVD")) > 20);
        }
    }

    static class Rozsireni
    {
        public static System.Collections.Generic.IEnumerable<object> Cast(this ComboBox.ObjectCollection c)
        {
            foreach (object o in c) yield return o;
        }
    }
}
