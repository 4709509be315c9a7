/*
 * Main editor window for a train timetable belonging to one of four simulator areas. Choosing an
 * area, for a new or an opened timetable, builds an oblast from its ini file, a fresh ID sequencer
 * and a chart drawer, and only after that can trains be loaded, added, edited, copied or deleted.
 * Each train exists twice: as a radek in radkyVlaku and as a grid row whose hidden column 10 holds
 * the same ID, and every change updates both and then re-sorts the grid. ZmenenaData and
 * AktFileName track unsaved state and drive the title, the close prompt, saving and launching the
 * external starter, while the second tab scrolls and exports the chart bitmap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MultiGed
{
    public partial class hlavni_formular : Form
    {
        private const string nazev_okna = "MultiGed";
        /// <summary>
        /// Mode codes handed to novy_vlak and operace_s_radkem; T_EDIT replaces the edited train,
        /// while T_COPY adds a train next to the original.
        /// </summary>
        public const int T_NOVY = 0, T_EDIT = 1, T_COPY = 2;
        /// <summary>
        /// Set in the constructor to the most recently created window, so that other code can reach
        /// its area and working directory.
        /// </summary>
        public static hlavni_formular staticVar;
        /// <summary>
        /// Holds the same trains as the grid; the two are matched by radek.ID against grid column
        /// 10, never by position, because the grid is re-sorted after each change.
        /// </summary>
        public List<radek> radkyVlaku = new List<radek>();
        internal oblast oblast_;
        public string pracovniAdresar;
        /// <summary>
        /// Rendered chart strip covering one full day. It starts as a tiny bitmap and is replaced
        /// by kGVD.vykresli_GVD() whenever the chart is rebuilt.
        /// </summary>
        private Bitmap GVD = new Bitmap(10, 10);
        private bool ZmenenaData = false;
        private string CestaKstarteru;
        /// <summary>
        /// Horizontal pixel position of the chart bitmap inside panel1; posun_GVD keeps it wrapped
        /// around one bitmap width.
        /// </summary>
        private int offset_GVD = 120;
        /// <summary>
        /// Empty or a placeholder such as "Nový_MULTIKON" until a save or an open supplies a real
        /// path; Path.IsPathRooted on this value is what tells the two cases apart.
        /// </summary>
        private string AktFileName = "";
        /// <summary>
        /// Set only for the duration of UlozitJakotoolStripMenuItem_Click, so that the save always
        /// shows the file dialog.
        /// </summary>
        private bool ulozit_GVD_jako = false;
        private kreslic_GVD kGVD;
        private ID_sekvencr sekvencer;


        public hlavni_formular()
        {
            staticVar = this;
            // The working directory at startup; data files, help PDFs and the default open
            // location are all resolved from here.
            pracovniAdresar = Directory.GetCurrentDirectory();
            InitializeComponent();
            radkyVlaku.Clear();
            this.Text = nazev_okna;
            // Pushes the help menu to the right edge of the menu bar by giving it a left margin
            // equal to the space the three top-level items leave free.
            System.Windows.Forms.Padding okraj = napovedaToolStripMenuItem.Margin;
            okraj.Left = menu.Size.Width -
                         souborToolStripMenuItem.Size.Width -
                         vlakToolStripMenuItem.Size.Width -
                         napovedaToolStripMenuItem.Size.Width;
            napovedaToolStripMenuItem.Margin = okraj;
            // CreateSubKey opens the key or creates an empty one, so the lookup below runs even on
            // first use; when there is no Path value, CestaKstarteru stays null and launching the
            // starter is refused.
            RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\MultiStarter");
            Object ob_CestaKstarteru = reg.GetValue("Path", null);
            if (ob_CestaKstarteru != null) CestaKstarteru = ob_CestaKstarteru.ToString();
        }

        public List<string> vrat_stanice()
        {
            // Returns a new list, so callers may change it freely; it is empty while no area is
            // loaded.
            List<string> st = new List<string>();
            st.Clear();
            if (oblast_ != null)
                foreach (string s in oblast_.data) st.Add(s);
            return st;
        }

        public string vrat_nazev_schema()
        {
            // Needs an area to be loaded, since it reads oblast_.nazev.
            return Path.Combine(pracovniAdresar, "data", oblast_.nazev + ".png");
        }

        /// <summary>
        /// An empty filename keeps the current AktFileName. For example, "C:\gvd\a.dat" with zmd
        /// true gives the title "a.dat * | MultiGed".
        /// </summary>
        private void SetZmenenaData(bool zmd, string filename)
        {
            ZmenenaData = zmd;
            if (filename != "") AktFileName = filename;
            this.Text = AktFileName.Substring(AktFileName.LastIndexOf('\\') + 1) +
                        (zmd ? " *" : "") +
                        (AktFileName != "" ? " | " : "") + nazev_okna;
        }

        /// <summary>
        /// Yes saves and No discards; both return Yes so the caller goes ahead. Cancel, or a save
        /// that did not happen, stops the caller.
        /// </summary>
        private DialogResult OpravduZavrit()
        {
            if (ZmenenaData)
            {
                DialogResult dr = MessageBox.Show(String.Format("Soubor {0} byl změněn. Chcete uložit změny?", AktFileName),
                    "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    uložitToolStripMenuItem_Click(null, null);
                    // The save leaves ZmenenaData set when its dialog is cancelled, and also when
                    // nothing is written because no area is loaded or the list is empty; each of
                    // these stops the caller.
                    if (ZmenenaData) return DialogResult.Cancel;
                    ZmenenaData = false;
                }
                if (dr == DialogResult.Cancel)
                {
                    return dr;
                }
            }
            return DialogResult.Yes;
        }

        private void viditelnost_nabidky_vlak(bool v)
        {
            // The Vlak menu depends only on whether an area is loaded, while the per-train actions
            // follow v, which callers set from the active tab.
            vlakToolStripMenuItem.Enabled = (oblast_ != null);
            UpravitVlakToolStrip.Enabled = v;
            SmazatToolStrip.Enabled = v;
            KopirovatToolStrip.Enabled = v;
            KopirovatVlakyToolStrip.Enabled = v;

            editovat_menu.Enabled = v;
            smazat_menu.Enabled = v;
            kopirovat_menu.Enabled = v;
            kopírovatVlaky_menu.Enabled = v;
        }

        private void inicializuj_oblast(String _n)
        {
            try
            {
                // A failing area constructor is caught here, leaving oblast_ null; callers check
                // oblast_ afterwards rather than relying on an exception.
                oblast_ = new oblast(_n);
                // IDs restart with each new area, and any IDs from the previous timetable are gone
                // because both lists are cleared.
                sekvencer = new ID_sekvencr();
            }
            catch
            {
                oblast_ = null;
                MessageBox.Show("Chyba při inicializaci oblasti!", "Chyba", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            if (oblast_ == null)
                viditelnost_nabidky_vlak(false);
            else
                viditelnost_nabidky_vlak(true);
        }

        private void pretrid_seznamVlaku()
        {
            // Keeps whatever column sort the user chose. With no column sort, falls back to the
            // default PorovnavacRadku order, which is also what a right-click on a header applies.
            if (seznamVlaku.SortOrder == SortOrder.Ascending)
                seznamVlaku.Sort(seznamVlaku.SortedColumn, ListSortDirection.Ascending);
            else if (seznamVlaku.SortOrder == SortOrder.Descending)
                seznamVlaku.Sort(seznamVlaku.SortedColumn, ListSortDirection.Descending);
            else seznamVlaku.Sort(new PorovnavacRadku());
        }

        private void najedNaRadekPodleID(String ID)
        {
            // Expects the ID to be present in the grid, since the result is used without a null
            // check.
            DataGridViewRow dr = vrat_dgvr_dle_ID(ID);
            dr.Selected = true;
            seznamVlaku.FirstDisplayedScrollingRowIndex = dr.Index;
        }

        private void novyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // At most 999 trains are accepted; beyond that, only a message is shown.
            if (radkyVlaku.Count < 999)
            {
                if (oblast_ == null) return;

                novy_vlak frm = new novy_vlak(T_NOVY);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's radek gets a fresh sequencer ID before it goes into both lists,
                    // so the grid row and the list entry can be matched.
                    frm.data.ID = sekvencer.noveID().ToString();
                    radkyVlaku.Add(frm.data);
                    seznamVlaku.Rows.Add();
                    nastavDgvrDleRadku(seznamVlaku.Rows[seznamVlaku.Rows.Count - 1], frm.data);

                    pretrid_seznamVlaku();
                    OdznacRadky();
                    najedNaRadekPodleID(frm.data.ID);
                    SetZmenenaData(true, "");

                    // The chart is rebuilt only while its tab is showing. Switching to that tab
                    // redraws it in zalozky_SelectedIndexChanged.
                    if (zalozky.SelectedIndex == 1)
                    {
                        GVD = kGVD.vykresli_GVD();
                        panel1.Refresh();
                    }
                }
            }
            else
            {
                MessageBox.Show("Nový vlak nelze vložit, nejvýše jich může být 999.", "Informace",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void init_novy_simulator(String sim)
        {
            // A Cancel from the unsaved-changes prompt leaves the current timetable untouched.
            if (OpravduZavrit() != DialogResult.Cancel)
            {
                // The area is built from data\<sim>.ini, for example data\multikon.ini, under the
                // working directory.
                inicializuj_oblast(Path.Combine(pracovniAdresar, "data\\" + sim + ".ini"));

                // Switching to the list tab before clearing the data keeps the chart from being
                // rendered for the old timetable.
                zalozky.SelectedIndex = 0;

                seznamVlaku.Rows.Clear();
                radkyVlaku.Clear();

                if (oblast_ != null)
                {
                    // The chart drawer reads data\<area name>.txt and is sized to the panel
                    // height.
                    kGVD = new kreslic_GVD(Path.Combine(pracovniAdresar, "data\\" + oblast_.nazev + ".txt"), panel1.Height);
                    panel1.Refresh();
                    btn_ulozNJR.Enabled = btn_vpred.Enabled = btn_vpred_malo.Enabled
                                                              = btn_zpet.Enabled =
                                                                btn_zpet_malo.Enabled =
                                                                true;

                    // The placeholder name is not a rooted path, so the first save of a new
                    // timetable always asks for a file name.
                    AktFileName = "Nový_" + oblast_.nazev.ToUpper();
                    SetZmenenaData(false, "");
                }
            }
        }

        private void multikonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            init_novy_simulator("multikon");
        }

        private void multi1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            init_novy_simulator("multi-1");
        }

        private void multi2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            init_novy_simulator("multi-2");
        }

        private void multi3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            init_novy_simulator("multi-3");
        }

        private void otevri_simulator(String sim)
        {
            if (OpravduZavrit() == DialogResult.Cancel) return;

            otevritSoubor.InitialDirectory = pracovniAdresar;
            otevritSoubor.Title = "Otevřít grafikon pro simulátor " + sim.ToUpper();
            if (otevritSoubor.ShowDialog() == DialogResult.OK)
            {
                // Clearing the flag here stops init_novy_simulator from asking a second time,
                // because OpravduZavrit has already been answered above.
                ZmenenaData = false;
                try
                {
                    // Must run before nactiSeznamVlaku, which needs the new sequencer for IDs and
                    // the new area for station names.
                    init_novy_simulator(sim);
                    nactiSeznamVlaku(otevritSoubor.FileName);

                    SetZmenenaData(false, otevritSoubor.FileName);
                }
                catch
                {
                    MessageBox.Show("Chyba při načítání dat!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void otevMultikontoolStrip_Click(object sender, EventArgs e)
        {
            otevri_simulator("multikon");
        }

        private void otevMulti1toolStrip_Click(object sender, EventArgs e)
        {
            otevri_simulator("multi-1");
        }

        private void otevMulti2toolStrip_Click(object sender, EventArgs e)
        {
            otevri_simulator("multi-2");
        }

        private void otevMulti3toolStrip_Click(object sender, EventArgs e)
        {
            otevri_simulator("multi-3");
        }

        private int str_stanice_2_index(String stanice)
        {
            // Turns a station letter into its index in oblast_.data, so "C" gives 2. Anything that
            // is not a single capital letter gives -1.
            return ("ABCDEFGHIJKLMNOPQRSTUVWXYZ").IndexOf(stanice);
        }

        private String form_cas(String cas)
        {
            // "9999" stands for a random departure time; any other value has to be four digits, so
            // "0735" becomes "07:35".
            if (cas == "9999") return "náhodný";
            return String.Format("{0}:{1}", cas.Substring(0, 2), cas.Substring(2, 2));
        }

        private String form_mimor(String mim)
        {
            // The two fixed codes are tested first. After that, a capital letter names a station
            // for one kind of event and a lowercase letter names a station for the other, looked
            // up through its uppercase form.
            if (mim == "!") return "Náhodná MZ";
            if (mim == "?") return "Náhodně PK";
            if (mim == mim.ToUpper()) return "PK z " + oblast_.data[str_stanice_2_index(mim)];
            if (mim == mim.ToLower()) return "NTP v " + oblast_.data[str_stanice_2_index(mim.ToUpper())];
            return "";
        }

        private void nastavDgvrDleRadku(DataGridViewRow dgvr, radek r)
        {
            // druh vlaku
            dgvr.Cells[0].Value = r.vlak_druh;
            // The {0,5} format right-aligns numbers to five characters, so "12" becomes "   12"
            // and sorts the column as text the same way it would as numbers, up to five digits.
            dgvr.Cells[1].Value = String.Format("{0,5}", r.cis_vlaku);
            if (r.cis_obratu_loko != null) dgvr.Cells[2].Value = String.Format("{0,5}", r.cis_obratu_loko);
            if (r.cis_nove_vlaku != null) dgvr.Cells[3].Value = String.Format("{0,5}", r.cis_nove_vlaku);
            dgvr.Cells[4].Value = form_cas(r.cas_odj);
            if (r.stanice_vych != null) dgvr.Cells[5].Value = oblast_.data[str_stanice_2_index(r.stanice_vych)];
            if (r.stanice_special != null) dgvr.Cells[6].Value = oblast_.data[str_stanice_2_index(r.stanice_special)];
            // The destination station is always looked up, while the other station columns stay
            // empty when their field is null.
            dgvr.Cells[7].Value = oblast_.data[str_stanice_2_index(r.stanice_kon)];
            if (r.vlak_mimor != null) dgvr.Cells[8].Value = form_mimor(r.vlak_mimor);
            if (r.stanice_kon_Lv != null) dgvr.Cells[9].Value = oblast_.data[str_stanice_2_index(r.stanice_kon_Lv)];
            // The hidden IDrow column is what links this grid row to its radek.
            dgvr.Cells[10].Value = r.ID;
        }

        private void nactiSeznamVlaku(String nazevSouboru)
        {
            radkyVlaku.Clear();

            // Each line of the file becomes one radek with a fresh ID. The file is read in full
            // before the grid is touched.
            using (StreamReader sr = new StreamReader(nazevSouboru))
            {
                String BufferLine;
                while ((BufferLine = sr.ReadLine()) != null)
                {
                    radek r = new radek(BufferLine, sekvencer.noveID());
                    radkyVlaku.Add(r);
                }
            }

            seznamVlaku.Rows.Clear();
            // Adds all the rows at once and then fills them in file order; the IsNewRow check
            // skips the empty entry row, which the designer does not allow anyway.
            seznamVlaku.Rows.Add(radkyVlaku.Count);

            int i = 0;
            foreach (DataGridViewRow dr in seznamVlaku.Rows)
            {
                if (!dr.IsNewRow)
                {
                    nastavDgvrDleRadku(dr, radkyVlaku[i]);
                    i++;
                }
            }
        }

        private void seznamVlaku_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            editovat_menu_Click(sender, e);
        }

        public void UkazNapovedu(string soubor)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            // The help file is resolved against the startup working directory.
            p.StartInfo.FileName = Path.Combine(pracovniAdresar, soubor);
            // Mono dokument sám neotevře, předá se otvírači plochy
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                p.StartInfo.Arguments = "\"" + p.StartInfo.FileName + "\"";
                p.StartInfo.FileName = "xdg-open";
            }
            p.Start();
        }

        private void zalozky_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The per-train actions are only available on the list tab, index 0.
            viditelnost_nabidky_vlak(zalozky.SelectedIndex == 0);
            if (zalozky.SelectedIndex == 0) seznamVlaku.Focus();
            // Tab 1 is the chart. It is rebuilt each time the tab is opened, so edits made on the
            // list tab appear there.
            if (zalozky.SelectedIndex == 1 && kGVD != null) GVD = kGVD.vykresli_GVD();
        }

        private void btn_vpred_Click(object sender, EventArgs e)
        {
            // 180 minutes of min_pix px each, a three-hour step.
            posun_GVD(-180 * kreslic_GVD.min_pix);
        }

        private void btn_zpet_Click(object sender, EventArgs e)
        {
            // Moving the chart back in time means moving the bitmap right, which is a positive dx.
            posun_GVD(180 * kreslic_GVD.min_pix);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            if (kGVD != null)
            {
                // nová bitmapa, do které vykreslím celou plátku panelu
                Bitmap Bmap = new Bitmap(panel1.Width, panel1.Height);
                Graphics g = Graphics.FromImage(Bmap);

                // The bitmap is drawn at the offset and again one width to the left and to the
                // right, so the day wraps round with no gap. The left margin image is drawn last,
                // over the top, so it stays fixed while the chart scrolls.
                g.DrawImageUnscaled(GVD, offset_GVD, 0);
                g.DrawImageUnscaled(GVD, offset_GVD - GVD.Width, 0);
                g.DrawImageUnscaled(GVD, offset_GVD + GVD.Width, 0);
                g.DrawImageUnscaled(kGVD.levy_okraj, 0, 0);

                // Composing off-screen and then drawing once puts the whole frame on the panel in
                // a single step.
                e.Graphics.DrawImageUnscaled(Bmap, 0, 0);
                g.Dispose();
                Bmap.Dispose();
            }
        }

        private void btn_zpet_malo_Click(object sender, EventArgs e)
        {
            // 60 minutes, a one-hour step.
            posun_GVD(60 * kreslic_GVD.min_pix);
        }

        private void posun_GVD(int dx)
        {
            // Wraps the offset back into the range from the left margin width to one bitmap width.
            // For example, with a 100 px margin, a 1440 px bitmap and an offset of 120, a shift of
            // -60 gives 60, which is below 100, so it becomes 1500, which is above 1440, so it
            // ends at 60.
            offset_GVD += dx;
            if (offset_GVD < kGVD.levy_okraj.Width)
                offset_GVD += GVD.Width;
            if (offset_GVD > GVD.Width)
                offset_GVD -= GVD.Width;

            panel1.Refresh();
        }

        private void btn_vpred_malo_Click(object sender, EventArgs e)
        {
            posun_GVD(-60 * kreslic_GVD.min_pix);
        }

        private void ulozGVD_Click(object sender, EventArgs e)
        {
            // Needs the chart drawer, and with it an area, to exist.
            if (kGVD != null)
            {
                // zjistím, kolik je hodin
                int hod = (((kreslic_GVD.pix_24h - (offset_GVD - kGVD.levy_okraj.Width)) / (60 * kreslic_GVD.min_pix)) + 1) % 24;
                // The suggested name covers a three-hour window that wraps past midnight, so an
                // hour of 22 gives the range "22-01".
                ulozitNJR.FileName = String.Format("NJR_{0}_{1}-{2}", oblast_.nazev, hod.ToString("00"),
                                                   ((hod + 3) % 24).ToString("00"));
                if (ulozitNJR.ShowDialog() == DialogResult.OK)
                {
                    if (ulozitNJR.FileName != "")
                    {
                        // nová bitmapa, do které vykreslím celou plátku panelu
                        Bitmap Bmap = new Bitmap(panel1.Width, panel1.Height);
                        Graphics g = Graphics.FromImage(Bmap);

                        // Builds the same image that panel1_Paint shows and saves it as PNG.
                        g.DrawImageUnscaled(GVD, offset_GVD, 0);
                        g.DrawImageUnscaled(GVD, offset_GVD - GVD.Width, 0);
                        g.DrawImageUnscaled(GVD, offset_GVD + GVD.Width, 0);
                        g.DrawImageUnscaled(kGVD.levy_okraj, 0, 0);
                        Bmap.Save(ulozitNJR.FileName, ImageFormat.Png);
                        g.Dispose();
                        Bmap.Dispose();
                    }
                }
            }
        }

        private void btn_ukazMapu_Click(object sender, EventArgs e)
        {
            if (oblast_ != null)
            {
                string nazev = Path.Combine(staticVar.pracovniAdresar, "data", staticVar.oblast_.nazev + ".gif");
                velke_schema sch = new velke_schema(nazev);
                sch.ShowDialog();
            }
        }

        private void setNovyVlakDlgDleRadku(novy_vlak f, radek r)
        {
            // The base train is set first, because the starting station below is taken from its
            // stanice_special when one is found.
            f.nastav_kmenovy_vlak_k_Lv(r.cis_vlaku);
            f.setCharakter(r.stanice_vych != null);
            f.setCisloVlaku(r.cis_vlaku);
            f.setCasOdj(r.cas_odj);
            f.setDruhVl(r.vlak_druh);
            f.setZastavkovy(r.vlak_zastavkovy);

            f.setStanVych(f.kmenovy_vlak_k_Lv == null ? r.stanice_vych : f.kmenovy_vlak_k_Lv.stanice_special);
            f.setStanSpecial(r.stanice_special);
            f.setStanKon(r.stanice_kon);
            f.setOmJizdy(r.omez_jizdy);
            f.setRychl(r.rychlost);
            f.setMimoradnost(r.vlak_mimor);
            f.setSmerJizdy(r.smer);
            f.setDelkaVlaku(r.delka);
            // The file stores this flag as "T" for true; any other value turns the checkbox off.
            f.setNutnNast(r.nutn_nast == "T");
            f.setObratLoko(r.cis_obratu_loko);
            f.setStanCilLv(r.stanice_kon_Lv);
            f.setSmerJizdyNovy(r.smer_novy);
            f.setCisloVlakuNove(r.cis_nove_vlaku);
            f.setTrasaVlaku(r.trasa_vlaku);
        }

        private radek vrat_radek_dle_ID(String ID)
        {
            // A linear search by ID; null when no train has that ID.
            foreach (radek r in radkyVlaku)
                if (r.ID == ID) return r;
            return null;
        }

        private DataGridViewRow vrat_dgvr_dle_ID(String ID)
        {
            foreach (DataGridViewRow dr in seznamVlaku.Rows)
                if (dr.Cells[10].Value.ToString() == ID) return dr;
            return null;
        }

        private void OdznacRadky()
        {
            seznamVlaku.ClearSelection();
        }

        private void operace_s_radkem(DataGridViewRow dgvr, int typ)
        {
            if (seznamVlaku.SelectedRows.Count > 0)
            {
                // The grid row is mapped to its radek through the hidden ID, because sorting
                // changes the row positions.
                string ID = dgvr.Cells[10].Value.ToString();
                novy_vlak frm = new novy_vlak(typ);
                radek oldRadek = vrat_radek_dle_ID(ID);

                setNovyVlakDlgDleRadku(frm, oldRadek);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (typ == T_EDIT)
                    {
                        // smažu dosavadní řádek bez ohledu na to, zda se mění hodnoty
                        radkyVlaku.Remove(oldRadek);
                        seznamVlaku.Rows.Remove(dgvr);
                    }

                    // vezmu nové výstupní data z upravených hodnot a porovnám je s původními
                    bool zmeneno = (oldRadek.export() != frm.data.export());
                    if (zmeneno || typ == T_EDIT)
                    {
                        // a pokud jsou v nových datech odlišnosti, přidám nový řádek do listu 
                        frm.data.ID = sekvencer.noveID().ToString();
                        radkyVlaku.Add(frm.data);
                        seznamVlaku.Rows.Add();
                        nastavDgvrDleRadku(seznamVlaku.Rows[seznamVlaku.Rows.Count - 1], frm.data);

                        pretrid_seznamVlaku();
                        OdznacRadky();
                        najedNaRadekPodleID(frm.data.ID);
                        // pokud se to mění, zmením v uživ. rozhraní stav
                        if (zmeneno) SetZmenenaData(true, "");
                    }
                }
            }
        }

        private void editovat_menu_Click(object sender, EventArgs e)
        {
            // Editing needs exactly one selected row and the list tab; a multi-row selection does
            // nothing.
            if ((seznamVlaku.SelectedRows.Count == 1) & (zalozky.SelectedIndex == 0))
                operace_s_radkem(seznamVlaku.SelectedRows[0], T_EDIT);
        }

        private void smazat_menu_Click(object sender, EventArgs e)
        {
            if ((seznamVlaku.SelectedRows.Count > 0) & (zalozky.SelectedIndex == 0))
            {
                string mess;
                if (seznamVlaku.SelectedRows.Count == 1)
                    mess = String.Format("Opravdu chcete smazat vlak {0} {1}?", seznamVlaku.SelectedRows[0].Cells[0].Value, seznamVlaku.SelectedRows[0].Cells[1].Value);
                else
                    mess = String.Format("Opravdu chcete smazat vlaky ({0})?", seznamVlaku.SelectedRows.Count);

                if (MessageBox.Show(mess, "Otázka", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    // The matching radek is removed from the list together with its grid row, and
                    // the break stops the scan as soon as the ID is found.
                    foreach (DataGridViewRow dgvr in seznamVlaku.SelectedRows)
                    {
                        String index = dgvr.Cells[10].Value.ToString();
                        // v seznamu řádků, které zobrazuji, najdu kolekci odpovídající mnou vybranému indexu
                        foreach (radek r in radkyVlaku)
                        {
                            if (r.ID == index)
                            {
                                radkyVlaku.Remove(r);
                                seznamVlaku.Rows.Remove(dgvr);
                                break;
                            }
                        }
                    }

                    SetZmenenaData(true, "");
                }
            }
        }

        private void seznamVlaku_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Insert, Delete, Enter and K run the menu actions; Ctrl+K is checked on its
            // own, so it runs the multi-copy and not the single copy.
            if (e.Modifiers == 0 && e.KeyCode == Keys.Insert) // nový
            {
                novyToolStripMenuItem_Click(sender, e);
                e.Handled = true;
            }
            if (e.Modifiers == 0 && e.KeyCode == Keys.Delete) // smazat
            {
                smazat_menu_Click(sender, e);
                e.Handled = true;
            }
            if (e.Modifiers == 0 && e.KeyCode == Keys.Enter) // editovat
            {
                editovat_menu_Click(sender, e);
                e.Handled = true;
            }
            if (e.Modifiers == 0 && e.KeyCode == Keys.K) // kopírovat
            {
                kopirovat_menu_Click(sender, e);
                e.Handled = true;
            }
            if (e.Control && e.KeyCode == Keys.K) // kopírovat vlaky
            {
                kopírovatVlakyToolStripMenuItem_Click(sender, e);
                e.Handled = true;
            }
        }

        private void zalozky_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards keys so that the shortcuts also work while the tab strip has focus.
            seznamVlaku_KeyDown(sender, e);
        }

        private void uložitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ulozitSoubor.FileName = AktFileName;
            // Nothing is saved while no area is loaded or the train list is empty.
            if (oblast_ != null && radkyVlaku.Count > 0)
            {
                // A plain save reuses AktFileName without a dialog. A new file has only the
                // placeholder name set in init_novy_simulator, so it gets the dialog.
                if ((!ulozit_GVD_jako && Path.IsPathRooted(AktFileName)) || (ulozitSoubor.ShowDialog() == DialogResult.OK))
                {
                    // The title and flag are updated before the file is written, using the name
                    // from the dialog or the current path.
                    SetZmenenaData(false, ulozitSoubor.FileName);
                    // seřadím data pro export podle času
                    radkyVlaku.Sort(new PorovnavacVlaku());
                    StreamWriter sw = new StreamWriter(ulozitSoubor.FileName);
                    bool je_nahodny_vlak = false;
                    foreach (radek r in radkyVlaku)
                    {
                        // Trains with the random departure code "9999" are counted, and a warning
                        // follows when none are present.
                        if (r.cas_odj == "9999") je_nahodny_vlak = true;
                        sw.WriteLine(r.export());
                    }
                    sw.Close();
                    if (!je_nahodny_vlak)
                        MessageBox.Show(
                            "Nezadali jste žádný vlak s náhodným vstupem,\r\nsimulace nemusí fungovat správně!",
                            "Upozornění",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                }
            }
        }

        private void kopirovat_menu_Click(object sender, EventArgs e)
        {
            if ((seznamVlaku.SelectedRows.Count == 1) & (zalozky.SelectedIndex == 0))
                operace_s_radkem(seznamVlaku.SelectedRows[0], T_COPY);
        }

        private void hlavni_formular_FormClosing(object sender, FormClosingEventArgs e)
        {
            // First any unsaved changes are dealt with, then a separate confirmation to quit is
            // asked; a No to either keeps the window open.
            if (OpravduZavrit() == DialogResult.Cancel)
                e.Cancel = true;
            else
            {
                if (MessageBox.Show("Chcete ukončit editor?", "Dotaz", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void seznamVlaku_SelectionChanged(object sender, EventArgs e)
        {
            // pro tlačítka vlakToolStripMenuItem se řídí stav v zalozky_SelectedIndexChanged,
            if ((seznamVlaku.SelectedRows.Count != 1))
            {
                // Edit and single copy need exactly one selected row. Delete and multi-copy are
                // left as set by the tab logic.
                editovat_menu.Enabled = kopirovat_menu.Enabled = false;
                return;
            }
            else
            {
                editovat_menu.Enabled = kopirovat_menu.Enabled = true;
                return;
            }
        }

        private void kopírovatVlakyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (zalozky.SelectedIndex == 0 && seznamVlaku.SelectedRows.Count > 0)
            {
                // The first selected train is remembered so that the view can return to it after
                // the grid is re-sorted.
                string ohnisko_ID = seznamVlaku.SelectedRows[0].Cells[10].Value.ToString();
                form_kopirovat_vlaky f = new form_kopirovat_vlaky();
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    radek oldRadek, newRadek = null;
                    foreach (DataGridViewRow dgvr in seznamVlaku.SelectedRows)
                    {
                        // najdu starý řádek v seznamu
                        oldRadek = vrat_radek_dle_ID(dgvr.Cells[10].Value.ToString());

                        // Each copy is made from the previous one, so the increments add up: train
                        // 1001 with a number increment of 2 and three copies gives 1003, 1005 and
                        // 1007.
                        for (int j = 0; j < f.i_pocet_kopii; j++)
                        {
                            // kopíruji podle něj
                            if (j == 0)
                                newRadek = new radek(oldRadek, sekvencer.noveID());
                            else newRadek = new radek(newRadek, sekvencer.noveID());
                            // Trains with a random departure time keep it unchanged; only their
                            // numbers are shifted.
                            if (oldRadek.cas_odj != "9999")
                            {
                                // posunu čas odjezdu o zadaný přírůstek
                                int hod = Convert.ToInt32(newRadek.cas_odj.Substring(0, 2));
                                int min = Convert.ToInt32(newRadek.cas_odj.Substring(2, 2));
                                // The time increment is read as HHMM. For 2350 plus 0130, the
                                // minutes are 50 + 30 = 80 and the hour is 23 + 1 + 1 = 25, which
                                // gives "0120".
                                min = min + f.i_prirustek_cas%100;
                                hod = hod + f.i_prirustek_cas/100 + (min/60);
                                newRadek.cas_odj = ((hod%24)*100 + (min%60)).ToString("0000");
                            }
                            // The train number, and the new and turnaround numbers when present,
                            // are parsed as integers and shifted by the same increment.
                            newRadek.cis_vlaku = (Convert.ToInt32(newRadek.cis_vlaku) + f.i_prirustek_cislo).ToString();

                            if (newRadek.cis_nove_vlaku != null &&
                                newRadek.cis_nove_vlaku != "")
                                newRadek.cis_nove_vlaku =
                                    (Convert.ToInt32(newRadek.cis_nove_vlaku) + f.i_prirustek_cislo).ToString();

                            if (newRadek.cis_obratu_loko != null &&
                                newRadek.cis_obratu_loko != "")
                                newRadek.cis_obratu_loko =
                                    (Convert.ToInt32(newRadek.cis_obratu_loko) + f.i_prirustek_cislo).ToString();

                            radkyVlaku.Add(newRadek);
                            seznamVlaku.Rows.Add();
                            nastavDgvrDleRadku(seznamVlaku.Rows[seznamVlaku.Rows.Count - 1], newRadek);
                        }
                    }

                    pretrid_seznamVlaku();
                    OdznacRadky();
                    najedNaRadekPodleID(ohnisko_ID);
                    // Zero copies adds nothing, so the timetable does not count as changed.
                    if (f.i_pocet_kopii > 0) SetZmenenaData(true, "");
                }
            }
        }

        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SpustittoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Launching needs a saved timetable with a real path and a starter directory taken
            // from the registry.
            if (!ZmenenaData && Path.IsPathRooted(AktFileName) && CestaKstarteru != null)
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.EnableRaisingEvents = false;
                p.StartInfo.FileName = Path.Combine(CestaKstarteru, "MultiStarter.exe");
                p.StartInfo.WorkingDirectory = CestaKstarteru;
                // The starter receives the area index and the quoted timetable path.
                p.StartInfo.Arguments = oblast_.index + " \"" + AktFileName + "\"";
                p.Start();
            }
            else
                MessageBox.Show("Testovat lze jen otevřený A uložený GVD!", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void NovyVlakToolStrip_Click(object sender, EventArgs e)
        {
            novyToolStripMenuItem_Click(sender, e);
        }

        private void UpravitVlakToolStrip_Click(object sender, EventArgs e)
        {
            editovat_menu_Click(sender, e);
        }

        private void SmazatToolStrip_Click(object sender, EventArgs e)
        {
            smazat_menu_Click(sender, e);
        }

        private void KopirovatVlakyToolStrip_Click(object sender, EventArgs e)
        {
            kopírovatVlakyToolStripMenuItem_Click(sender, e);
        }

        private void UlozitToolStrip_Click(object sender, EventArgs e)
        {
            uložitToolStripMenuItem_Click(sender, e);
        }

        private void SpustitToolStrip_Click(object sender, EventArgs e)
        {
            SpustittoolStripMenuItem_Click(sender, e);
        }

        private void OtevritGVDtoolStripButton_Click(object sender, EventArgs e)
        {
            // Both toolbar buttons open their area choice menu at the mouse position; each entry
            // there leads to the matching File menu handler.
            OtevritGVDcontextMenuStrip.Show(Control.MousePosition);
        }

        private void novyGVDtoolStripButton_Click(object sender, EventArgs e)
        {
            NovyGVDcontextMenuStrip.Show(Control.MousePosition);
        }

        private void novyMultikonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            multikonToolStripMenuItem_Click(sender, e);
        }

        private void novyMulti1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            multi1ToolStripMenuItem_Click(sender, e);
        }

        private void novyMulti2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            multi2ToolStripMenuItem_Click(sender, e);
        }

        private void novyMulti3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            multi3ToolStripMenuItem_Click(sender, e);
        }

        private void OtevMultikontoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            otevMultikontoolStrip_Click(sender, e);
        }

        private void OtevMulti1toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            otevMulti1toolStrip_Click(sender, e);
        }

        private void OtevMulti2toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            otevMulti2toolStrip_Click(sender, e);
        }

        private void OtevMulti3toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            otevMulti3toolStrip_Click(sender, e);
        }

        private void tvorbaGVDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UkazNapovedu("Popis_dat_GVD.pdf");
        }

        private void multiGedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UkazNapovedu("MutliGed_prirucka.pdf");
        }

        private void seznamVlaku_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
        }

        private void seznamVlaku_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a column header brings back the default train order.
            if (e.Button == MouseButtons.Right) seznamVlaku.Sort(new PorovnavacRadku());
        }

        private void UlozitJakotoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag forces the file dialog even when a path is already known, and it is cleared
            // straight after, so later plain saves reuse the chosen file.
            ulozit_GVD_jako = true;
            uložitToolStripMenuItem_Click(sender, e);
            ulozit_GVD_jako = false;
        }
    }
}
