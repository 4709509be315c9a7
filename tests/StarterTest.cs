/*
 * Integration tests for the s2 starter and MultiGed's hand-off to it, driven through real windows,
 * the current user's registry and stub DOSBox and simulator scripts. The constructor saves and
 * clears the MultiStarter key and copies the simulator stubs into a unique temp folder. Dispose
 * closes windows, kills leftover processes that mention that folder, restores the key and deletes
 * the folder. Tests write registry values with Nastav before creating a starter. Launches are
 * observed through SPUSTENO.TXT written by the simulator stub.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using s2;
using Xunit;

namespace Testy
{
    public class StarterTest : IDisposable
    {
        const string Klic = @"SOFTWARE\MultiStarter";
        /// <summary>
        /// Values that existed under the key before the test, written back in Dispose.
        /// </summary>
        Dictionary<string, object> puvodni = new Dictionary<string, object>();
        /// <summary>
        /// Six hex characters of a new GUID keep concurrent or leftover runs in separate folders.
        /// </summary>
        string slozka = Path.Combine(Path.GetTempPath(), "starter" + Guid.NewGuid().ToString("N").Substring(0, 6));
        string simulator, dosbox;

        public StarterTest()
        {
            // registr MultiStarteru se po testu vrátí, jak byl
            RegistryKey k = Registry.CurrentUser.CreateSubKey(Klic);
            foreach (string n in k.GetValueNames())
                puvodni[n] = k.GetValue(n);
            // throwOnMissingSubKey is false, so a missing key is not an error. Every test starts
            // with no stored paths.
            Registry.CurrentUser.DeleteSubKeyTree(Klic, false);

            // The stubs folder is four levels above the test binaries folder.
            string stubs = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "stubs"));
            dosbox = Path.Combine(stubs, "dosbox");
            simulator = Path.Combine(slozka, "simulator");
            Directory.CreateDirectory(simulator);
            // Copied so each test can add .dat files and receive SPUSTENO.TXT in its own folder
            // without touching the stubs.
            foreach (string bat in Directory.GetFiles(Path.Combine(stubs, "simulator")))
                File.Copy(bat, Path.Combine(simulator, Path.GetFileName(bat)));
        }

        public void Dispose()
        {
            // Windows and pending dialog timers go first, so no handler fires while files and keys
            // are being removed.
            Gui.Uklid();
            // MultiStarter spuštěný z MultiGedu zůstává otevřený
            foreach (string proc in Directory.GetDirectories("/proc"))
            {
                try
                {
                    // Each /proc/<pid>/cmdline is searched for the test folder. Entries that
                    // vanish, are unreadable or are not numeric throw and are skipped.
                    if (File.ReadAllText(Path.Combine(proc, "cmdline")).Contains(slozka))
                        System.Diagnostics.Process.GetProcessById(Convert.ToInt32(Path.GetFileName(proc))).Kill();
                }
                catch (Exception)
                {
                }
            }
            // The whole tree is deleted so values set by the test do not survive; then the saved
            // values are written back.
            Registry.CurrentUser.DeleteSubKeyTree(Klic, false);
            RegistryKey k = Registry.CurrentUser.CreateSubKey(Klic);
            foreach (KeyValuePair<string, object> p in puvodni)
                k.SetValue(p.Key, p.Value);
            Directory.Delete(slozka, true);
        }

        static void Nastav(string jmeno, string hodnota)
        {
            RegistryKey k = Registry.CurrentUser.CreateSubKey(Klic);
            k.SetValue(jmeno, hodnota);
            // Flushed so the value is persisted before the next starter reads the key.
            k.Flush();
        }

        static hlavni Starter(params string[] args)
        {
            hlavni h = new hlavni(args);
            h.Show();
            return h;
        }

        static string Upozorneni(hlavni h)
        {
            return Gui.Prvek<Label>(h, "upozorneni").Text;
        }

        static List<string> SeznamGVD(hlavni h)
        {
            List<string> l = new List<string>();
            foreach (object o in Gui.Prvek<ListBox>(h, "seznam_GVD").Items) l.Add(o.ToString());
            return l;
        }

        /// <summary>
        /// Čeká, až náhrada simulátoru zapíše SPUSTENO.TXT (DOSBox běží jako samostatný proces).
        /// </summary>
        string Spusteno()
        {
            string soubor = Path.Combine(simulator, "SPUSTENO.TXT");
            // Polls up to 300 × 100 ms, that is 30 s. The extra 300 ms lets the stub finish
            // writing. If the file never appears, ReadAllText throws and the test fails.
            for (int i = 0; i < 300 && !File.Exists(soubor); i++)
                System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(300);
            return File.ReadAllText(soubor);
        }

        [Fact]
        public void OknoNabidneSestProgramuAUloziSvouSlozku()
        {
            hlavni h = Starter();
            ListBox programy = Gui.Prvek<ListBox>(h, "seznam_programu");
            // The list holds six programs, Multikon is preselected, and with no folders stored the
            // first warning is about Multikon's folder.
            Assert.Equal(new object[] { "Multikon", "Multi-1", "Multi-2", "Multi-3", "Multi-4", "Gordikon" }, programy.Items.Cast<object>());
            Assert.Equal(Form2.MULTIKON_ID, programy.SelectedIndex);
            Assert.Equal("Není nastavena složka programu Multikon.", Upozorneni(h));
            // Just creating the window stores its own startup folder under Path.
            Assert.Equal(Application.StartupPath, Registry.CurrentUser.OpenSubKey(Klic).GetValue("Path"));
        }

        [Fact]
        public void SeznamGVDAUpozorneniPodleNastavenychSlozek()
        {
            File.WriteAllText(Path.Combine(simulator, "a.dat"), "");
            File.WriteAllText(Path.Combine(simulator, "B.DAT"), "");
            File.WriteAllText(Path.Combine(simulator, "c.txt"), "");
            Nastav("Multikon", simulator);
            hlavni h = Starter();
            // c.txt is excluded while B.DAT is kept, and the order ignores case.
            Assert.Equal(new[] { "a.dat", "B.DAT" }, SeznamGVD(h));
            Assert.Equal("Není nastavena složka DOSBoxu.", Upozorneni(h));

            Nastav("DOSBox", dosbox);
            // A second starter is created after storing the DOSBox folder, so the new value is
            // picked up.
            h = Starter();
            Assert.Equal("Není vybrán GVD.", Upozorneni(h));
            Gui.Prvek<ListBox>(h, "seznam_GVD").SelectedIndex = 1;
            Assert.Equal("", Upozorneni(h));

            // Multi-1 has no folder, so switching to it empties the GVD list and changes the
            // warning.
            Gui.Prvek<ListBox>(h, "seznam_programu").SelectedIndex = Form2.MULTI_1_ID;
            Assert.Empty(SeznamGVD(h));
            Assert.Equal("Není nastavena složka programu Multi-1.", Upozorneni(h));
        }

        [Fact]
        public void SlozkaVybranaVCestachSeUloziAZobrazi()
        {
            File.WriteAllText(Path.Combine(simulator, "grafikon.dat"), "");
            hlavni h = Starter();
            // Handlers are registered before the click because ShowDialog blocks. The timer
            // callbacks run inside the modal loop.
            Gui.PriDialogu<Form2>(f2 =>
            {
                FolderBrowserDialog vyber = Gui.Prvek<FolderBrowserDialog>(f2, "vyberadresar");
                // The folder browser opened from Form2 is answered the same way, nested inside the
                // Form2 handler.
                Gui.PriOkne(f => f == Gui.Prvek<Form>(vyber, "form"), f =>
                {
                    vyber.SelectedPath = simulator;
                    Gui.Prvek<Button>(vyber, "okButton").PerformClick();
                });
                Gui.Klik(f2, "vybMultikon");
                Assert.Equal(simulator, Gui.Prvek<TextBox>(f2, "multikontext").Text);
                Gui.Klik(f2, "button1");
            });
            Gui.Klik(h, "cesty_tlacitko");
            // After the dialog closes, the chosen folder is in the registry and the starter's GVD
            // list already shows its file.
            Assert.Equal(simulator, Registry.CurrentUser.OpenSubKey(Klic).GetValue("Multikon"));
            Assert.Equal(new[] { "grafikon.dat" }, SeznamGVD(h));
            Assert.Equal("Není nastavena složka DOSBoxu.", Upozorneni(h));
        }

        [Fact]
        public void SpustitPustiProgramVDOSBoxuSVybranymGVD()
        {
            File.WriteAllText(Path.Combine(simulator, "jizdy.dat"), "x 1201 vlak\r\n");
            Nastav("Multi-3", simulator);
            Nastav("DOSBox", dosbox);
            hlavni h = Starter();
            Gui.Prvek<ListBox>(h, "seznam_programu").SelectedIndex = Form2.MULTI_3_ID;
            Gui.Prvek<ListBox>(h, "seznam_GVD").SelectedItem = "jizdy.dat";
            Gui.Klik(h, "spustit");
            // The stub records the program name and GVD, followed by the GVD content it was run
            // with.
            Assert.Equal("MULTI-3 jizdy.dat\r\nx 1201 vlak\r\n", Spusteno());
        }
    
        [Fact]
        public void SpustitVMultiGeduPredaGVDStarteru()
        {
            // Path points at the test output folder, so MultiGed looks for the starter there.
            Nastav("Path", AppContext.BaseDirectory);
            Nastav("Multikon", simulator);
            Nastav("DOSBox", dosbox);
            string gvd = Path.Combine(slozka, "gvd", "test.dat");
            Directory.CreateDirectory(Path.GetDirectoryName(gvd));
            // A full 145-character record, so the editor loads exactly one train.
            string vlak = "x 1201 0800 Os zA E 22 S 16 T T             B0400C0301D0401E0501".PadRight(144) + "x";
            File.WriteAllText(gvd, vlak + "\r\n");

            MultiGed.hlavni_formular f = Gui.NovyEditor();
            // The answer for the open dialog is registered before the menu click that shows it.
            Gui.PriSouborovemDialogu(Gui.Prvek<OpenFileDialog>(f, "otevritSoubor"), gvd);
            Gui.Klik(f, "otevMultikonToolStripMenuItem");
            Assert.Single(f.radkyVlaku);
            Gui.Klik(f, "SpustittoolStripMenuItem");

            // Identical content in the simulator folder shows that the starter copied the GVD
            // there before launching.
            Assert.Equal("MULTIKON test.dat\r\n" + vlak + "\r\n", Spusteno());
            Assert.Equal(File.ReadAllText(gvd), File.ReadAllText(Path.Combine(simulator, "test.dat")));
        }
    }
}
