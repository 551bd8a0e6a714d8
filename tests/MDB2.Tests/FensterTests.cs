/*
 * Tests FormMain's extra windows: card details, the deck list in both modes, deck statistics, the
 * text converter, the standard and SQL filters, hiding on close, help and PDF launching, and the
 * about box. Each test gets a fresh form from Hilfen.starte, closed in Dispose. Child windows and
 * their controls are fetched from private fields by name with Hilfen.feld, and buttons are pressed
 * with klicke. Message boxes are answered through Hilfen.mitAntwort, and the returned texts are
 * compared. Closing the form with Yes writes Settings.ini in Hilfen.DatenOrdner.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MDB2.Tests
{
    public class FensterTests : IDisposable
    {
        FormMain form = Hilfen.starte();

        public void Dispose() { Hilfen.beende(form); }

        static void klicke(Form fenster, string knopf)
        {
            // Presses a button that is found by its field name on the given window.
            Hilfen.feld<Button>(fenster, knopf).PerformClick();
        }

        [Fact]
        public void Kartendetails_ZeigenGewählteKarteUndAnführer()
        {
            Hilfen.klick(form, "kartendetailsAnzeigenToolStripMenuItem");
            Form details = Hilfen.feld<Form>(form, "detailShower");
            Assert.True(details.Visible);
            // Selecting a stock card updates the label of the open details window. Its lines are
            // joined with \n.
            Hilfen.wähle(form.cardList, "Aqua 02");
            string text = Hilfen.feld<Label>(details, "lblDetails").Text;
            Assert.Contains("Fraktion: Aqua\nNummer: Aqua 02\nKartenart: Charakter\nMonde: 2\nStärke Feuer: 2\nStärke Erde: 4\nBild: aqua02.jpg", text);

            form.Anführer.SelectedIndex = 8;
            // The handler is invoked directly with the combo box as sender. With index 8 the
            // details switch to the leader card Hoax 00.
            Hilfen.rufe(form, "Anführer_MouseEnter", form.Anführer, EventArgs.Empty);
            Assert.StartsWith("Karte: Hoax 00", Hilfen.feld<Label>(details, "lblDetails").Text);
        }

        [Fact]
        public void Deckliste_BeideModiUndDerModusWirdGespeichert()
        {
            form.Anführer.SelectedIndex = 0;
            Hilfen.doppelklick(form.cardList, "Aqua 01");
            Hilfen.klick(form, "decklisteAnzeigenToolStripMenuItem");
            Form liste = Hilfen.feld<Form>(form, "deckListe");
            TextBox text = Hilfen.feld<TextBox>(liste, "textBoxDeckliste");
            // Replace maps the platform line break to \r\n, so the expected text holds where
            // NewLine is \n. Full mode lists the leader, the inquisitor and a blank line, then the
            // number and name of each card.
            Assert.Equal("Anführer: " + form.Anführer.Text + "\r\nInquisitor: \r\n\r\nAqua 01 Perlenfischer\r\n", text.Text.Replace(Environment.NewLine, "\r\n"));

            Hilfen.feld<RadioButton>(liste, "radioNurNummer").Checked = true;
            Assert.EndsWith("\r\n\r\nAqua 01\r\n", text.Text.Replace(Environment.NewLine, "\r\n"));
            // Choosing number-only mode stores 1 in the user settings at once.
            Assert.Equal(1, form.myUserSettings.preferredDeckListMode);

            // "Aktualisieren" nimmt neue Karten auf
            Hilfen.doppelklick(form.cardList, "Aqua 03");
            klicke(liste, "button1");
            Assert.Contains("Aqua 03", text.Text);

            // Closing with Yes writes the stored mode into Settings.ini.
            Hilfen.mitAntwort(DialogResult.Yes, () => form.Close());
            Assert.Contains("DeckListMode 1 ", File.ReadAllText(Path.Combine(Hilfen.DatenOrdner, "Settings.ini")));
        }

        [Fact]
        public void Deckstatistik_ZeigtZahlenDesDecks()
        {
            form.Anführer.SelectedIndex = 0;
            form.Inquisitor.SelectedIndex = 0;
            Hilfen.doppelklick(form.cardList, "Aqua 02");
            Hilfen.doppelklick(form.cardList, "Buka 02");
            // Aqua 02 has fire 2 and earth 4, so Buka 02 adds fire 1 and earth 1. That gives 3 and
            // 5, or 1.50 and 2.50 per card. Buka 02's 2 moons are foreign and Aqua 02's are the
            // leader's own. Inquisitor 0 raises the limits from 30 and 10 to 35 and 15.
            var fenster = Hilfen.mitAntwort(DialogResult.OK, () => Hilfen.klick(form, "statistikenAnzeigenToolStripMenuItem"));
            Assert.Equal(new[] { "Deckstatistik: Karten im Deck: 2 / 35 erlaubt\nMonde fremder Karten: 2 / 15 erlaubt\nMonde der eigenen Karten: 2" +
                "\n\nStärke FEUER: 3 (1.50 pro Karte)\nStärke ERDE: 5 (2.50 pro Karte)\n\nCharaktere: 1\nUnterstützungen: 1\nVerstärkungen: 0" +
                "\nEinflüsse: 0\nAnführeraktionen: 0\nInterventionen: 0\nErrungenschaften: 0\n" }, fenster);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void Konverter_FügtDecklisteHinzu(int modus)
        {
            // A second form builds the source deck list in the chosen mode, so both full and
            // number-only lists are used as converter input.
            FormMain quelle = Hilfen.starte();
            try
            {
                quelle.myUserSettings.preferredDeckListMode = modus;
                quelle.Anführer.SelectedIndex = 3;
                foreach (string nummer in new[] { "Pillar 01", "Tutu 01", "Aqua 01" }) Hilfen.doppelklick(quelle.cardList, nummer);
                Hilfen.klick(quelle, "decklisteAnzeigenToolStripMenuItem");
                string liste = Hilfen.feld<TextBox>(Hilfen.feld<Form>(quelle, "deckListe"), "textBoxDeckliste").Text;

                // The target already holds Aqua 01, which the pasted list also contains.
                Hilfen.doppelklick(form.cardList, "Aqua 01");
                Hilfen.klick(form, "decklisteZuDeckHinzufügenToolStripMenuItem");
                Form konverter = Hilfen.feld<Form>(form, "textConverter");
                Hilfen.feld<TextBox>(konverter, "textBoxListe").Text = liste + "\r\n\r\nAqua 99 Unbekannt\r\n";
                var warnungen = Hilfen.mitAntwort(DialogResult.OK, () => klicke(konverter, "buttonHinzufügen"));

                // Only Aqua 99 is reported. The Aqua 01 already in the deck is skipped without a
                // warning, and the leader and inquisitor lines are not read as cards.
                Assert.Equal(new[] { "Lesefehler: Die Karte \"Aqua 99\" konnte nicht im Vorrat gefunden werden!" }, warnungen);
                Assert.Equal(3, form.deckList.Items.Count);
                Assert.Equal(System.Drawing.Color.Gray, Hilfen.karte(form.cardList, "Tutu 01").ForeColor);
                // Equal earth totals show that the added cards were counted in the deck stats.
                Assert.Equal(quelle.myDeckStats.gesamtStärkeErde, form.myDeckStats.gesamtStärkeErde);
            }
            finally { Hilfen.beende(quelle); }
        }

        [Fact]
        public void StandardFilter_GruppiertPassendeUndÜbrigeKarten()
        {
            // Grouping by moons first shows that the filter replaces the groups and that removing
            // the filter restores them.
            Hilfen.klick(form, "nachMondenToolStripMenuItem");
            Hilfen.klick(form, "filternToolStripMenuItem");
            Form filter = Hilfen.feld<Form>(form, "filterDialog");
            Hilfen.feld<ComboBox>(filter, "comboBoxFraktion").SelectedItem = "Aqua";
            Hilfen.feld<ComboBox>(filter, "comboBoxMonde").SelectedItem = "2";
            klicke(filter, "buttonFiltern");
            // The filter makes two groups, the matching cards and the rest: 1 + 31 gives all 32
            // stock cards.
            Assert.Equal("Filter: Fraktion = Aqua, Monde = 2 (1 Karten)", form.cardList.Groups[0].Header);
            Assert.Equal("Übrige Karten (31 Karten)", form.cardList.Groups[1].Header);
            Assert.Equal(form.cardList.Groups[0], Hilfen.karte(form.cardList, "Aqua 02").Group);

            // "alle" lässt jede Karte passen
            Hilfen.feld<ComboBox>(filter, "comboBoxFraktion").SelectedIndex = 0;
            Hilfen.feld<ComboBox>(filter, "comboBoxMonde").SelectedIndex = 0;
            klicke(filter, "buttonFiltern");
            Assert.Equal("Filter: alle Karten (32 Karten)", form.cardList.Groups[0].Header);

            // Removing the filter brings back the 5 moon groups with all 32 cards.
            Hilfen.klick(form, "filterEntfernenToolStripMenuItem");
            Assert.Equal(5, form.cardList.Groups.Count);
            Assert.Equal(32, form.cardList.Items.Count);
        }

        [Fact]
        public void SqlFilter_GruppiertNachAbfrageUndMeldetFehler()
        {
            Hilfen.klick(form, "sQLFilterToolStripMenuItem");
            Form filter = Hilfen.feld<Form>(form, "filterDialogSQL");
            TextBox abfrage = Hilfen.feld<TextBox>(filter, "textBoxSQL");
            // The dialog fills in the query up to WHERE, and the test appends the condition.
            Assert.Equal("SELECT * FROM Karten WHERE ", abfrage.Text);
            abfrage.Text += "Monde = 3";
            klicke(filter, "buttonFiltern");
            Assert.Equal("SQL-Filter (3 Karten)", form.cardList.Groups[0].Header);

            Hilfen.klick(form, "filterEntfernenToolStripMenuItem");
            // OleDbCommand hands the query to Mono.Data.Sqlite, so the error text checked below is
            // SQLite's.
            abfrage.Text = "SELECT * FROM Karten WHERE Mondez = 3";
            var fehler = Hilfen.mitAntwort(DialogResult.OK, () => klicke(filter, "buttonFiltern"));
            Assert.Single(fehler);
            Assert.StartsWith("Fehler im SQL-Filter: ", fehler[0]);
            Assert.Contains("no such column: Mondez", fehler[0]);
            // After the error the stock list has no groups.
            Assert.Empty(form.cardList.Groups);
        }

        [Fact]
        public void Zusatzfenster_SchließenVersteckt_MenüZeigtWieder()
        {
            string[,] fenster = { { "detailShower", "kartendetailsAnzeigenToolStripMenuItem" }, { "deckListe", "decklisteAnzeigenToolStripMenuItem" },
                { "filterDialog", "filternToolStripMenuItem" }, { "filterDialogSQL", "sQLFilterToolStripMenuItem" } };
            for (int i = 0; i < fenster.GetLength(0); i++)
            {
                // Each window is opened by its menu item and then closed.
                // Zusatzfenster.OnFormClosing turns a user close into hiding, so the window stays
                // undisposed and the same item shows it again.
                Form f = Hilfen.feld<Form>(form, fenster[i, 0]);
                Hilfen.klick(form, fenster[i, 1]);
                f.Close();
                Assert.False(f.Visible);
                Assert.False(f.IsDisposed);
                Hilfen.klick(form, fenster[i, 1]);
                Assert.True(f.Visible);
            }
        }

        [Fact]
        public void HilfeUndPdfs_GehenMitGanzemPfadAnDenDesktop()
        {
            // ein Öffner auf PATH, der nur aufschreibt, was er bekommt
            string ordner = Path.Combine(Path.GetTempPath(), "mdb2-oeffner-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            string protokoll = Path.Combine(ordner, "geöffnet.txt");
            // A fake xdg-open, placed first on PATH, appends its first argument to a log file.
            File.WriteAllText(Path.Combine(ordner, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + protokoll + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(ordner, "xdg-open")).WaitForExit();
            string pfad = Environment.GetEnvironmentVariable("PATH");
            // The colon is the Unix PATH separator, and the old value is restored in finally.
            Environment.SetEnvironmentVariable("PATH", ordner + ":" + pfad);
            try
            {
                foreach (string menü in new[] { "hilfeToolStripMenuItem", "blueMoonSpielregelnPDFToolStripMenuItem",
                    "bukaInvasionSpielregelnPDFToolStripMenuItem", "kartenFAQPDFToolStripMenuItem" }) Hilfen.klick(form, menü);
                // The launches run as separate processes, so the test waits up to 100 × 50 ms = 5
                // s for four log lines.
                for (int i = 0; i < 100 && (!File.Exists(protokoll) || File.ReadAllLines(protokoll).Length < 4); i++) Thread.Sleep(50);
                string[] geöffnet = File.ReadAllLines(protokoll);
                // Sorted because the processes may finish in any order.
                Array.Sort(geöffnet);
                Assert.Equal(new[] { "Hilfe.html", "KartenFAQ.pdf", "SpielregelnBuka.pdf", "SpielregelnNormal.pdf" },
                    Array.ConvertAll(geöffnet, Path.GetFileName));
                // Each logged path must exist, which holds only if the full path was passed, not
                // just a file name.
                foreach (string datei in geöffnet) Assert.True(File.Exists(datei), datei);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", pfad);
                Directory.Delete(ordner, true);
            }
        }

        [Fact]
        public void Info_ÖffnetUndSchließtSich()
        {
            // The about box shows its title and the product name.
            Assert.Equal(new[] { "Über den BlueMoon (TM) DeckDesigner: BlueMoon (TM) DeckDesigner\n" },
                Hilfen.mitAntwort(DialogResult.OK, () => Hilfen.klick(form, "überDenBlueMoonTMDeckCreatorToolStripMenuItem")));
        }
    }
}
