/*
 * Loads one region from an INI file into memory: the constructor takes the file name as the region
 * name, then reads station lines, a track graph and segment tables through the Windows profile
 * API. graf holds stations (uzel) and two-way links (hrana), searches them depth-first for a
 * route, and marks where the travel direction flips along it. pocitac_JD turns the stored segment
 * lengths and speeds into a running time, and PorovnavacVlaku orders train rows by departure. A
 * route search runs najdi_cestu, najdi_cestu_, projdi and projdi_, all sharing the graph's visited
 * list, so one search must finish before the next starts.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace MultiGed
{
    class oblast
    {
        /// <summary>
        /// Full path of the INI file; every IniReadValue and IniWriteValue call goes to it.
        /// </summary>
        public string cesta;
        /// <summary>
        /// File name without folder or extension, set in the constructor.
        /// </summary>
        public string nazev;
        public string index;
        /// <summary>
        /// One entry per non-empty [stanice] value, in letter order from A upward.
        /// </summary>
        public  List<string> data;
        public graf mapa_oblasti;
        public pocitac_JD pocit_JD;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
        
        
        public oblast(string _cesta)
        {
            cesta = _cesta;
            // Example: for dir\abc.ini pom is 4 and pom2 is 7, so nazev is "abc"; without a
            // backslash LastIndexOf gives -1 and pom becomes 0, and without a dot the name runs to
            // the end of the path.
            int pom = cesta.LastIndexOf("\\") + 1;
            int pom2 = cesta.LastIndexOf(".");
            if (pom < 0) pom = 0;
            if (pom2 < 0) pom2 = cesta.Length;
            nazev = cesta.Substring(pom, pom2 - pom);
            
            data = new List<string>();
            // The graph and the calculator must exist before Nacti runs, since it fills both.
            mapa_oblasti = new graf();
            pocit_JD = new pocitac_JD();
            Nacti(_cesta);
        }
        
        /// <summary>
        /// Writes through the Windows profile API into the region file.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.cesta);
        }
        
        public string IniReadValue(string Section, string Key)
        {
            // Values longer than 254 characters come back cut short, and a missing key reads as an
            // empty string because the default passed is "".
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            GetPrivateProfileString(Section, Key, "", temp, 255, this.cesta);
            return temp.ToString();
        }
        
        private bool Nacti(string soubor_INI)
        {
            data.Clear();
            // Keys of [ostatni] are copied as raw strings into the graph; lists such as NEUVR are
            // later searched as text with Contains.
            string s = IniReadValue("ostatni", "INDEX");
            this.index = s;
            s = IniReadValue("ostatni", "NEZAST");
            this.mapa_oblasti.nezastavky = s;
            s = IniReadValue("ostatni", "NEUVR");
            this.mapa_oblasti.neuvratove = s;
            s = IniReadValue("ostatni", "STAN_VYCH");
            this.mapa_oblasti.stan_vych = s;
            s = IniReadValue("ostatni", "STAN_SPMI");
            this.mapa_oblasti.stan_specmimo = s;
            s = IniReadValue("ostatni", "STAN_KONC");
            this.mapa_oblasti.stan_konc = s;
            s = IniReadValue("ostatni", "STAN_VSE");
            this.mapa_oblasti.stan_vse = s;
            // The last character of STAN_VSE bounds the letter loop below, so STAN_VSE must be
            // non-empty; for "ABCF" the loop covers A to F, including D and E.
            char velke_pis_Z = s[s.Length-1];

            char i;
            for (i = 'A'; i <= velke_pis_Z; i++)
            {
                s = IniReadValue("stanice", i.ToString());
                if (s.Length > 0)
                    data.Add(s);
                // Each character of a [sude_cesty] value is a neighbour letter; pridej_hranu
                // stores the link as "S" from i and "L" back, so "BC" under key A gives links A-B
                // and A-C.
                s = IniReadValue("sude_cesty", i.ToString());
                foreach (char ch in s)
                {
                    this.mapa_oblasti.pridej_hranu(new uzel(i.ToString()), new uzel(ch.ToString()), hrana.smer_sudy);
                }
            }
            
            // A missing POCET_USEKU reads as "", which Convert.ToInt32 rejects with a
            // FormatException, so the key must hold an integer.
            int pocet_JD =System.Convert.ToInt32(IniReadValue("ostatni","POCET_USEKU"));
            for (i = (char)0; i < pocet_JD; i++)
            {
                // i + 1 is an int, so the keys read are "1" up to the count as numbers, not
                // characters.
                s = IniReadValue("useky", (i + 1).ToString());
                if (s.Length > 0)
                    this.pocit_JD.vzdalenosti.Add(s);
                s = IniReadValue("rychlosti", (i + 1).ToString());
                if (s.Length > 0)
                    this.pocit_JD.rychlosti.Add(s);
            }
            return true;
        }
    }

    /// <summary>
    /// Station node; two nodes count as equal when their nazev strings match, whatever the
    /// instance.
    /// </summary>
    class uzel
    {
        public string nazev;

        public uzel(string naz)
        {
            this.nazev = naz;
        }

        /// <summary>
        /// A null operand makes the member access throw, which is caught, so a comparison
        /// involving null is true only for null with null.
        /// </summary>
        public static bool operator==(uzel u1, uzel u2)
        {
            try
            {
                return u1.nazev == u2.nazev;               
            }
            catch{return (object)u1 == (object)u2;}
        }

        public static bool operator!=(uzel u1, uzel u2)
        {
            return !(u1 == u2);
        }

        public override bool Equals(object u)
        {
            // List<uzel>.Remove and Contains in graf go through this override, so they also match
            // by name; an argument that is not a uzel makes the cast throw.
            return this == (uzel)u;
        }

        public override int GetHashCode()
        {
            // A constant hash keeps equal names on equal hashes, at the cost of every node landing
            // in the same bucket of a hash-based collection.
            return 0;
        }
    }

    /// <summary>
    /// Track network stored as paired directed links, with the region's station lists kept as
    /// strings.
    /// </summary>
    class graf
    {
        public List<uzel> uzly	=	new	List<uzel>();
        public List<hrana> hrany =	new	List<hrana>();
        public string neuvratove = "";
        public string stan_vych = "";
        public string stan_specmimo = "";
        public string stan_konc = "";
        public string stan_vse = "";
        public string nezastavky = "";
        /// <summary>
        /// Stations reached during the current search; projdi clears it and projdi_ never removes
        /// from it, so dead ends stay excluded for the rest of that search.
        /// </summary>
        private List<uzel> navstivene = new List<uzel>();


        public graf()
        {
            this.uzly.Clear();
            this.hrany.Clear();
        }

        public void pridej_uzel(uzel u)
        {
            foreach (uzel pom in uzly)
            {
                // Matched by name, so the first instance with a given name is the one kept in
                // uzly.
                if (u == pom)
                {
                    return;
                }
            }
            uzly.Add(u);  
        }

        public string urci_smer(uzel u1, uzel u2){
            // Only the first matching directed link counts; "?" means the two stations are not
            // linked in that order.
            foreach(hrana pom in hrany)
                {
                    if((pom.u1 == u1) && (pom.u2 == u2))
                    {
                        return pom.smer;
                    }
                }
            return "?"; 
        }

        public void pridej_hranu(uzel u1, uzel u2, string s)
        {
            pridej_uzel(u1);
            pridej_uzel(u2);
            hrana pomocna = new hrana(u1, u2, s);

            // hrana equality ignores orientation, so a link already added either way round is
            // skipped: after A-B with "S", adding B-A is ignored.
            foreach (hrana pom in hrany)
            {
                if (pom == pomocna)
                {
                    return;
                }
            }
            this.hrany.Add(pomocna);

            // The reverse link gets the opposite direction: A-B "S" also stores B-A "L", so
            // vrat_sousedy finds neighbours from either end.
            this.hrany.Add(new hrana(u2, u1, pomocna.zmen_smer(s)));
            
        }
    

    


        public List<cast_trasy> najdi_cestu(string _z, string _do, string _pres) 
        {			
            if(_pres != null) {					
                // Each leg is searched on its own and projdi clears the visited list for each, so
                // the second leg may pass stations the first one used.
                List<cast_trasy> tmp1 = najdi_cestu_(_z,_pres);
                List<cast_trasy> tmp2 = najdi_cestu_(_pres,_do);

                // The first leg ends and the second begins at _pres, so the first leg's copy is
                // dropped. Example: [A,B,C] and [C,D] give [A,B,C,D] with index 3, so index-2 is B
                // and index-1 is C, which is flagged as a reversal when B and C differ in
                // direction. Both legs must be found and the first must span at least two
                // stations.
                int index = tmp1.Count;  // odstraneni nevhodneho radku pro spojeni dvou cest 
                tmp1.RemoveAt(index-1);

                tmp1.AddRange(tmp2);
                if(tmp1[index-2].smer != tmp1[index-1].smer){
                    tmp1[index-1].uvrat = true;
                }
                return tmp1;
            }
            else {
                return najdi_cestu_(_z,_do);
            }			
        }


        /// <summary>
        /// Returns null when either name is not a station in uzly.
        /// </summary>
        public List<cast_trasy> najdi_cestu_(string _z, string _do)  
        {
            uzel z = null, doo = null;

            foreach(uzel pom_uzel in uzly) // najde uzly, ze kterich se ma hledat cesta
            {			
                if(pom_uzel.nazev == _z){
                    z = pom_uzel;
                }

                if(pom_uzel.nazev == _do){
                    doo = pom_uzel;
                }
            }
		
            if (z == null || doo == null)
                return null;

            List<cast_trasy> slozeni = projdi(z, doo);
            return slozeni;
        }


        /// <summary>
        /// The result starts with the start station and ends with the target, each entry carrying
        /// the direction of the link to the next one.
        /// </summary>
        private List<cast_trasy> projdi(uzel z, uzel cil)
        {
            
            navstivene.Clear();
            List<cast_trasy> posloupnost = projdi_(z,cil,null);	
            
            if ((posloupnost != null))
            {
            

                // projdi_ returns the route without its start, so the start is added here with
                // placeholder direction "X" before directions are filled in.
                posloupnost.Insert(0, new cast_trasy(z,"X"));
                
                string minuly_smer= "";		
                string momentalni_smer="";	

                for(int i = 0; i < posloupnost.Count-1; i++ )
                {
                    momentalni_smer = urci_smer(posloupnost[i].uzel, posloupnost[i+1].uzel);	
                    posloupnost[i].smer = momentalni_smer;					
                    // The first link never counts as a reversal; after it, a station is flagged
                    // where its outgoing direction differs from the one it arrived on. Example:
                    // A-B "S" then B-C "L" flags B.
                    if ((minuly_smer !="")  && (momentalni_smer != minuly_smer)){						
                            posloupnost[i].uvrat = true;
                        }

                    minuly_smer = momentalni_smer;
                }
                // The last station has no next link, so it takes the direction of the link before
                // it; a route of one station keeps "X".
                if (posloupnost.Count > 1)
                    posloupnost[posloupnost.Count - 1].smer = posloupnost[posloupnost.Count-2].smer;
            }	
            return posloupnost;
        }
           

        /// <summary>
        /// A depth-first search that skips stations it has already visited, so a loop in the
        /// network ends it too; it returns the first route found, not the shortest.
        /// </summary>
        private List<cast_trasy> projdi_(uzel z, uzel cil, uzel predchozi)
        {			
            List<uzel> sousedy = vrat_sousedy(z);
            // The visited check below would also drop the previous station, since it was added to
            // navstivene first.
            sousedy.Remove(predchozi); //bez prijate cesty	
            navstivene.Add(z);
            sousedy.RemoveAll(navstivene.Contains);

            // The target yields an empty list, and each caller on the way back inserts its
            // neighbour at the front, so the route is built from the target backwards.
            if(z == cil)	
            {	
                List<cast_trasy> cesta = new List<cast_trasy>();
                return cesta;
            }
            
            else if(sousedy.Count == 0)		
            {
                return null;
            }

            else
            {
                List<cast_trasy> tmp;
                foreach (uzel soused in sousedy)
                {			

                    tmp = projdi_(soused, cil, z);
                    if(tmp != null)
                    {
                            tmp.Insert(0,new cast_trasy(soused, "X"));
                            return tmp;
                    }	
                }
                return null;
            }
        }


        /// <summary>
        /// Collects the far end of every link that starts at u; with links stored both ways this is
        /// every neighbour.
        /// </summary>
        public List<uzel> vrat_sousedy(uzel u)
        {
            List<uzel> vysl = new List<uzel>();
            foreach(hrana pom_h in hrany)
            {
                if(pom_h.u1 == u){
                    vysl.Add(pom_h.u2);
                }
            }	
            return vysl;
        }	
  




        public bool neuvratova(string stanice)
        {
            // A plain substring search, which fits single-letter station names; a longer name
            // matches wherever it appears in the string.
            return this.neuvratove.Contains(stanice);
        }
    }


    /// <summary>
    /// Orders train rows: rows without a departure station go last, then by departure time text,
    /// then by train number.
    /// </summary>
    class PorovnavacVlaku : Comparer<radek> 
    {
        public PorovnavacVlaku()    //konstruktor
        {
        }


        public override int Compare(radek r1, radek r2)
        {
            int vysledek = 0;

            if (r1.stanice_vych == null)
            {
                // One null adds +1 or -1; two nulls cancel to 0 and fall through to the time
                // comparison.
                vysledek += 1;
            }

            if (r2.stanice_vych == null)
            {
                vysledek += -1;
            }

            if (vysledek == 0)
            {
                vysledek = System.String.Compare(r1.cas_odj, r2.cas_odj);
            }

            if (vysledek == 0)
            {
                // Train numbers are right-aligned to width 5 before the text comparison, so "42"
                // is compared as "   42".
                vysledek = System.String.Compare(String.Format("{0,5}",r1.cis_vlaku), String.Format("{0,5}",r2.cis_vlaku));
            }


            return vysledek;
        }
    }




    /// <summary>
    /// Segment tables from [useky] and [rychlosti]: each entry starts with two station letters
    /// followed by a number.
    /// </summary>
    class pocitac_JD
    {
        public List<string> vzdalenosti;
        public List<string> rychlosti;
	
        public pocitac_JD()
        {
            this.vzdalenosti = new List<string>();
            this.rychlosti = new List<string>();
        }
	
        /// <summary>
        /// Finds the length and speed entries for the pair in either order, with the last match
        /// winning, caps the speed and returns length divided by speed; numbers are parsed with the
        /// current culture.
        /// </summary>
        public double vrat_jizdni_dobu(string odkud, string kam, int max_rychlost)
	    {		
            double delka = 0;
            double vsechna_rychlost = 0;
		
            foreach (string pom in this.vzdalenosti)	
            {
                if((pom[0].ToString()==odkud && pom[1].ToString()==kam) || (pom[1].ToString()==odkud && pom[0].ToString()==kam))
                {
                    delka = System.Convert.ToDouble(pom.Substring(2)) * 10;
                }
		    }	
		
		    foreach (string pom in this.rychlosti)	
		    {
			    if((pom[0].ToString()==odkud && pom[1].ToString()==kam) || (pom[1].ToString()==odkud && pom[0].ToString()==kam))
			    {
				    vsechna_rychlost = System.Convert.ToDouble(pom.Substring(2)) * 16.667;
			    }
		    }
		
		    // Example: "AB12" gives delka 120 and "AB3" gives 50.001; with max_rychlost 40 the
		    // speed becomes 40 and the result is 3.
		    if(max_rychlost < vsechna_rychlost)
			    vsechna_rychlost = max_rychlost;
		
		
		    // Double division does not throw: with no matching speed entry and a non-negative
		    // max_rychlost the result is infinity, or NaN when the length is also 0.
		    return delka / vsechna_rychlost;
	    }
    }
}
