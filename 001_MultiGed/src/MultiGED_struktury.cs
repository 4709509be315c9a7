/*
 * Holds the graph link type and a row comparer for a DataGridView. hrana is one directed link
 * between two stations, tagged "L" or "S", and counts as equal to any link joining the same two
 * names in either order; graf relies on that to reject duplicates. PorovnavacRadku sorts grid rows
 * by three cells.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace MultiGed
{
    class hrana
    {
        public const string smer_lichy = "L";
        public const string smer_sudy = "S";
        
        public uzel u1;
        public uzel u2;
        
        public string smer;
        

        public hrana(uzel _u1, uzel _u2, string _s)
        {
            u1 = _u1;
            u2 = _u2;
            smer = _s;
        }

        public static bool operator==(hrana h1, hrana h2)
        {
            if ((object)h1 == null || (object)h2 == null)
                return (object)h1 == (object)h2;
            // A-B equals B-A, and the direction string plays no part in equality.
            return ((h1.u1.nazev == h2.u1.nazev) && (h1.u2.nazev == h2.u2.nazev)) || ((h1.u2.nazev == h2.u1.nazev) && (h1.u1.nazev == h2.u2.nazev)); 
        }

        public static bool operator!=(hrana h1, hrana h2)
        {
            return !(h1 == h2);
        }

        public override bool Equals(object h)
        {
            return this == (hrana)h;
        }

        public override int GetHashCode()
        {
            // A constant hash stays consistent with the orientation-free equality.
            return 0;
        }

        public string zmen_smer(string s)
        {
            // Only "L" maps to "S"; "S" and any other string, including "?", map to "L".
            if (s == smer_lichy) {
                return hrana.smer_sudy;
            }
            else {
                    return hrana.smer_lichy;
                }
        }
    }



    class PorovnavacRadku : System.Collections.IComparer
    {
 
        public	PorovnavacRadku()    //konstruktor
        {
        }
 
 
        public int Compare(Object x, Object y)
        {
            DataGridViewRow radek1 = (DataGridViewRow)x;
            DataGridViewRow radek2 = (DataGridViewRow)y;
            
            int vysledek = 0;
            
            // Rows with an empty cell 5 sort last; after that come the text of cell 4 and then
            // cell 1, whose values must be non-null when reached because ToString is called on
            // them.
            if (radek1.Cells[5].Value == null)
            {
                vysledek += 1;
            }
            
            if (radek2.Cells[5].Value == null)
            {
                vysledek += -1;
            }
            
            if (vysledek == 0)
            {
                vysledek = System.String.Compare(radek1.Cells[4].Value.ToString(),radek2.Cells[4].Value.ToString());
            }
            
            if (vysledek == 0)
            {
                vysledek = System.String.Compare(radek1.Cells[1].Value.ToString(), radek2.Cells[1].Value.ToString());
            }
            
            return vysledek;
        }
    }

}
