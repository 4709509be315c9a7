using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Testy
{
    /// <summary>
    /// Pomůcky pro testy oken: soukromé ovládací prvky a modální dialogy.
    /// </summary>
    static class Gui
    {
        const BindingFlags Vse = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Prvek<T>(object okno, string jmeno)
        {
            Type t = okno.GetType();
            while (t.GetField(jmeno, Vse) == null)
                t = t.BaseType;
            return (T)t.GetField(jmeno, Vse).GetValue(okno);
        }

        public static object Zavolej(object okno, string metoda, params object[] parametry)
        {
            Type t = okno.GetType();
            while (t.GetMethod(metoda, Vse) == null)
                t = t.BaseType;
            return t.GetMethod(metoda, Vse).Invoke(okno, parametry);
        }

        public static void Klik(object okno, string jmeno)
        {
            object prvek = Prvek<object>(okno, jmeno);
            if (prvek is ToolStripItem)
                ((ToolStripItem)prvek).PerformClick();
            else
                ((Button)prvek).PerformClick();
        }

        static System.Collections.Generic.List<Timer> cekajici = new System.Collections.Generic.List<Timer>();

        /// <summary>
        /// Až se objeví okno, které jeTo pozná (modální dialog nebo MessageBox), provede s ním akci.
        /// </summary>
        public static void PriOkne(Func<Form, bool> jeTo, Action<Form> akce)
        {
            Timer t = new Timer();
            cekajici.Add(t);
            t.Interval = 50;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && jeTo(f))
                    {
                        t.Stop();
                        try
                        {
                            akce(f);
                        }
                        catch
                        {
                            f.Dispose();
                            throw;
                        }
                        return;
                    }
                }
            };
            t.Start();
        }

        public static void PriDialogu<T>(Action<T> akce) where T : Form
        {
            PriOkne(f => f is T, f => akce((T)f));
        }

        /// <summary>
        /// Odpoví na MessageBox; jeho text předá funkci text.
        /// </summary>
        public static void PriZprave(DialogResult odpoved, Action<string> text = null)
        {
            PriOkne(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                if (text != null) text(f.GetType().GetField("msgbox_text", Vse).GetValue(f).ToString());
                f.DialogResult = odpoved;
            });
        }

        /// <summary>
        /// Až se ukáže souborový dialog, zadá do něj cestu a potvrdí ji. Dialog začne ve složce
        /// té cesty, ne ve složce, kterou si Mono pamatuje z dřívějších běhů (~/.mono/mwf_config);
        /// ať je to vlastní složka testu bez obrázků: dialog Mona, zavřený při tvorbě náhledů, uvázne.
        /// </summary>
        public static void PriSouborovemDialogu(FileDialog dialog, string cesta, Action<string> navrh = null)
        {
            dialog.InitialDirectory = Path.GetDirectoryName(cesta);
            Form okno = Prvek<Form>(dialog, "form");
            PriOkne(f => f == okno, f =>
            {
                if (navrh != null) navrh(dialog.FileName);
                Prvek<ComboBox>(dialog, "fileNameComboBox").Text = cesta;
                Prvek<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        /// <summary>
        /// Po testu: zruší nevyužité obsluhy oken a zavře všechna okna.
        /// </summary>
        public static void Uklid()
        {
            foreach (Timer t in cekajici)
                t.Dispose();
            cekajici.Clear();
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                Application.OpenForms[i].Dispose();
        }

        public static MultiGed.hlavni_formular NovyEditor()
        {
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            var f = new MultiGed.hlavni_formular();
            f.Show();
            return f;
        }
    }
}
