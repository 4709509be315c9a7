/*
 * Edits one train record. The constructor turns each one-letter station code of the area map into
 * a display name and uses the names to fill the station drop-downs. The public set* methods load
 * values into the controls. button_OK_Click checks the controls, encodes them into data and closes
 * with DialogResult.OK. Changing the start, turnaround or end station calls proved_kontrolu_trasy,
 * which asks the map graph for a path and rebuilds the timetable grid. nekntrl_zm_trasy blocks
 * that check while code changes a selection, and nekntrl_zm_casu blocks the time wrap-around.
 * Number fields are compared with hlavni_formular.staticVar.radkyVlaku to warn when a number is
 * already used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace MultiGed
{
    public partial class novy_vlak : Form
    {
        /// <summary>
        /// Runs parallel to the items of the jede combo, so the selected index picks the stored
        /// code. For example "denně" (index 0) stores " " and "náhodně" (index 3) stores "P";
        /// str_omezeni_2_index maps a code back to its index.
        /// </summary>
        String[] OMEZ_JIZDY = { " ", "8", "9", "P", "1", "2", "3", "4", "5", "6", "7" };
        /// <summary>
        /// Runs parallel to the rychlost items 40 to 160. For example "80" (index 4) is stored as
        /// "22". btn_jizd_doby_Click also multiplies the selected entry by 60 to get its vmax
        /// argument.
        /// </summary>
        String[] MAX_RYCHL = { "11", "14", "17", "19", "22", "25", "28", "31", "33", "36", "39", "42", "44" };
        /// <summary>
        /// Index order matches the sudý/lichý items of smer_jizdy and smer_jizdy_novy: "S" is index
        /// 0 and "L" is index 1.
        /// </summary>
        String[] SMERY = { "S", "L" };
        /// <summary>
        /// The SEL_* values are item indices in list_spec, the direction combos and char_vlaku, so
        /// they must follow the item order set in the designer.
        /// </summary>
        const int SEL_POSTRK_Z = 0;
        const int SEL_NTP = 1;
        const int SEL_NAH_PK = 2;
        const int SEL_NAH_MZ = 3;
        const int SEL_SM_S = 0;
        const int SEL_SM_L = 1;
        const int SEL_CHAR_ZVNEJSKU = 0;
        const int SEL_CHAR_ZVNITRKU = 1;
        const int T_STAN_VYCH = 0;
        const int T_STAN_SPEC_MIMO = 1;
        const int T_STAN_KONC = 2;
        /// <summary>
        /// Each character of these strings is one station code. Field initializers run before the
        /// constructor body, so hlavni_formular.staticVar.oblast_ must already be loaded when the
        /// form is created.
        /// </summary>
        String STAN_SPEC_MIMO = hlavni_formular.staticVar.oblast_.mapa_oblasti.stan_specmimo;
        String STAN_VYCH = hlavni_formular.staticVar.oblast_.mapa_oblasti.stan_vych;
        String STAN_KONC = hlavni_formular.staticVar.oblast_.mapa_oblasti.stan_konc;
        String STAN_VSE = hlavni_formular.staticVar.oblast_.mapa_oblasti.stan_vse;
        /// <summary>
        /// Filled field by field in button_OK_Click. The caller reads it after the dialog returns
        /// OK.
        /// </summary>
        public radek data = new radek();  // zde se ulozi data z dialogu

        /// <summary>
        /// Assigned this in the constructor, so it refers to the most recently constructed dialog.
        /// </summary>
        public novy_vlak staticVar;

        /// <summary>
        /// Compared with hlavni_formular.T_NOVY, T_EDIT and T_COPY. It picks the window title and
        /// decides whether check_zastavkovy is set automatically. In edit mode it also lets the
        /// record's own numbers pass without the "Použitý" warning.
        /// </summary>
        int T_DIALOG;

        /// <summary>
        /// These keep the numbers passed to the set* methods so the ValueChanged handlers can tell
        /// the edited record's own number from a number used by another train.
        /// </summary>
        string cislo_vlastniho_vlaku;
        string cislo_noveho_vlaku;
        string cislo_obratu_Lv;
        /// <summary>
        /// While true, the station SelectedIndexChanged handlers skip the route check. It is set
        /// around code-driven selection changes so they do not start a new path search or recurse.
        /// </summary>
        private bool nekntrl_zm_trasy;
        /// <summary>
        /// While true, casHod_ValueChanged and casMin_ValueChanged skip their wrap-around, so the
        /// 99:99 marker can be stored.
        /// </summary>
        private bool nekntrl_zm_casu;
        /// <summary>
        /// Set by nastav_kmenovy_vlak_k_Lv. It is null when no record has the entered number as its
        /// locomotive turnaround together with an Lv destination.
        /// </summary>
        public radek kmenovy_vlak_k_Lv;

        public novy_vlak(int typ_dialogu)
        {
            // T_DIALOG is assigned before InitializeComponent. An unknown type leaves the title
            // empty.
            T_DIALOG = typ_dialogu;
            InitializeComponent();
            String pom = "";
            switch (T_DIALOG)      //mozne dialogy: novy_vlak, upravit_vlak, kopir_vlak
            {
                case hlavni_formular.T_NOVY: pom = "Nový vlak"; break;
                case hlavni_formular.T_EDIT: pom = "Upravit vlak"; break;
                case hlavni_formular.T_COPY: pom = "Kopírovat vlak"; break;
            }
            Text = pom;

            staticVar = this;

            // Removes the designer placeholder items, including the fixed
            // úvrať/přepřah/přečíslování entries of stan_special, so every station list is rebuilt
            // from the current area's codes.
            stan_vych.Items.Clear();
            stan_special.Items.Clear();
            stan_kon.Items.Clear();
            stan_mimor.Items.Clear();
            stanice.Items.Clear();

            String obj = "";
            foreach (char c in STAN_SPEC_MIMO)
            {
                obj = Convert.ToString(c);
                stan_mimor.Items.Add(conv_kod_2_obj(obj));
                stan_special.Items.Add(conv_kod_2_obj(obj));
            }
            foreach (char c in STAN_VYCH)
            {
                obj = Convert.ToString(c);
                stan_vych.Items.Add(conv_kod_2_obj(obj));
            }
            foreach (char c in STAN_KONC)
            {
                obj = Convert.ToString(c);
                stan_kon.Items.Add(conv_kod_2_obj(obj));
                // stan_kon_Lv gets the same terminal-station list as stan_kon.
                stan_kon_Lv.Items.Add(conv_kod_2_obj(obj));
            }
            // The grid column gets every station in stan_vse order. A cell's item index is
            // therefore the station's position, which conv_pismeno_2_index and
            // conv_index_2_pismeno turn into the letters A, B, C and so on.
            foreach (char c in STAN_VSE)
            {
                obj = Convert.ToString(c);
                stanice.Items.Add(conv_kod_2_obj(obj));
            }

            // Changing from no selection to index 0 raises char_vlaku_SelectedIndexChanged. That
            // handler rebuilds stan_vych from STAN_VYCH and clears druh_vlak.
            char_vlaku.SelectedIndex = SEL_CHAR_ZVNEJSKU;

            schema.Load(hlavni_formular.staticVar.vrat_nazev_schema());
            // Index 0 is "denně", which stores the OMEZ_JIZDY code " ".
            jede.SelectedIndex = 0;

            napoveda_mys.SetToolTip(label_nove_cislo_vlaku, "Nové číslo vlaku, nemění-li se u vlaku číslo, nevyplněno." +
                "\r\nVyplňuje se také u končícího Lv, a to číslem vlaku, na který lok. nastupuje.");
            napoveda_mys.SetToolTip(label_obrat_loko, "Pro obrat lokomotivy, vyplňuje se, je-li odlišný od obratu soupravy," +
                "\r\npopř. jde-li o obrat od končícího lokomotivního vlaku.");
            napoveda_mys.SetToolTip(label_stan_uvrat, "Úvraťová (přepřahová, přečíslovací) stanice," +
                "\r\nnekoná-li vlak úvrať (přepřah, přečíslování), nevyplněno.");

        }

        /// <summary>
        /// Maps a zero-based index to a capital letter: 0 gives "A" and 2 gives "C". An index of -1
        /// or above 25 throws IndexOutOfRangeException.
        /// </summary>
        private string conv_index_2_pismeno(int i)
        {
            String abeceda = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            return abeceda[i].ToString();
        }

        /// <summary>
        /// Reverse of conv_index_2_pismeno: "C" gives 2, and a string that is not in the alphabet
        /// gives -1.
        /// </summary>
        private int conv_pismeno_2_index(string pism)
        {
            String abeceda = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            return abeceda.IndexOf(pism);
        }

        /// <summary>
        /// Walks the area's display names in order and returns the stan_vse code at the same
        /// position. If the third name matches, it returns stan_vse[2]. A null or unknown item
        /// gives null, which callers treat as "no station chosen".
        /// </summary>
        public String conv_obj_2_kod(Object obj)
        {
            String stanice = hlavni_formular.staticVar.oblast_.mapa_oblasti.stan_vse;
            int i = 0;
            foreach (String nazev in hlavni_formular.staticVar.oblast_.data)
            {
                if (nazev == (String)obj)
                    return stanice[i].ToString();
                i++;
            }
            return null;
        }

        /// <summary>
        /// Reverse lookup: the code's position in stan_vse picks the name at that position in
        /// oblast_.data. Code "B" at position 1 returns data[1]. An unknown code gives null.
        /// </summary>
        public Object conv_kod_2_obj(String kod)
        {
            List<String> st = hlavni_formular.staticVar.oblast_.data;
            int i = 0;
            foreach (char c in hlavni_formular.staticVar.oblast_.mapa_oblasti.stan_vse)
            {
                if (c.ToString() == kod)
                    return st[i];
                i++;
            }
            return null;
        }

        public void setCharakter(Boolean tranzit)
        {
            // A real index change raises char_vlaku_SelectedIndexChanged, which resets druh_vlak
            // and rebuilds stan_vych. Call this before setDruhVl, setStanVych and setTrasaVlaku,
            // or those values are lost or parsed with the wrong offset.
            if (tranzit)
                char_vlaku.SelectedIndex = SEL_CHAR_ZVNEJSKU;
            else
                char_vlaku.SelectedIndex = SEL_CHAR_ZVNITRKU;

            // When editing an Lv that starts inside the area, the train number is locked, because
            // changing it would retarget the parent-train link.
            if (T_DIALOG == hlavni_formular.T_EDIT && tranzit == false)
            {
                this.cis_vlaku.Enabled = false;
            }
        }

        public void setCisloVlaku(String cv)
        {
            // Stored before Value is set, because the assignment raises cis_vlaku_ValueChanged,
            // which needs the original number to suppress the warning in edit mode. A value
            // outside 1 to 99999 makes NumericUpDown throw ArgumentOutOfRangeException.
            cislo_vlastniho_vlaku = cv;
            cis_vlaku.Value = Convert.ToInt32(cv);
        }

        public void setCasOdj(String co)
        {
            // "9999" marks a random departure. Checking the box makes checkNahodne_CheckedChanged
            // set both fields to 99.
            if (co == "9999")
            {
                this.checkNahodne.Checked = true;
            }
            else
            {
                // Other values are "HHMM": "0735" gives hour 7 and minute 35.
                casHod.Value = Convert.ToInt32(co.Substring(0, 2));
                casMin.Value = Convert.ToInt32(co.Substring(2, 2));
            }
        }

        public void setDruhVl(String dv)
        {
            // FindString is a prefix search, while assigning SelectedItem needs an exact item
            // match. The selection raises druh_vlak_SelectedIndexChanged, which overwrites both
            // checkboxes, so setNutnNast and setZastavkovy must come after this call.
            String pom = dv.Trim();
            if (druh_vlak.FindString(pom) > -1)
                druh_vlak.SelectedItem = pom;
        }

        public void setZastavkovy(bool z)
        {
            check_zastavkovy.Checked = z;
        }

        public void setStanVych(String sv)
        {
            // The flag keeps the SelectedIndexChanged handler from starting a route search on a
            // half-loaded record. The same pattern is used in setStanSpecial and setStanKon.
            nekntrl_zm_trasy = true;
            if (sv != null)
            {
                stan_vych.SelectedItem = conv_kod_2_obj(sv);
            }
            else
                stan_vych.SelectedIndex = -1;
            nekntrl_zm_trasy = false;
        }

        public void setStanSpecial(String ss)
        {
            nekntrl_zm_trasy = true;
            if (ss != null)
            {
                stan_special.SelectedItem = conv_kod_2_obj(ss);
            }
            else
                stan_special.SelectedIndex = -1;
            nekntrl_zm_trasy = false;
        }

        public void setStanKon(String sk)
        {
            nekntrl_zm_trasy = true;
            if (sk != null)
            {
                stan_kon.SelectedItem = conv_kod_2_obj(sk);
            }
            else
                stan_kon.SelectedIndex = -1;
            nekntrl_zm_trasy = false;
        }

        public void setOmJizdy(String om)
        {
            // "P" gives index 3 ("náhodně"). An unknown code gives -1, which clears the selection.
            jede.SelectedIndex = str_omezeni_2_index(om);
        }

        public void setRychl(String r)
        {
            // "22" gives index 4 ("80"). An unknown code gives -1.
            this.rychlost.SelectedIndex = str_rychl_2_index(r);
        }

        public void setMimoradnost(String m)
        {
            // Codes: "!" is a random MZ, "?" is a random postrk, an upper-case station letter is a
            // postrk from that station, and a lower-case letter is an NTP in that station. For
            // example, "c" selects SEL_NTP and station "C".
            if (m != null)
            {
                // Checked first, so its handler enables list_spec and stan_mimor before any item
                // is chosen.
                check_spec.Checked = true;
                // "!" and "?" are tested first because they equal their own upper-case form and
                // would otherwise be taken as a station code.
                if (m == "!")
                    list_spec.SelectedIndex = SEL_NAH_MZ;
                else
                    if (m == "?")
                        list_spec.SelectedIndex = SEL_NAH_PK;
                    else
                        if (m.ToUpper() == m)
                        {
                            list_spec.SelectedIndex = SEL_POSTRK_Z;
                            stan_mimor.SelectedItem = conv_kod_2_obj(m.ToUpper());
                        }
                        else
                            if (m.ToLower() == m)
                            {
                                list_spec.SelectedIndex = SEL_NTP;
                                stan_mimor.SelectedItem = conv_kod_2_obj(m.ToUpper());
                            }
            }
        }

        public void setSmerJizdy(String sj)
        {
            smer_jizdy.SelectedIndex = najdi_index_smeru(sj);
        }

        public void setDelkaVlaku(String delka)
        {
            // Length is stored in tens of metres: "16" becomes 160. button_OK_Click divides by 10
            // again. Results outside 20 to 650 throw.
            delka_vl.Value = Convert.ToDecimal(delka + "0");
        }

        public void setNutnNast(Boolean nn)
        {
            this.check_nastupiste.Checked = nn;
        }

        public void setObratLoko(String ol)
        {
            if (ol != null)
            {
                // The original turnaround number is kept so the edited record's own number does
                // not show the "Použitý" warning.
                cislo_obratu_Lv = ol;
                cis_prechod_loko.Value = Convert.ToDecimal(ol);
            }
        }

        public void setStanCilLv(String scl)
        {
            nekntrl_zm_trasy = true;
            if (scl != null)
            {
                // The checkbox is checked after the selection, and its handler enables
                // stan_kon_Lv.
                stan_kon_Lv.SelectedItem = conv_kod_2_obj(scl);
                checkCilLv.Checked = true;
            }
            else
            {
                checkCilLv.Checked = false;
                stan_kon_Lv.SelectedIndex = -1;
            }
            nekntrl_zm_trasy = false;
        }

        public void setSmerJizdyNovy(String nsj)
        {
            if (nsj != null)
            {
                this.smer_jizdy_novy.SelectedIndex = najdi_index_smeru(nsj);
            }
        }

        public void setCisloVlakuNove(String cvn)
        {
            if (cvn != null)
            {
                // Stored before Value for the same own-number check as setObratLoko.
                cislo_noveho_vlaku = cvn;
                cis_noveho_vlaku.Value = Convert.ToDecimal(cvn);
            }
        }

        public void setTrasaVlaku(String trasa)
        {
            // The route is a series of 5-character segments: a station letter, a two-digit running
            // time and a two-digit dwell. "B0301C0500" gives B/03/01 and C/05/00. Leftover
            // characters at the end are dropped by the integer division.
            List<String> jr = new List<string>();
            int pocet_prvku = trasa.Length / 5;
            for (int i = 0; i < pocet_prvku; i++)
            {
                jr.Add(trasa.Substring(i * 5, 5));
            }

            jizdni_rad.Rows.Clear();
            int j = 0;
            // For an Lv starting inside the area, the first segment is the start station that
            // button_OK_Click prepends with "0000", so it gets no grid row. char_vlaku must
            // already be set.
            if (char_vlaku.SelectedIndex != SEL_CHAR_ZVNEJSKU)
            {
                j = 1;
            }

            jizdni_rad.Rows.Add(jr.Count-j);
            foreach (DataGridViewRow rad_tabulky in jizdni_rad.Rows)
            {
                if (!rad_tabulky.IsNewRow)
                {
                    DataGridViewComboBoxCell combobox_bunka = (DataGridViewComboBoxCell)rad_tabulky.Cells[0];
                    // The letter picks the cell item by position: "C" gives Items[2]. Converting
                    // through decimal drops the leading zero, so "03" is shown as "3".
                    combobox_bunka.Value = combobox_bunka.Items[conv_pismeno_2_index(jr[j][0].ToString())];
                    rad_tabulky.Cells[1].Value = Convert.ToDecimal(jr[j].Substring(1, 2)).ToString();
                    rad_tabulky.Cells[2].Value = Convert.ToDecimal(jr[j].Substring(3, 2)).ToString();
                    j++;
                }
            }
        }

        private int najdi_index_smeru(String smer)
        {
            // "S" gives 0, "L" gives 1 and anything else gives -1, which clears a combo selection.
            for (int i = 0; i < SMERY.Length; i++)
            {
                if (SMERY[i] == smer) return i;
            }
            return -1;
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // The designer sets DialogResult.Cancel on this button, so the caller sees Cancel.
            this.Close();
        }

        public int str_omezeni_2_index(String omezeni)
        {
            int vysled = -1;
            // Linear search. It returns the first match or -1. str_rychl_2_index works the same
            // way on MAX_RYCHL.
            for (int i = 0; i < OMEZ_JIZDY.GetLength(0); i++)
            {
                if (OMEZ_JIZDY[i] == omezeni)
                {
                    vysled = i;
                    break;
                }
            }

            return vysled;
        }

        public int str_rychl_2_index(String rychlost)
        {
            int vysled = -1;
            for (int i = 0; i < MAX_RYCHL.GetLength(0); i++)
            {
                if (MAX_RYCHL[i] == rychlost)
                {
                    vysled = i;
                    break;
                }
            }

            return vysled;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Always "HHMM". 7:05 becomes "0705", and a random departure (99:99) becomes "9999",
            // the marker setCasOdj recognises.
            data.cas_odj = casHod.Value.ToString("00") + casMin.Value.ToString("00");
            // Checks run in a fixed order. The first failure shows a message and returns with the
            // form still open. Fields of data assigned before that point keep their new values.
            if (druh_vlak.SelectedIndex >= 0)
            {
                data.vlak_druh = String.Format("{0,-3}", druh_vlak.SelectedItem.ToString()).Trim();
            }
            else
            {
                MessageBox.Show("Určete druh vlaku.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string conv;
            if ((conv = conv_obj_2_kod(stan_vych.SelectedItem)) != null)
            {
                data.stanice_vych = conv;
            }
            else
            {
                MessageBox.Show("Určete výchozí stanici.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // An Lv starting inside the area stores no start station. Its start is written instead
            // as the first route segment.
            if (char_vlaku.SelectedIndex == SEL_CHAR_ZVNITRKU)
            {
                data.stanice_vych = null;
            }

            if (cis_vlaku.Value > 0)
                data.cis_vlaku = cis_vlaku.Value.ToString();
            else
            {
                MessageBox.Show("Určete číslo vlaku.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // No turnaround station gives null.
            data.stanice_special = conv_obj_2_kod(stan_special.SelectedItem);
            if ((conv = conv_obj_2_kod(stan_kon.SelectedItem)) != null)
            {
                data.stanice_kon = conv;
            }
            else
            {
                MessageBox.Show("Určete cílovou stanici.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An Lv destination is stored only when the box is checked and a station is selected.
            // Otherwise any earlier value is cleared.
            if (checkCilLv.Checked && stan_kon_Lv.SelectedIndex > -1)
            {
                data.stanice_kon_Lv = conv_obj_2_kod(stan_kon_Lv.SelectedItem);
            }
            else 
            {
                data.stanice_kon_Lv = null;
            }
            data.omez_jizdy = OMEZ_JIZDY[jede.SelectedIndex];

            if (rychlost.SelectedIndex == -1)
            {
                MessageBox.Show("Určete rychlost vlaku.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
                data.rychlost = MAX_RYCHL[rychlost.SelectedIndex];

            // 160 m becomes 16 and is written as "16". 20 m is written as "02".
            data.delka = (delka_vl.Value / 10).ToString("00");
            data.nutn_nast = check_nastupiste.Checked ? "T" : "F";
            // smer_jizdy cannot be changed by the user. It is filled by proved_kontrolu_trasy or
            // setSmerJizdy, so -1 means no route was found.
            if (smer_jizdy.SelectedIndex == -1)
            {
                MessageBox.Show("Trasa vlaku nebyla nalezena.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            data.smer = SMERY[smer_jizdy.SelectedIndex];
            // With no new direction selected, smer_novy is left as it was.
            if (smer_jizdy_novy.SelectedIndex > -1)
                data.smer_novy = SMERY[smer_jizdy_novy.SelectedIndex];

            // Zero in either field means the number is absent and is stored as null.
            data.cis_nove_vlaku = cis_noveho_vlaku.Value > 0 ? cis_noveho_vlaku.Value.ToString() : null;
            data.cis_obratu_loko = cis_prechod_loko.Value > 0 ? cis_prechod_loko.Value.ToString() : null;
            data.vlak_zastavkovy = check_zastavkovy.Checked;

            if (check_spec.Checked)
            {
                // Only the station-bound types need stan_mimor. The random types store fixed
                // markers.
                if ((list_spec.SelectedIndex == SEL_POSTRK_Z || list_spec.SelectedIndex == SEL_NTP) && stan_mimor.SelectedIndex == -1)
                {
                    MessageBox.Show("Určete stanici mimořádnosti.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                switch (list_spec.SelectedIndex)
                {
                    // The case of the station code tells the two station-bound types apart, the
                    // reverse of setMimoradnost.
                    case SEL_POSTRK_Z: data.vlak_mimor = conv_obj_2_kod(stan_mimor.SelectedItem).ToUpper();
                        break;
                    case SEL_NTP: data.vlak_mimor = conv_obj_2_kod(stan_mimor.SelectedItem).ToLower();
                        break;
                    case SEL_NAH_PK: data.vlak_mimor = "?";
                        break;
                    case SEL_NAH_MZ: data.vlak_mimor = "!";
                        break;
                    // With the box checked but no type selected, "!" is stored.
                    default: data.vlak_mimor = "!";
                        break;
                }
            }
            else
            {
                data.vlak_mimor = null;
            }

            data.trasa_vlaku = "";
            // The inner start station is stored as a segment with zero running time and zero
            // dwell, which setTrasaVlaku skips again.
            if (char_vlaku.SelectedIndex == SEL_CHAR_ZVNITRKU)
                data.trasa_vlaku += conv_obj_2_kod(stan_vych.SelectedItem) + "0000";
            foreach (DataGridViewRow rad_tabulky in jizdni_rad.Rows)
            {
                if (!rad_tabulky.IsNewRow)
                {
                    DataGridViewComboBoxCell combobox_bunka = (DataGridViewComboBoxCell)rad_tabulky.Cells[0];
                    // The cell's item index becomes the station letter, and each number is padded
                    // to two digits: "3" becomes "03". Each value must stay within two digits so
                    // setTrasaVlaku can split the string back.
                    data.trasa_vlaku += conv_index_2_pismeno(combobox_bunka.Items.IndexOf(rad_tabulky.Cells[0].Value));
                    data.trasa_vlaku += rad_tabulky.Cells[1].Value.ToString().PadLeft(2, '0');
                    data.trasa_vlaku += rad_tabulky.Cells[2].Value.ToString().PadLeft(2, '0');
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void check_spec_CheckedChanged(object sender, EventArgs e)
        {
            // Both combos follow the checkbox. Unchecking also clears them, so no leftover
            // selection reaches button_OK_Click.
            stan_mimor.Enabled = list_spec.Enabled = check_spec.Checked;
            if (!check_spec.Checked)
            {
                stan_mimor.SelectedIndex = list_spec.SelectedIndex = -1;
            }
        }

        private void list_spec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the postrk-from-station and NTP types need a station. For the random types the
            // station is disabled and cleared.
            stan_mimor.Enabled = (list_spec.SelectedIndex == SEL_NTP || list_spec.SelectedIndex == SEL_POSTRK_Z);
            if (!stan_mimor.Enabled)
            {
                stan_mimor.SelectedIndex = -1;
            }
        }

        private void delka_vl_ValueChanged(object sender, EventArgs e)
        {
            // Snaps to tens with decimal banker's rounding: 165 gives 16.5, which rounds to 16, so
            // 160; 175 rounds to 18, so 180. The assignment raises the event again, but the value
            // no longer changes, so the recursion stops.
            delka_vl.Value = Math.Round(delka_vl.Value / 10) * 10;
        }

        private bool je_vlak_osobni_dopravy(string dv)
        {
            // Every passenger type in both families returns true, which sets "Nutnost nástupiště".
            // Freight and locomotive types return false.
            switch (dv)
            {
                case "Sv":
                case "Os":
                case "Sp":
                case "R":
                case "Ex":
                case "IC":
                case "EC":
                case "EN":
                case "MOs":
                case "MSp":
                case "MR":
                case "MEx":
                case "MIC":
                case "MEC":
                case "MEN":
                    return true;
                default: return false;
            }
        }

        public bool je_typicky_zastavkovy(string dv)
        {
            return (dv == "Os" || dv == "MOs");
        }

        private void druh_vlak_SelectedIndexChanged(object sender, EventArgs e)
        {
            string dv = (String)druh_vlak.SelectedItem;
            // These checkboxes are overwritten on every type change, so values loaded earlier by
            // setNutnNast and setZastavkovy are lost if the type is selected after them.
            check_nastupiste.Checked = je_vlak_osobni_dopravy(dv);

            if (T_DIALOG == hlavni_formular.T_NOVY)
            {
                check_zastavkovy.Checked = je_typicky_zastavkovy(dv);
            }

            // dv is null when the index is reset to -1 in char_vlaku_SelectedIndexChanged.
            if (dv == "Lv")
            {
                // A locomotive train gets 20 m, the minimum of delka_vl, and 80 km/h.
                delka_vl.Value = 20;
                rychlost.SelectedItem = "80";
            }
        }

        /// <summary>
        /// Recomputes the route from the start, turnaround and end stations and rebuilds the grid.
        /// The search runs when the turnaround station differs from both ends, or when an end is
        /// set for an Lv starting inside the area. If the turnaround equals the start or the end,
        /// nothing happens.
        /// </summary>
        private void proved_kontrolu_trasy()
        {
            if (conv_obj_2_kod(stan_vych.SelectedItem) != conv_obj_2_kod(stan_special.SelectedItem) && 
                conv_obj_2_kod(stan_kon.SelectedItem) != conv_obj_2_kod(stan_special.SelectedItem) ||
                (stan_kon.SelectedIndex != -1 && char_vlaku.SelectedIndex == SEL_CHAR_ZVNITRKU))
            { //test, jestli obrat ve výchozí stanici nebo neplatné vstupní data
                // A route from A back to A needs a turnaround station. Without one, the user is
                // asked for it and no search runs.
                if (stan_special.SelectedIndex == -1 && conv_obj_2_kod(stan_vych.SelectedItem) == conv_obj_2_kod(stan_kon.SelectedItem))
                {
                    MessageBox.Show("Musíte určit obratovou stanici!", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    stan_special.Focus();
                    return;
                }
                string vych = conv_obj_2_kod(stan_vych.SelectedItem);
                string kon = conv_obj_2_kod(stan_kon.SelectedItem);
                string spec = conv_obj_2_kod(stan_special.SelectedItem);
                graf mapa = hlavni_formular.staticVar.oblast_.mapa_oblasti;

                // Passing null for spec lets the graph choose the path freely. A null result
                // leaves the grid and direction unchanged.
                List<cast_trasy> mp = mapa.najdi_cestu(vych, kon, spec);

                if (mp != null)
                {
                    int uvrati = 0;
                    foreach (cast_trasy obsah in mp)
                    {
                        if (obsah.uvrat)
                            uvrati++;
                    }
                    // A train entering from outside may reverse once. An Lv starting inside may
                    // not reverse at all.
                    int max_uvratu = 1;
                    if (char_vlaku.SelectedIndex == SEL_CHAR_ZVNEJSKU)
                        max_uvratu = 1;
                    else
                        max_uvratu = 0;
                    if (uvrati > max_uvratu)
                    {
                        jizdni_rad.Rows.Clear();
                        MessageBox.Show(String.Format("Nelze provést tolik úvratí! (nalezeno = {0}, max = {1})", uvrati, max_uvratu) , "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // These selection changes are made without nekntrl_zm_trasy. Clearing
                        // stan_special runs the check again without the turnaround station.
                        // Clearing stan_kon ends the check, because no end is selected.
                        if (max_uvratu == 1)
                        {
                            stan_special.SelectedIndex = -1;
                            smer_jizdy_novy.SelectedIndex = -1;
                        }
                        else
                        {
                            stan_kon.SelectedIndex = -1;
                        }
                        return;
                    }

                    // mp includes the start node, so 21 nodes give the maximum of 20 grid rows.
                    // With 22 nodes the end station is cleared.
                    int max_zastavek = 20;
                    if (mp.Count > max_zastavek+1)
                    {
                        MessageBox.Show(String.Format("Trasa je příliš dlouhá! (počet nácestných dopraven = {0}, max = {1})", mp.Count-1, max_zastavek) , "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        nekntrl_zm_trasy = true;
                        stan_kon.SelectedIndex = -1;
                        nekntrl_zm_trasy = false;
                        return;
                    }
                    // The first segment's direction becomes the train's direction.
                    smer_jizdy.SelectedIndex = najdi_index_smeru(mp[0].smer);
                    if (uvrati > 0)
                    {
                        // Only the first reversal is used. Its node becomes the turnaround
                        // station, with the flag set so the selection does not start a new search,
                        // and its segment gives the new direction.
                        foreach (cast_trasy obsah in mp)
                        {
                            if (obsah.uvrat)
                            {
                                nekntrl_zm_trasy = true;
                                stan_special.SelectedItem = conv_kod_2_obj(obsah.uzel.nazev);
                                this.smer_jizdy_novy.SelectedIndex = najdi_index_smeru(obsah.smer);
                                // A reversal normally goes with a new train number, so the user is
                                // reminded while the new number is still 0.
                                if (cis_noveho_vlaku.Value < 1 && stan_special.SelectedItem != null)
                                {
                                    MessageBox.Show(String.Format("Nezapomeňte zadat nové číslo vlaku z dopravny {0}.", stan_special.SelectedItem.ToString()), "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    cis_noveho_vlaku.Focus();
                                }
                                nekntrl_zm_trasy = false;
                                break;
                            }
                        }
                    }

                    jizdni_rad.Rows.Clear();
                    // One row is added for each path node after the start. mp[j] with j from 1
                    // gives each row's station.
                    jizdni_rad.Rows.Add(mp.Count - 1);
                    int j = 1;
                    foreach (DataGridViewRow rad_tabulky in jizdni_rad.Rows)
                    {
                        if (!rad_tabulky.IsNewRow)
                        {
                            DataGridViewComboBoxCell combobox_bunka = (DataGridViewComboBoxCell)rad_tabulky.Cells[0];
                            combobox_bunka.Value = combobox_bunka.Items[conv_pismeno_2_index(mp[j].uzel.nazev)];
                            // Running times start at 0. btn_jizd_doby_Click fills them in later.
                            rad_tabulky.Cells[1].Value = "0";

                            // Os and MOs get a one-minute dwell at each station not listed in
                            // mapa.nezastavky. All others pass through with 0.
                            if (((string)druh_vlak.SelectedItem == "MOs" || (string)druh_vlak.SelectedItem == "Os") && !mapa.nezastavky.Contains(mp[j].uzel.nazev))
                                rad_tabulky.Cells[2].Value = "1";
                            else
                                rad_tabulky.Cells[2].Value = "0";
                            j++;
                        }
                    }
                }
            }
        }

        private void stan_vych_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A search needs both ends and is skipped during code-driven changes.
            if (stan_kon.SelectedIndex > -1 && stan_vych.SelectedIndex > -1 && !nekntrl_zm_trasy)
                proved_kontrolu_trasy();
        }

        private void stan_special_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (stan_vych.SelectedIndex != -1 && stan_kon.SelectedIndex != -1 && !nekntrl_zm_trasy)
                proved_kontrolu_trasy();
        }

        private void stan_kon_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For an Lv starting inside the area, stan_vych is locked, so choosing the end alone
            // is enough to start the search.
            if (stan_vych.SelectedIndex > -1 || char_vlaku.SelectedIndex == SEL_CHAR_ZVNITRKU)
                if (!nekntrl_zm_trasy)
                    proved_kontrolu_trasy();
        }

        private void char_vlaku_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Station names are looked up by alphabet index, so nazvy_stanic has to be ordered the
            // same as the letters A to Z.
            List<string> nazvy_stanic = hlavni_formular.staticVar.vrat_stanice();
            string obj = "";
            string pismeno = "";
            int i = 0;
            if (char_vlaku.SelectedIndex == SEL_CHAR_ZVNITRKU)
            {
                // An inside start forces type Lv, whose handler sets the length and speed. Route
                // inputs are locked, and start stations come from STAN_SPEC_MIMO. Clearing Items
                // also drops the current start selection.
                druh_vlak.SelectedItem = "Lv";
                druh_vlak.Enabled = false;
                stan_vych.Enabled = false;
                stan_special.Enabled = false;
                stan_kon.Enabled = false;
                checkCilLv.Enabled = false;
                check_spec.Enabled = false;
                cis_prechod_loko.Enabled = false;
                stan_special.SelectedIndex = -1;

                stan_vych.Items.Clear();
                foreach (char c in STAN_SPEC_MIMO)
                {
                    pismeno = c.ToString();
                    i = conv_pismeno_2_index(pismeno);
                    obj = nazvy_stanic[i];
                    stan_vych.Items.Add(obj);
                }
            }
            else
            {
                // Going back to a train from outside clears the type and rebuilds the start list
                // from STAN_VYCH with nothing selected, so the user has to pick them again.
                druh_vlak.SelectedIndex = -1;
                druh_vlak.Enabled = true;
                stan_vych.Enabled = true;
                stan_special.Enabled = true;
                stan_kon.Enabled = true;
                checkCilLv.Enabled = true;
                check_spec.Enabled = true;
                cis_prechod_loko.Enabled = true;
                stan_vych.Items.Clear();
                foreach (char c in STAN_VYCH)
                {
                    pismeno = c.ToString();
                    i = conv_pismeno_2_index(pismeno);
                    obj = nazvy_stanic[i];
                    stan_vych.Items.Add(obj);
                }
                stan_vych.SelectedIndex = -1;
            }
        }

        private void stan_special_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click on the turnaround combo clears it, the same as the delete button.
            if (e.Button == MouseButtons.Right)
                button1_Click(sender, e);
        }

        private void schema_Click(object sender, EventArgs e)
        {
            // The full-size map is read from data/<area name>.gif under the working directory and
            // shown modally.
            string soubor = Path.Combine(hlavni_formular.staticVar.pracovniAdresar, "data", hlavni_formular.staticVar.oblast_.nazev + ".gif");
            velke_schema vsch = new velke_schema(soubor);
            vsch.ShowDialog();
        }

        private void stan_kon_Lv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Checks only that the locomotive can run from the turnaround station to its own
            // destination without reversing. It warns but keeps the selection.
            if (stan_kon_Lv.SelectedIndex > -1 && !nekntrl_zm_trasy)
            {
                if (stan_special.SelectedIndex > -1)
                {
                    String start = conv_obj_2_kod(stan_special.SelectedItem);
                    String cil = conv_obj_2_kod(stan_kon_Lv.SelectedItem);
                    graf mapa = hlavni_formular.staticVar.oblast_.mapa_oblasti;
                    List<cast_trasy> mp = mapa.najdi_cestu(start, cil, null);
                    int uvrati = 0;
                    foreach (cast_trasy obsah in mp)
                    {
                        if (obsah.uvrat)
                            uvrati++;
                    }
                    if (uvrati > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("moc uvrati");
                        return;
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show("Urcete cilovou stanici kmenoveho vlaku");
            }

        }

        private void checkCilLv_CheckedChanged(object sender, EventArgs e)
        {
            // The Lv destination can be chosen only while the box is checked. button_OK_Click also
            // ignores it when the box is unchecked.
            stan_kon_Lv.Enabled = checkCilLv.Checked;
        }

        private void napoveda_Click(object sender, EventArgs e)
        {
            hlavni_formular.staticVar.UkazNapovedu("Popis_dat_GVD.pdf");
        }

        public void nastav_kmenovy_vlak_k_Lv(String k_vlaku)
        {
            // Looks for the parent train whose locomotive turnaround number is k_vlaku and that
            // has an Lv destination. The first match wins. No match sets null.
            foreach (radek rd in hlavni_formular.staticVar.radkyVlaku)
            {
                if (rd.cis_obratu_loko == k_vlaku && rd.stanice_kon_Lv != null)
                {
                    this.kmenovy_vlak_k_Lv = rd;
                    return;
                }
            }
            this.kmenovy_vlak_k_Lv = null;
        }

        public radek najdi_vlak_podle_cisla(String cis)
        {
            // Returns the first record whose train number equals cis, or null. The next two
            // methods search the new-number and locomotive-turnaround fields the same way.
            foreach (radek rd in hlavni_formular.staticVar.radkyVlaku)
            {
                if (rd.cis_vlaku == cis)
                {
                    return rd;
                }
            }
            return null;
        }

        public radek najdi_vlak_podle_cisla_lamacky(String cis)
        {
            foreach (radek rd in hlavni_formular.staticVar.radkyVlaku)
            {
                if (rd.cis_nove_vlaku == cis)
                {
                    return rd;
                }
            }
            return null;
        }

        public radek najdi_vlak_podle_cisla_obratuLv(String cis)
        {
            foreach (radek rd in hlavni_formular.staticVar.radkyVlaku)
            {
                if (rd.cis_obratu_loko == cis)
                {
                    return rd;
                }
            }
            return null;
        }

        private void cis_vlaku_ValueChanged(object sender, EventArgs e)
        {
            // A number already used as a train number or a new train number counts as taken. That
            // check wins over the Lv link below.
            radek tmp = najdi_vlak_podle_cisla(cis_vlaku.Value.ToString());
            if (tmp == null)
            {
                tmp = najdi_vlak_podle_cisla_lamacky(cis_vlaku.Value.ToString());
            }
            bool lamacka = false;
            if (tmp != null)
            {
                lamacka = true;
            }

            nastav_kmenovy_vlak_k_Lv(cis_vlaku.Value.ToString());
            if (kmenovy_vlak_k_Lv != null || lamacka)
            {
                if (tmp == null)
                {
                    this.varovani_pouzit.Visible = false;
                    // The number belongs to a parent train's locomotive, so the dialog switches to
                    // an Lv starting inside the area. The parent's turnaround station becomes the
                    // start and its Lv destination the end. The start goes first, so selecting the
                    // end starts the route search.
                    if (char_vlaku.SelectedIndex != SEL_CHAR_ZVNITRKU)
                        char_vlaku.SelectedIndex = SEL_CHAR_ZVNITRKU;
                    stan_vych.SelectedItem = conv_kod_2_obj(kmenovy_vlak_k_Lv.stanice_special);
                    stan_kon.SelectedItem = conv_kod_2_obj(kmenovy_vlak_k_Lv.stanice_kon_Lv);
                }
                else
                {
                    // In edit mode, the record's own number is not reported as used.
                    if (T_DIALOG == hlavni_formular.T_EDIT && cislo_vlastniho_vlaku == tmp.cis_vlaku)
                    {
                        this.varovani_pouzit.Visible = false;
                    }
                    else
                    {
                        this.varovani_pouzit.Visible = true;
                        this.Focus();
                    }
                }
            }
            else
            {                
                this.varovani_pouzit.Visible = false;
                // A free number that is not linked to any locomotive returns the dialog to a train
                // entering from outside, which clears the type and the start station.
                if (char_vlaku.SelectedIndex != SEL_CHAR_ZVNEJSKU)
                        char_vlaku.SelectedIndex = SEL_CHAR_ZVNEJSKU;
            }
        }

        private void checkNahodne_CheckedChanged(object sender, EventArgs e)
        {
            // Without the flag, casHod_ValueChanged would wrap 99 back to 0. Unchecking the box
            // resets the time to 00:00.
            nekntrl_zm_casu = true;
            casMin.Value = checkNahodne.Checked ? 99 : 0;
            casHod.Value = checkNahodne.Checked ? 99 : 0;
            nekntrl_zm_casu = false;

            casHod.Enabled = casMin.Enabled = !checkNahodne.Checked;
        }

        private void casMin_ValueChanged(object sender, EventArgs e)     
        {
            if (!nekntrl_zm_casu)
            {
                // Minutes wrap and carry into the hour. At 23:59, one more minute gives 60, which
                // becomes 0 and raises the hour to 24. The hour handler then wraps that to 0,
                // giving 00:00.
                if (casMin.Value < 0)
                {
                    casMin.Value = 59;
                    casHod.Value--;
                }
                if (casMin.Value > 59)
                {
                    casMin.Value = 0;
                    casHod.Value++;
                }
            }
        }

        private void casHod_ValueChanged(object sender, EventArgs e)    
        {
            if (!nekntrl_zm_casu)
            {
               // Hours wrap 24 to 0 and -1 to 23. The range is 0 to 23, except for the 99 random
               // marker.
               if (casHod.Value > 23)
                {
                    casHod.Value = 0;
                }
                if (casHod.Value < 0)
                {
                    casHod.Value = 23;
                }
            }
        }

        private void btn_jizd_doby_Click(object sender, EventArgs e)
        {
            // Fills only the running-time column, for the rows proved_kontrolu_trasy built. It
            // repeats the same path search and expects the rows to line up with mp[1] onward.
            string vych = conv_obj_2_kod(stan_vych.SelectedItem);
            string kon = conv_obj_2_kod(stan_kon.SelectedItem);
            string spec = conv_obj_2_kod(stan_special.SelectedItem);
            graf mapa = hlavni_formular.staticVar.oblast_.mapa_oblasti;
            // Returns without a message when the turnaround station equals an end. This includes
            // the case where none of the three is selected.
            if (spec == vych || spec == kon)
                return;
            List<cast_trasy> mp = mapa.najdi_cestu(vych, kon, spec);

            if (rychlost.SelectedIndex > -1)
            {
                if (mp != null)
                {
                    // The speed code times 60 is the vmax passed on: code "22" gives 1320.
                    int vmax = Convert.ToInt32(MAX_RYCHL[rychlost.SelectedIndex]) * 60;
                    String start = mp[0].uzel.nazev;
                    String dalsi;
                    int j = 1;
                    foreach (DataGridViewRow rad_tabulky in jizdni_rad.Rows)
                    {
                        if (!rad_tabulky.IsNewRow)
                        {
                            dalsi = mp[j].uzel.nazev;
                            // Each row gets the time from the previous node to its own node,
                            // rounded up to whole minutes. start then moves forward one node.
                            // Dwell values are left unchanged.
                            rad_tabulky.Cells[1].Value = ((int)Math.Ceiling(hlavni_formular.staticVar.oblast_.pocit_JD.vrat_jizdni_dobu(start, dalsi, vmax))).ToString();
                            j++;
                            start = dalsi;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("nepodarilo se najit trasu", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show("Určete rychlost vlaku.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        private void cis_vlaku_Leave(object sender, EventArgs e)
        {
            // Runs the same number check again when focus leaves the field.
            cis_vlaku_ValueChanged(sender, e);
        }

        private void cis_prechod_loko_ValueChanged(object sender, EventArgs e)
        {
            // A turnaround number already used for another locomotive, or as a new train number,
            // shows the warning. In edit mode, the record's own number is excused.
            radek tmp = najdi_vlak_podle_cisla_obratuLv(cis_prechod_loko.Value.ToString());
            if (tmp == null)
            {
                tmp = najdi_vlak_podle_cisla_lamacky(cis_prechod_loko.Value.ToString());
            }
            varovani_pouzit_Lv.Visible = !(tmp == null);
            if(T_DIALOG == hlavni_formular.T_EDIT && tmp != null && cislo_obratu_Lv == tmp.cis_obratu_loko)
            {
                varovani_pouzit_Lv.Visible = false;
            }
        }

        private void cis_noveho_vlaku_ValueChanged(object sender, EventArgs e)
        {
            // A new number is checked against both train numbers and new numbers. In edit mode,
            // the record's own value is excused.
            radek tmp = najdi_vlak_podle_cisla(cis_noveho_vlaku.Value.ToString());
            if (tmp == null)
                tmp = najdi_vlak_podle_cisla_lamacky(cis_noveho_vlaku.Value.ToString());
            varovani_pouzit_nove.Visible = !(tmp == null);
            if (T_DIALOG == hlavni_formular.T_EDIT && tmp != null && cislo_noveho_vlaku == tmp.cis_nove_vlaku)
            {
                varovani_pouzit_nove.Visible = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing the turnaround station raises its handler, which recomputes the route
            // without it.
            stan_special.SelectedIndex = -1;
        }

        private void button1_MouseEnter(object sender, EventArgs e)
        {
            // Turns red while the pointer is over the button. Leaving restores the system text
            // colour.
            button1.ForeColor = Color.Red;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            button1.ForeColor = SystemColors.ControlText;
        }

        private void casHod_Enter(object sender, EventArgs e)
        {
            // Selecting the text on entry makes typing replace the value. The lengths cover each
            // field's digits: 2 for time, 5 for numbers up to 99999, and 3 for lengths up to 650.
            casHod.Select(0, 2);
        }

        private void cis_vlaku_Enter(object sender, EventArgs e)
        {
            cis_vlaku.Select(0,5);
        }

        private void casMin_Enter(object sender, EventArgs e)
        {
            casMin.Select(0, 2);
        }

        private void delka_vl_Enter(object sender, EventArgs e)
        {
            delka_vl.Select(0, 3);
        }

        private void cis_noveho_vlaku_Enter(object sender, EventArgs e)
        {
            cis_noveho_vlaku.Select(0, 5);
        }

        private void cis_prechod_loko_Enter(object sender, EventArgs e)
        {
            this.cis_prechod_loko.Select(0, 5);
        }
    }
}
