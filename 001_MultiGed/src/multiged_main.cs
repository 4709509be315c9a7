/*
 * Parses fixed-width train timetable lines into row objects and writes them back, asks the user
 * how to copy trains, draws a time-distance timetable chart as bitmaps, and shows a picture in a
 * small window. radek reads each field from a fixed column and export rebuilds the same layout.
 * kreslic_GVD first reads a section file that gives each section's vertical position and flags,
 * and draws the station names into a left-margin bitmap. vykresli_GVD then draws a 24-hour grid
 * and every train from the shared static list hlavni_formular.staticVar.radkyVlaku. Each train is
 * drawn section by section along its route string, with segments that cross midnight drawn twice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MultiGed {
	/// <summary>
	/// Hands out consecutive IDs starting at 0.
	/// </summary>
	internal class ID_sekvencr {
		long ID;

		public ID_sekvencr() {
			ID = 0;
		}

		/// <summary>
		/// Post-increment returns the current value before advancing, so the first call gives 0 and
		/// the second gives 1.
		/// </summary>
		public long noveID() {
			return ID++;
		}
	}

	/// <summary>
	/// One timetable row kept as column strings; a blank optional column is stored as null rather
	/// than a space.
	/// </summary>
	public class radek {
		public string cas_odj;
		public string stanice_vych;
		public string stanice_special;
		public string stanice_kon;
		public string stanice_kon_Lv;
		public string omez_jizdy;
		public string rychlost;
		public string vlak_mimor;
		public string cis_vlaku;
		public string vlak_druh;
		public string cis_nove_vlaku;
		public string cis_obratu_loko;
		public string smer;
		public string delka;
		public string nutn_nast;
		public string obrat;
		public string smer_novy;
		public string trasa_vlaku;
		public bool vlak_zastavkovy;
		public string ID;

		public radek() {
		}

		/// <summary>
		/// _r must have at least 144 characters, because the route is read from index 44 to 143; a
		/// shorter line throws ArgumentOutOfRangeException. Columns 0, 6, 11, 24, 27–29 and 38 are
		/// not read, and obrat is left null. stanice_kon, omez_jizdy, smer and nutn_nast keep a
		/// space instead of becoming null.
		/// </summary>
		public radek(string _r, long _ID) {
			cis_vlaku = _r.Substring(1, 5).Trim();
			cas_odj = _r.Substring(7, 4).Trim();
			vlak_druh = _r.Substring(12, 3).Trim();
			vlak_zastavkovy = _r[15] == 'z';
			stanice_vych = _r[16].ToString();
			if (stanice_vych == " ") stanice_vych = null;
			stanice_special = _r[17].ToString();
			if (stanice_special == " ") stanice_special = null;
			stanice_kon = _r[18].ToString();
			omez_jizdy = _r[19].ToString();
			rychlost = _r.Substring(20, 2).Trim();
			vlak_mimor = _r[22].ToString();
			if (vlak_mimor == " ") vlak_mimor = null;
			smer = _r[23].ToString();
			delka = _r.Substring(25, 2).Trim();
			nutn_nast = _r[30].ToString();
			cis_obratu_loko = _r.Substring(31, 5).Trim();
			if (cis_obratu_loko == "")
				cis_obratu_loko = null;
			stanice_kon_Lv = _r[36].ToString();
			if (stanice_kon_Lv == " ") stanice_kon_Lv = null;
			smer_novy = _r[37].ToString();
			if (smer_novy == " ") smer_novy = null;
			cis_nove_vlaku = _r.Substring(39, 5).Trim();
			if (cis_nove_vlaku == "")
				cis_nove_vlaku = null;
			// The route is a run of 5-character groups that vykresli_vlak splits up; trimming
			// removes the trailing padding.
			trasa_vlaku = _r.Substring(44, 100).Trim();
			ID = _ID.ToString();
		}

		/// <summary>
		/// Copies every field, including obrat, but takes a new ID, so the copy counts as a
		/// separate row.
		/// </summary>
		public radek(radek vzor, long _ID) {
			cas_odj = vzor.cas_odj;
			stanice_vych = vzor.stanice_vych;
			stanice_special = vzor.stanice_special;
			stanice_kon = vzor.stanice_kon;
			stanice_kon_Lv = vzor.stanice_kon_Lv;
			omez_jizdy = vzor.omez_jizdy;
			rychlost = vzor.rychlost;
			vlak_mimor = vzor.vlak_mimor;
			cis_vlaku = vzor.cis_vlaku;
			vlak_druh = vzor.vlak_druh;
			cis_nove_vlaku = vzor.cis_nove_vlaku;
			cis_obratu_loko = vzor.cis_obratu_loko;
			smer = vzor.smer;
			delka = vzor.delka;
			nutn_nast = vzor.nutn_nast;
			obrat = vzor.obrat;
			smer_novy = vzor.smer_novy;
			trasa_vlaku = vzor.trasa_vlaku;
			vlak_zastavkovy = vzor.vlak_zastavkovy;
			ID = _ID.ToString();
		}

		/// <summary>
		/// Rebuilds the columns that the parser reads. cas_odj and rychlost have no width here, so
		/// the columns line up only when they hold 4 and 2 characters. A one-digit delka gets a
		/// leading zero ("5" becomes "05"), and a null cis_obratu_loko formats as empty and is
		/// padded to five spaces by {13,5}.
		/// </summary>
		public string export() {
			string format = "x{0,5} {1} {2,-3}{3}{4}{5}{6}{7}{8}{9}{10} {11} T {12}{13,5}{14}{15} {16,5}{17}";
			string r = string.Format(format,
				cis_vlaku,
				cas_odj,
				vlak_druh,
				vlak_zastavkovy ? "z" : " ",
				stanice_vych != null ? stanice_vych : " ",
				stanice_special != null ? stanice_special : " ",
				stanice_kon != null ? stanice_kon : " ",
				omez_jizdy,
				rychlost,
				vlak_mimor != null ? vlak_mimor : " ",
				smer,
				delka.Length < 2 ? "0" + delka : delka,
				nutn_nast,
				cis_obratu_loko,
				stanice_kon_Lv != null ? stanice_kon_Lv : " ",
				smer_novy != null ? smer_novy : " ",
				cis_nove_vlaku != null ? cis_nove_vlaku : " ",
				trasa_vlaku);
			// Pads to 144 characters and appends 'x', so each line is 145 long and parses back
			// with the route in columns 44–143.
			return string.Format("{0,-144}x", r);
		}
	}

	/// <summary>
	/// Modal dialog that collects the number of copies, a time increment and a train-number
	/// increment for copying trains.
	/// </summary>
	public class form_kopirovat_vlaky : Form {
		private System.ComponentModel.IContainer components;

		private NumericUpDown pocet_kopii;
		private Label label1;
		private Label label2;
		private NumericUpDown prirustek_hod;
		private NumericUpDown prirustek_min;
		private NumericUpDown prirustek_c_v;
		private Label label3;
		private Button btn_OK;
		private Button btn_storno;
		private Label label4;

		/// <summary>
		/// Valid only after OK; the caller reads these three fields once the dialog closes.
		/// </summary>
		public int i_pocet_kopii;
		public int i_prirustek_cas;
		public int i_prirustek_cislo;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.pocet_kopii = new NumericUpDown();
			this.label1 = new Label();
			this.label2 = new Label();
			this.prirustek_hod = new NumericUpDown();
			this.prirustek_min = new NumericUpDown();
			this.prirustek_c_v = new NumericUpDown();
			this.label3 = new Label();
			this.btn_OK = new Button();
			this.btn_storno = new Button();
			this.label4 = new Label();
			((System.ComponentModel.ISupportInitialize)(this.pocet_kopii)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prirustek_hod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prirustek_min)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prirustek_c_v)).BeginInit();
			this.SuspendLayout();
			// 
			// pocet_kopii
			// 
			this.pocet_kopii.Location = new System.Drawing.Point(124, 7);
			this.pocet_kopii.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.pocet_kopii.Name = "pocet_kopii";
			this.pocet_kopii.Size = new System.Drawing.Size(44, 20);
			this.pocet_kopii.TabIndex = 0;
			this.pocet_kopii.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.pocet_kopii.Enter += new System.EventHandler(this.pocet_kopii_Enter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Počet kopií";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Přírůstek času";
			// 
			// prirustek_hod
			// 
			this.prirustek_hod.Location = new System.Drawing.Point(124, 33);
			this.prirustek_hod.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
			this.prirustek_hod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.prirustek_hod.Name = "prirustek_hod";
			this.prirustek_hod.Size = new System.Drawing.Size(45, 20);
			this.prirustek_hod.TabIndex = 3;
			this.prirustek_hod.Enter += new System.EventHandler(this.prirustek_hod_Enter);
			this.prirustek_hod.ValueChanged += new System.EventHandler(this.prirustek_hod_ValueChanged);
			// 
			// prirustek_min
			// 
			this.prirustek_min.Location = new System.Drawing.Point(183, 33);
			this.prirustek_min.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.prirustek_min.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.prirustek_min.Name = "prirustek_min";
			this.prirustek_min.Size = new System.Drawing.Size(49, 20);
			this.prirustek_min.TabIndex = 4;
			this.prirustek_min.Enter += new System.EventHandler(this.prirustek_min_Enter);
			this.prirustek_min.ValueChanged += new System.EventHandler(this.prirustek_min_ValueChanged);
			// 
			// prirustek_c_v
			// 
			this.prirustek_c_v.Location = new System.Drawing.Point(124, 59);
			this.prirustek_c_v.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.prirustek_c_v.Name = "prirustek_c_v";
			this.prirustek_c_v.Size = new System.Drawing.Size(45, 20);
			this.prirustek_c_v.TabIndex = 5;
			this.prirustek_c_v.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.prirustek_c_v.Enter += new System.EventHandler(this.prirustek_c_v_Enter);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Přírůstek čísla vlaku";
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(36, 96);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 23);
			this.btn_OK.TabIndex = 7;
			this.btn_OK.Text = "OK";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_storno
			// 
			this.btn_storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_storno.Location = new System.Drawing.Point(127, 96);
			this.btn_storno.Name = "btn_storno";
			this.btn_storno.Size = new System.Drawing.Size(75, 23);
			this.btn_storno.TabIndex = 8;
			this.btn_storno.Text = "Storno";
			this.btn_storno.UseVisualStyleBackColor = true;
			this.btn_storno.Click += new System.EventHandler(this.btn_storno_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(169, 37);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(11, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = ":";
			// 
			// form_kopirovat_vlaky
			// 
			this.AcceptButton = this.btn_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_storno;
			this.ClientSize = new System.Drawing.Size(245, 132);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btn_storno);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.prirustek_c_v);
			this.Controls.Add(this.prirustek_min);
			this.Controls.Add(this.prirustek_hod);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pocet_kopii);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "form_kopirovat_vlaky";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kopírovat vlaky";
			((System.ComponentModel.ISupportInitialize)(this.pocet_kopii)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prirustek_hod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prirustek_min)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prirustek_c_v)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public form_kopirovat_vlaky() {
			InitializeComponent();
		}

		private void btn_OK_Click(object sender, EventArgs e) {
			DialogResult = System.Windows.Forms.DialogResult.OK;
			i_pocet_kopii = (int)pocet_kopii.Value;
			// Packs the time in HHMM style like cas_odj, so 1 hour 30 minutes gives 130.
			i_prirustek_cas = (int)prirustek_hod.Value * 100 + (int)prirustek_min.Value;
			i_prirustek_cislo = (int)prirustek_c_v.Value;
			Close();
		}

		private void btn_storno_Click(object sender, EventArgs e) {
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The hour box allows −1 and 24 so that stepping past either end wraps: 24 becomes 0 and
		/// −1 becomes 23.
		/// </summary>
		private void prirustek_hod_ValueChanged(object sender, EventArgs e) {
			if (prirustek_hod.Value > 23) {
				prirustek_hod.Value = 0;
			}
			if (prirustek_hod.Value < 0) {
				prirustek_hod.Value = 23;
			}
		}

		/// <summary>
		/// Minutes carry into the hour box. From 23:59, one more minute sets hour 24, which wraps
		/// to 0, and minute 0, giving 00:00. From 00:00, one minute down gives 23:59.
		/// </summary>
		private void prirustek_min_ValueChanged(object sender, EventArgs e) {
			if (prirustek_min.Value > 59) {
				prirustek_hod.Value++;
				prirustek_min.Value = 0;
			}
			if (prirustek_min.Value < 0) {
				prirustek_hod.Value--;
				prirustek_min.Value = 59;
			}
		}

		/// <summary>
		/// Selects the whole number on focus, so typing replaces the old value.
		/// </summary>
		private void pocet_kopii_Enter(object sender, EventArgs e) {
			pocet_kopii.Select(0, 5);
		}

		private void prirustek_hod_Enter(object sender, EventArgs e) {
			prirustek_hod.Select(0, 2);
		}

		private void prirustek_min_Enter(object sender, EventArgs e) {
			prirustek_min.Select(0, 2);
		}

		private void prirustek_c_v_Enter(object sender, EventArgs e) {
			prirustek_c_v.Select(0, 5);
		}
	}

	/// <summary>
	/// One section line from the chart file. usek is read from columns 0–2, y1 from 4–6, y2 from
	/// 8–10, the kfg flag number from 12–14, and the names from 16–18 and 20–22. The line needs at
	/// least 23 characters, and non-numeric digits throw FormatException.
	/// </summary>
	class radek_dat_GVD {
		public string usek = "";
		public string jm1 = "";
		public string jm2 = "";
		public int y1 = 0;
		public int y2 = 0;
		public int kfg = 0;

		public radek_dat_GVD(string init) {
			usek = init.Substring(0, 3);
			jm1 = init.Substring(16, 3);
			jm2 = init.Substring(20, 3);
			y1 = Convert.ToInt32(init.Substring(04, 3));
			y2 = Convert.ToInt32(init.Substring(08, 3));
			kfg = Convert.ToInt32(init.Substring(12, 3));
		}
	}

	/// <summary>
	/// Holds the sections, pens and fonts. The constructor must run before vykresli_GVD, which
	/// draws the chart.
	/// </summary>
	class kreslic_GVD {
		List<radek_dat_GVD> dataGVD = new List<radek_dat_GVD>();
		int okraj = 50;
		int okraj_mini = 2;
		int vyska;
		System.Drawing.Font font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.5f);
		System.Drawing.Font font_tuc = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.5f, System.Drawing.FontStyle.Bold);
		System.Drawing.Pen p_obyc = new System.Drawing.Pen(System.Drawing.Color.BurlyWood, 1);
		System.Drawing.Pen p_tluste = new System.Drawing.Pen(System.Drawing.Color.BurlyWood, 2);
		System.Drawing.Pen p_cark = new System.Drawing.Pen(System.Drawing.Color.BurlyWood, 1);
		System.Drawing.Font font_tuc10 = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10.0f, System.Drawing.FontStyle.Bold);
		System.Drawing.Font font_mensi = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 7.5f);
		System.Drawing.Pen p_v_cerna = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
		System.Drawing.Pen p_v_cerna_2 = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
		System.Drawing.Pen p_v_modra = new System.Drawing.Pen(System.Drawing.Color.Blue, 1);
		System.Drawing.Pen p_v_modra_2 = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
		System.Drawing.Pen p_v_cervena = new System.Drawing.Pen(System.Drawing.Color.Red, 1);
		System.Drawing.Pen p_v_zelena = new System.Drawing.Pen(System.Drawing.Color.Green, 1);

		public Bitmap levy_okraj;
		/// <summary>
		/// At 4 pixels per minute, a day is 24 × 60 × 4 = 5760 pixels wide.
		/// </summary>
		public const int min_pix = 4;
		public const int pix_24h = 24 * 60 * min_pix;
		/// <summary>
		/// Average of the two numbers on the '*' line (100 and 200 give 150); a train crossing this
		/// height gets its number drawn again.
		/// </summary>
		float prechod_trati;

		/// <summary>
		/// ini is a file path. Empty lines and lines starting with '/' are skipped, a '*' line sets
		/// prechod_trati, and every other line becomes a section with both y values shifted down by
		/// okraj (50). v is the height of both bitmaps.
		/// </summary>
		public kreslic_GVD(string ini, int v) {
			dataGVD.Clear();

			string s;
			StreamReader sr;
			radek_dat_GVD c;

			using (sr = new StreamReader(ini)) {
				while ((s = sr.ReadLine()) != null) {
					if (s.Length == 0) continue;
					if (s[0] != '/' && s[0] != '*') {
						c = new radek_dat_GVD(s);
						c.y1 += okraj;
						c.y2 += okraj;
						dataGVD.Add(c);
					}
					if (s[0] == '*') {
						prechod_trati = (Convert.ToInt32(s.Substring(2, 3)) + Convert.ToInt32(s.Substring(6, 3))) / 2.0f;
					}
				}
			}
			vyska = v;

			// vykreslení levého okraje
			levy_okraj = new Bitmap(60, v);
			System.Drawing.Graphics gx = System.Drawing.Graphics.FromImage(levy_okraj);
			gx.FillRectangle(System.Drawing.Brushes.White, 0, 0, 60, v);
			int x;
			foreach (radek_dat_GVD r in dataGVD) {
				// Names are drawn only when flags 16 and 1 are both set; flag 32 bolds the first
				// name and flag 2 the second. Each name is raised by half the font height to
				// centre it on its line. The middle usek character sets the number of track lines
				// at x 50, 53 and 56: one line, two for '=', three for '+'.
				if ((r.kfg & 16) > 0 && (r.kfg & 1) > 0) {
					gx.DrawString(r.jm1, ((r.kfg & 32) > 0) ? font_tuc : font,
						System.Drawing.Brushes.Black, 5, r.y1 - font.Height / 2);
					gx.DrawString(r.jm2, ((r.kfg & 2) > 0) ? font_tuc : font,
						System.Drawing.Brushes.Black, 5, r.y2 - font.Height / 2);
					x = 50;
					gx.DrawLine(p_obyc, x, r.y1, x, r.y2);
					x += 3;
					if (r.usek[1] == '=' || r.usek[1] == '+') {
						gx.DrawLine(p_obyc, x, r.y1, x, r.y2);
					}
					x += 3;
					if (r.usek[1] == '+') {
						gx.DrawLine(p_obyc, x, r.y1, x, r.y2);
					}
				}
			}
			gx.Dispose();
		}

		/// <summary>
		/// The grid is painted before the trains, so train lines sit on top. For each section and
		/// hour it draws a thick line on the hour, thin lines at 10, 20, 40 and 50 minutes, and a
		/// dashed line at 30.
		/// </summary>
		public Bitmap vykresli_GVD() {
			Bitmap img = new Bitmap(pix_24h, vyska);
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(img);
			g.FillRectangle(System.Drawing.Brushes.White, 0, 0, pix_24h, vyska);

			float[] q = new float[2];
			q[0] = 3; q[1] = 3;
			p_cark.DashPattern = q;

			foreach (radek_dat_GVD r in dataGVD) {
				for (int i = 0; i < 24; i++) {
					g.DrawLine(p_tluste, (i * 60) * min_pix + 1, r.y1, (i * 60) * min_pix, r.y2);
					g.DrawLine(p_obyc, ((i * 60) + 10) * min_pix, r.y1, ((i * 60) + 10) * min_pix, r.y2);
					g.DrawLine(p_obyc, ((i * 60) + 20) * min_pix, r.y1, ((i * 60) + 20) * min_pix, r.y2);
					g.DrawLine(p_cark, ((i * 60) + 30) * min_pix, r.y1, ((i * 60) + 30) * min_pix, r.y2);
					g.DrawLine(p_obyc, ((i * 60) + 40) * min_pix, r.y1, ((i * 60) + 40) * min_pix, r.y2);
					g.DrawLine(p_obyc, ((i * 60) + 50) * min_pix, r.y1, ((i * 60) + 50) * min_pix, r.y2);
					g.DrawString(i.ToString(), font_tuc10, System.Drawing.Brushes.BurlyWood, i * 60 * min_pix, 0);
				}
				if ((r.kfg & 16) > 0 && (r.kfg & 1) > 0) {
					g.DrawLine(((r.kfg & 32) > 0) ? p_tluste : p_obyc, 0, r.y1, pix_24h, r.y1);
					g.DrawLine(((r.kfg & 2) > 0) ? p_tluste : p_obyc, 0, r.y2, pix_24h, r.y2);
                }
			}

			// A departure time of "9999" leaves the row out of the chart.
			foreach (radek v in hlavni_formular.staticVar.radkyVlaku) {
				if (v.cas_odj != "9999") {
					vykresli_vlak(g, v);
				}
			}
			g.Dispose();

			return img;
		}

		/// <summary>
		/// Finds the section between two station codes in either stored direction. It returns the
		/// from-station y in X and the to-station y in Y, and swaps them for a reversed match. It
		/// returns (−1, −1) when no section matches.
		/// </summary>
		System.Drawing.PointF vrat_polohy_useku(string z_, string do_) {
			System.Drawing.PointF poloha = new System.Drawing.PointF(-1, -1);
			foreach (radek_dat_GVD r in dataGVD) {
				if (r.usek[0].ToString() == z_ && r.usek[2].ToString() == do_) {
					poloha.X = r.y1;
					poloha.Y = r.y2;
					return poloha;
				}
				if (r.usek[0].ToString() == do_ && r.usek[2].ToString() == z_) {
					poloha.X = r.y2;
					poloha.Y = r.y1;
					return poloha;
				}
			}
			return poloha;
		}

		/// <summary>
		/// Minutes to pixels: 90 minutes gives 360.
		/// </summary>
		private int vrat_polohu_casu(int cas) {
			return cas * min_pix;
		}		

		/// <summary>
		/// The departure "HHMM" becomes minutes: "0730" gives 450. Colours are chosen by train
		/// number. Numbers 10000–11999 are tested before the 2000–39999 range and so come out red.
		/// Numbers not in any range, such as 70000–79999, are green. A non-numeric cis_vlaku
		/// throws.
		/// </summary>
		void vykresli_vlak(System.Drawing.Graphics g, radek vlak) {
			string p = vlak.stanice_vych;
			string k = "";
			string t = "";
			int dc;
			int cas_do = 0;
			int cas = 0;
			int z, do_;
			float d_soura_tex, z_tex;
			System.Drawing.PointF poloha;
			System.Drawing.PointF d = new System.Drawing.PointF(-1, -1);
			cas = Convert.ToInt32(vlak.cas_odj.Substring(0, 2)) * 60 + Convert.ToInt32(vlak.cas_odj.Substring(2, 2));
			System.Drawing.SizeF vsize;
			System.Drawing.Pen p_v;
			System.Drawing.Brush b_v;
			int i_c_v = Convert.ToInt32(vlak.cis_vlaku);
			if (i_c_v < 2000) {
				p_v = p_v_cerna_2;
				b_v = System.Drawing.Brushes.Black;
			} else if (i_c_v >= 10000 && i_c_v < 12000) {
				p_v = p_v_cervena;
				b_v = System.Drawing.Brushes.Red;
			} else if (i_c_v >= 2000 && i_c_v < 40000) {
				p_v = p_v_cerna;
				b_v = System.Drawing.Brushes.Black;
			} else if ((i_c_v >= 40000 && i_c_v < 70000) || (i_c_v >= 80000 && i_c_v <= 99999)) {
				if (vlak.vlak_druh == "Nex" || vlak.vlak_druh == "Rn") {
					p_v = p_v_modra_2;
				} else {
					p_v = p_v_modra;
				}
				b_v = System.Drawing.Brushes.Blue;
			} else {
				p_v = p_v_zelena;
				b_v = System.Drawing.Brushes.Green;
			}

			float[] q;
			string stcv;
			// The pens are shared fields, so the dash style is set on every call; otherwise the
			// previous train's dashing would carry over.
			if (vlak.omez_jizdy != " " && vlak.omez_jizdy != "P") {
				q = new float[2];
				q[0] = 3; q[1] = 3;
				p_v.DashPattern = q;
			} else {
				p_v.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			}

			// Each route group is the next station code, 2 digits of running minutes and 2 digits
			// of dwell minutes. For "B0502" leaving at 450, the segment runs from 450 to 455 and
			// the next departure is 457. An incomplete trailing group is ignored.
			for (int a = 0; a < vlak.trasa_vlaku.Length / 5; a++) {
				k = vlak.trasa_vlaku.Substring(a * 5, 5);
				t = k[0].ToString();
				poloha = vrat_polohy_useku(p, t);
				cas_do = cas + Convert.ToInt32(k.Substring(1, 2));

				z = vrat_polohu_casu(cas);
				do_ = vrat_polohu_casu(cas_do);
				// A segment crossing midnight is drawn at its raw position and again one day to
				// the left. For example, 1435→1445 minutes gives 5740→5780 pixels; 5780 % 5760 =
				// 20 is less than 5740, so a second line is drawn from −20 to 20.
				if (do_ % pix_24h < z % pix_24h) {
					g.DrawLine(p_v, z, poloha.X, do_, poloha.Y);
					g.DrawLine(p_v, z - pix_24h, poloha.X, do_ - pix_24h, poloha.Y);
				} else {
					g.DrawLine(p_v, z % pix_24h, poloha.X, do_ % pix_24h, poloha.Y);
				}
				// The number is labelled on the first segment, at the station where the train
				// takes its new number, and when the train crosses prechod_trati between the last
				// segment's end and this segment's start.
				if (a == 0 || vlak.stanice_special == p ||
					((d.Y < prechod_trati && poloha.X > prechod_trati) ||
					(d.Y > prechod_trati && poloha.X < prechod_trati))) {
					// dc follows the direction of travel. The label is rotated along it and placed
					// so that it ends okraj_mini pixels before the station line, and copies one
					// day to each side cover midnight.
					if (poloha.X < poloha.Y) {
						dc = 1;
					} else {
						dc = -1;
					}
					stcv = (vlak.stanice_special == p) ? vlak.cis_nove_vlaku : vlak.cis_vlaku;
					vsize = g.MeasureString(stcv, font);
					d_soura_tex = vrat_polohu_casu(cas) + dc * vsize.Height / 2;
					z_tex = poloha.X - dc * (vsize.Width + okraj_mini);
					g.TranslateTransform(d_soura_tex, z_tex);
					g.RotateTransform(90 * dc);
					g.DrawString(stcv, font, b_v, 0, 0);
					g.DrawString(stcv, font, b_v, 0, -pix_24h);
					g.DrawString(stcv, font, b_v, 0, pix_24h);
					// Undoes the transforms in reverse order so the next segment draws in plain
					// coordinates.
					g.RotateTransform(-90 * dc);
					g.TranslateTransform(-d_soura_tex, -z_tex);
				}
				// The next departure is the arrival plus the dwell, and this station and position
				// become the start for the next group.
				cas = cas_do + Convert.ToInt32(k.Substring(3, 2));
				p = t;
				d = poloha;
			}
		}
	}

	/// <summary>
	/// Pairs a uzel with a direction string; uvrat is not set here and defaults to false.
	/// </summary>
	class cast_trasy {
		public string smer;
		public uzel uzel;
		public bool uvrat;

		public cast_trasy(uzel _uzel, string _smer) {
			smer = _smer;
			uzel = _uzel;
		}
	}

	/// <summary>
	/// Shows the image loaded from the given path at its natural size and closes on a click.
	/// </summary>
	public class velke_schema : Form {
		private System.ComponentModel.IContainer components;
		private PictureBox schema;

		public velke_schema(string obrazek) {
			InitializeComponent();
			schema.Load(obrazek);
		}

		private void schema_Click(object sender, EventArgs e) {
			Close();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.schema = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.schema)).BeginInit();
			this.SuspendLayout();
			// 
			// schema
			// 
			this.schema.Location = new System.Drawing.Point(2, 2);
			this.schema.Name = "schema";
			this.schema.Size = new System.Drawing.Size(640, 400);
			this.schema.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.schema.TabIndex = 0;
			this.schema.TabStop = false;
			this.schema.Click += new System.EventHandler(this.schema_Click);
			// 
			// velke_schema
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(434, 221);
			this.Controls.Add(this.schema);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "velke_schema";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Detail oblasti";
			((System.ComponentModel.ISupportInitialize)(this.schema)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
