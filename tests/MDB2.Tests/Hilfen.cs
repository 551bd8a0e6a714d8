/*
 * Drives FormMain from tests the way a user would. starte prepares a Data folder under
 * Application.StartupPath and opens the main window, and beende disposes the window and the
 * windows it owns. Between those two calls, reflection helpers read and write private fields and
 * call non-public methods. Tests use them to click menu items, raise protected On... events and
 * pick list rows by the text of their eighth column. mitAntwort runs an action while a UI timer
 * answers every modal window that opens, and it collects each window's title and text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MDB2.Tests
{
    /// <summary>
    /// Startet FormMain wie Program und erreicht Menüs, Listen und modale Fenster so, wie der Benutzer sie bedient.
    /// </summary>
    static class Hilfen
    {
        /// <summary>
        /// Includes non-public instance members, so private fields and protected On... methods can
        /// be found by name; static members are not searched.
        /// </summary>
        const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // Unter dotnet test liegt Application.StartupPath beim Testhost: die Daten der Ausgabe kommen dorthin,
        // Settings.ini jedes Mal frisch.
        public static string DatenOrdner
        {
            get { return Path.Combine(Application.StartupPath, "Data"); }
        }

        public static FormMain starte(string datei = "")
        {
            // The data files sit next to the test assembly; they are copied only when that folder
            // differs from the one the form reads, and existing copies are overwritten.
            string quelle = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            if (quelle != DatenOrdner)
            {
                Directory.CreateDirectory(DatenOrdner);
                foreach (string f in Directory.GetFiles(quelle)) File.Copy(f, Path.Combine(DatenOrdner, Path.GetFileName(f)), true);
                // GetFiles above lists only the top folder, so the one image the tests need is
                // copied on its own.
                Directory.CreateDirectory(Path.Combine(DatenOrdner, "Images"));
                File.Copy(Path.Combine(quelle, "Images", "blank.jpg"), Path.Combine(DatenOrdner, "Images", "blank.jpg"), true);
            }
            // The file is deleted before the form is constructed, so any Settings.ini found later
            // was written after this point; File.Delete does not fail when the file is absent.
            File.Delete(Path.Combine(DatenOrdner, "Settings.ini"));
            FormMain form = new FormMain(datei);
            form.Show();
            return form;
        }

        public static void beende(FormMain form)
        {
            foreach (Form f in form.OwnedForms) f.Dispose();
            form.Dispose();
        }

        public static T feld<T>(object o, string name)
        {
            // Throws NullReferenceException when no field of that name exists, and
            // InvalidCastException when its value is not a T.
            return (T)o.GetType().GetField(name, Alle).GetValue(o);
        }

        public static void setze(object o, string name, object wert)
        {
            o.GetType().GetField(name, Alle).SetValue(o, wert);
        }

        public static void rufe(object o, string methode, params object[] args)
        {
            // Unwrapping the TargetInvocationException lets a test see the exception that the
            // invoked method itself threw.
            try { o.GetType().GetMethod(methode, Alle).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        // Menüpunkt des Formulars anklicken
        public static void klick(FormMain form, string menü)
        {
            feld<ToolStripItem>(form, menü).PerformClick();
        }

        // geschütztes On...-Ereignis eines Steuerelements auslösen, wie es Maus oder Tastatur täten
        public static void ereignis(Control c, string name, EventArgs e)
        {
            // For the name DoubleClick this calls the protected OnDoubleClick(e), which raises the
            // control's DoubleClick event.
            rufe(c, "On" + name, e);
        }

        public static void wähle(ListView liste, params string[] nummern)
        {
            // The selection is replaced, not extended: only items whose eighth subitem equals one
            // of nummern end up selected, and unknown numbers select nothing.
            liste.SelectedItems.Clear();
            foreach (ListViewItem lvi in liste.Items)
                if (Array.IndexOf(nummern, lvi.SubItems[7].Text) >= 0) lvi.Selected = true;
        }

        public static ListViewItem karte(ListView liste, string nummer)
        {
            // Returns the first matching item, or null when none matches.
            foreach (ListViewItem lvi in liste.Items) if (lvi.SubItems[7].Text == nummer) return lvi;
            return null;
        }

        public static void doppelklick(ListView liste, string nummer)
        {
            wähle(liste, nummer);
            ereignis(liste, "DoubleClick", EventArgs.Empty);
        }

        public static string text(FormMain form, string label)
        {
            return feld<Control>(form, label).Text;
        }

        /// <summary>
        /// Führt aktion aus und beantwortet jedes modale Fenster, das dabei aufgeht, mit antwort.
        /// Gibt je Fenster "Titel: Text" zurück (Text der MessageBox, sonst die Texte seiner Labels).
        /// </summary>
        public static List<string> mitAntwort(DialogResult antwort, Action aktion)
        {
            List<string> fenster = new List<string>();
            // A Windows Forms timer ticks on the UI thread and keeps ticking while a modal window
            // runs its own message loop inside aktion, so it can reach the dialog that aktion is
            // waiting on.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // The collection is copied first, so windows that open or close during the loop do
                // not change what is being enumerated.
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    // Skips non-modal and hidden windows; a window still open at the next tick is
                    // answered and listed again.
                    if (!f.Modal || !f.Visible) continue;
                    FieldInfo meldung = f.GetType().GetField("msgbox_text", Alle);
                    // A window with a msgbox_text field reports that field, and any other window
                    // reports its labels.
                    string inhalt = meldung != null ? (string)meldung.GetValue(f) : labels(f);
                    fenster.Add(f.Text + ": " + inhalt);
                    // Setting DialogResult on a modal window ends its ShowDialog with that result.
                    f.DialogResult = antwort;
                }
            };
            timer.Start();
            try { aktion(); }
            finally { timer.Stop(); timer.Dispose(); }
            return fenster;
        }

        static string labels(Control c)
        {
            string s = "";
            // Walks all child controls depth first: a form with a panel holding labels A and B
            // yields "A\nB\n", and a form with no labels yields an empty string.
            foreach (Control k in c.Controls) s += (k is Label ? k.Text + "\n" : "") + labels(k);
            return s;
        }
    }
}
