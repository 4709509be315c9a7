/*
 * Tests for radek, a fixed-width train record: parsing fields by position, exporting the identical
 * line, copying with a new ID, and the ordering applied by PorovnavacVlaku.
 */
using System.Collections.Generic;
using MultiGed;
using Xunit;

namespace Testy
{
    public class RadekTest
    {
        // Lv zvnitřku s obratem lokomotivy, novým číslem a trasou s úvodním krokem
        const string Lv = "x 1234 0745 Lv  CDE922!L 02 T F  567GS  9876C0000D0301E0400";

        static string Radek(string zacatek)
        {
            // Every test line is padded to 144 characters and ends with x, 145 characters in all.
            return zacatek.PadRight(144) + "x";
        }

        [Fact]
        public void RadekSeNactePodlePoziceAVyexportujeStejne()
        {
            string r = Radek(Lv);
            // The second argument becomes the ID, stored as the string "5".
            radek v = new radek(r, 5);
            Assert.Equal("1234", v.cis_vlaku);
            Assert.Equal("0745", v.cas_odj);
            Assert.Equal("Lv", v.vlak_druh);
            Assert.False(v.vlak_zastavkovy);
            Assert.Equal(new[] { "C", "D", "E", "9", "22", "!", "L" },
                new[] { v.stanice_vych, v.stanice_special, v.stanice_kon, v.omez_jizdy, v.rychlost, v.vlak_mimor, v.smer });
            Assert.Equal("02", v.delka);
            Assert.Equal("567", v.cis_obratu_loko);
            Assert.Equal("G", v.stanice_kon_Lv);
            Assert.Equal("9876", v.cis_nove_vlaku);
            Assert.Equal("C0000D0301E0400", v.trasa_vlaku);
            Assert.Equal("5", v.ID);
            // The round trip must reproduce every character, padding included.
            Assert.Equal(r, v.export());
        }

        [Fact]
        public void PrazdnaPoleJsouNullAVExportuMezery()
        {
            // Blank positions parse as null and are exported as spaces again, so the round trip
            // still matches exactly.
            string r = Radek("x   12 0800 Os zA C 22 S 16 T T             B0400C0301");
            radek v = new radek(r, 0);
            Assert.True(v.vlak_zastavkovy);
            Assert.Null(v.stanice_special);
            Assert.Null(v.vlak_mimor);
            Assert.Null(v.cis_obratu_loko);
            Assert.Null(v.stanice_kon_Lv);
            Assert.Null(v.smer_novy);
            Assert.Null(v.cis_nove_vlaku);
            Assert.Equal(r, v.export());

            // The copy constructor keeps all fields and changes only the ID, so the export is
            // unchanged.
            radek kopie = new radek(v, 9);
            Assert.Equal("9", kopie.ID);
            Assert.Equal(r, kopie.export());
        }

        [Fact]
        public void VlakySeRadiPodleCasuACislaVlakyZvnitrkuNakonec()
        {
            var vlaky = new List<radek> {
                new radek { stanice_vych = null, cas_odj = "0000", cis_vlaku = "1" },
                new radek { stanice_vych = "A", cas_odj = "0800", cis_vlaku = "100" },
                new radek { stanice_vych = "A", cas_odj = "0800", cis_vlaku = "99" },
                new radek { stanice_vych = "C", cas_odj = "0700", cis_vlaku = "500" },
            };
            vlaky.Sort(new PorovnavacVlaku());
            // 500 leaves at 07:00 and sorts first. At 08:00, 99 precedes 100, so train numbers
            // compare as numbers, not text ("100" < "99" as strings). The train with no start
            // station sorts last despite 00:00.
            Assert.Equal(new[] { "500", "99", "100", "1" }, vlaky.ConvertAll(v => v.cis_vlaku));
        }
    }
}
