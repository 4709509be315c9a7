/*
 * Tests for MultiGed's region model, loaded from the data\multikon.ini fixture: the parsed fields
 * of oblast, route search in its graf, and travel times from pocitac_JD. Each test builds a fresh
 * oblast through Multikon(), so no test shares state with another.
 */
using System;
using System.IO;
using MultiGed;
using Xunit;

namespace Testy
{
    public class OblastTest
    {
        static oblast Multikon()
        {
            // The path is resolved against the test binaries folder, so the result does not depend
            // on the current directory.
            return new oblast(Path.Combine(AppContext.BaseDirectory, "data\\multikon.ini"));
        }

        [Fact]
        public void OblastCteIniPresNahraduKernel32()
        {
            oblast o = Multikon();
            Assert.Equal("multikon", o.nazev);
            Assert.Equal("0", o.index);
            Assert.Equal(new[] { "Horní Lhota", "Hrádek výhybna", "Dolní Ves", "Mostek", "Krásná Hora", "Podhradí", "Zálesí" }, o.data);
            Assert.Equal("ACEG", o.mapa_oblasti.stan_vych);
            // The same pair of nodes gives opposite directions depending on order: C to F is S, F
            // to C is L.
            Assert.Equal("S", o.mapa_oblasti.urci_smer(new uzel("C"), new uzel("F")));
            Assert.Equal("L", o.mapa_oblasti.urci_smer(new uzel("F"), new uzel("C")));
            Assert.Equal(6, o.pocit_JD.vzdalenosti.Count);
            Assert.Equal("FG60", o.pocit_JD.rychlosti[5]);
        }

        [Fact]
        public void ChybejiciSouborOblastiVyhodiVyjimku()
        {
            Assert.ThrowsAny<Exception>(() => new oblast(Path.Combine(AppContext.BaseDirectory, "data\\neni.ini")));
        }

        [Fact]
        public void GrafNajdeTrasuAUvrat()
        {
            graf g = Multikon().mapa_oblasti;

            // The third argument null means no required via station. A to G is a straight run with
            // every step in direction S and no reversal.
            var primo = g.najdi_cestu("A", "G", null);
            Assert.Equal("ABCFG", string.Concat(primo.ConvertAll(c => c.uzel.nazev)));
            Assert.True(primo.TrueForAll(c => c.smer == "S" && !c.uvrat));

            // Krásná Hora -> Zálesí jen s úvratí v Dolní Vsi
            var s_uvrati = g.najdi_cestu("E", "G", null);
            Assert.Equal("EDCFG", string.Concat(s_uvrati.ConvertAll(c => c.uzel.nazev)));
            Assert.Equal(new[] { "C" }, s_uvrati.FindAll(c => c.uvrat).ConvertAll(c => c.uzel.nazev));

            // přes zadanou stanici: tam a zpět s úvratí v ní
            var pres = g.najdi_cestu("A", "A", "D");
            Assert.Equal("ABCDCBA", string.Concat(pres.ConvertAll(c => c.uzel.nazev)));
            // Index 3 of A,B,C,D,C,B,A is D, the point where the train turns back.
            Assert.True(pres[3].uvrat);

            Assert.Null(g.najdi_cestu("A", "X", null));
            // Start equal to end with no via station gives a one-element route, not null.
            Assert.Single(g.najdi_cestu("A", "A", null));

            // síť se smyčkou A-B-C-A a odbočkou C-D
            graf smycka = new graf();
            foreach (string h in new[] { "AB", "BC", "CA", "CD" })
                smycka.pridej_hranu(new uzel(h.Substring(0, 1)), new uzel(h.Substring(1)), hrana.smer_sudy);
            Assert.Equal("ABCD", string.Concat(smycka.najdi_cestu("A", "D", null).ConvertAll(c => c.uzel.nazev)));
            Assert.Null(smycka.najdi_cestu("A", "X", null));
        }

        [Fact]
        public void JizdniDobaZDelkyARychlosti()
        {
            pocitac_JD jd = Multikon().pocit_JD;
            // CD: 5100 m, traťová 80 km/h (1333 m/min) pod vmax 100 km/h
            Assert.Equal(5100 / (80 * 16.667), jd.vrat_jizdni_dobu("D", "C", 28 * 60), 6);
            // AB: 4200 m, traťová 100 km/h, vlak smí jen 60 km/h (17 m/s)
            Assert.Equal(4200.0 / (17 * 60), jd.vrat_jizdni_dobu("A", "B", 17 * 60), 6);
            // A and G are not direct neighbours, and for such a pair the result is NaN rather than
            // an exception.
            Assert.True(double.IsNaN(jd.vrat_jizdni_dobu("A", "G", 1000)));
        }
    }
}
