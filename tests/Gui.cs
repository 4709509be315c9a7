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
            return (T)okno.GetType().GetField(jmeno, Vse).GetValue(okno);
        }

        public static object Zavolej(object okno, string metoda, params object[] parametry)
        {
            return okno.GetType().GetMethod(metoda, Vse).Invoke(okno, parametry);
        }

        public static void Klik(object okno, string jmeno)
        {
            object prvek = okno.GetType().GetField(jmeno, Vse).GetValue(okno);
            if (prvek is ToolStripItem)
                ((ToolStripItem)prvek).PerformClick();
            else
                ((Button)prvek).PerformClick();
        }

        /// <summary>
        /// Až se objeví okno typu T (modální dialog nebo MessageBox), provede s ním akci.
        /// </summary>
        public static void PriOkne(Func<Form, bool> jeTo, Action<Form> akce)
        {
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && jeTo(f))
                    {
                        t.Stop();
                        t.Dispose();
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
        /// Odpoví na MessageBox; vrátí jeho text přes odkaz.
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
        /// Až se ukáže souborový dialog, zadá do něj cestu a potvrdí ji.
        /// </summary>
        public static void PriSouborovemDialogu(FileDialog dialog, string cesta)
        {
            Form okno = Prvek<Form>(dialog, "form");
            PriOkne(f => f == okno, f =>
            {
                Prvek<ComboBox>(dialog, "fileNameComboBox").Text = cesta;
                Prvek<Button>(dialog, "openSaveButton").PerformClick();
            });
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
