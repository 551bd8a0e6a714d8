/*
 * Tests FormMain's deck file paths: starting a new deck, saving a .bmd file and loading it at
 * startup, load warnings, cancelled file dialogs, CardTable export and import, and closing with
 * saved settings. Each test gets a fresh form from Hilfen.starte and its own empty temp folder.
 * Dispose closes the form through Hilfen.beende before deleting the folder. Message boxes are
 * answered through Hilfen.mitAntwort, and several tests compare the message strings it returns.
 * Saving goes through speichere, which sets the form's current document name and then clicks the
 * save menu item, so no save dialog is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MDB2.Tests
{
    public class DateiTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own form and
        /// folder.
        /// </summary>
        FormMain form = Hilfen.starte();
        /// <summary>
        /// The GUID in N format keeps the folders of different test instances apart.
        /// </summary>
        string ordner = Path.Combine(Path.GetTempPath(), "mdb2-" + Guid.NewGuid().ToString("N"));

        public DateiTests() { Directory.CreateDirectory(ordner); }

        public void Dispose()
        {
            Hilfen.beende(form);
            // The form is closed first, then the recursive delete removes whatever files the test
            // wrote.
            Directory.Delete(ordner, true);
        }

        string datei(string name) { return Path.Combine(ordner, name); }

        // "Deck speichern" unter dem Namen, den der Dialog gegeben hätte
        void speichere(FormMain f, string name)
        {
            // Hilfen.setze addresses the field by its name, so renaming vkCurDoc in FormMain
            // breaks this helper.
            Hilfen.setze(f, "vkCurDoc", name);
            Hilfen.klick(f, "deckSpeichernToolStripMenuItem");
        }

        [Fact]
        public void NeuesDeck_SetztDeckAnführerInquisitorUndZahlenZurück()
        {
            // Leader, inquisitor and one card make the deck changed, and Yes answers the
            // confirmation of "Neues Deck".
            form.Anführer.SelectedIndex = 1;
            form.Inquisitor.SelectedIndex = 0;
            Hilfen.doppelklick(form.cardList, "Mimix 01");
            Hilfen.mitAntwort(DialogResult.Yes, () => Hilfen.klick(form, "neuesDeckToolStripMenuItem"));

            Assert.Empty(form.deckList.Items);
            // A new deck clears both combo boxes to -1, unlike "Deck verwerfen" in DeckTests,
            // which keeps the leader.
            Assert.Equal(-1, form.Anführer.SelectedIndex);
            Assert.Equal(-1, form.Inquisitor.SelectedIndex);
            Assert.Equal("0/ 0", Hilfen.text(form, "diKarten"));
            Assert.Equal("0/ 0", Hilfen.text(form, "diMonde"));
            Assert.Equal("0 (0.00)", Hilfen.text(form, "diFeuer"));
            Assert.False(form.deckWasChanged);
        }

        [Theory]
        [InlineData(0, "Inq 412")]
        [InlineData(-1, "none")]
        public void Speichern_SchreibtBmdUndDerStartLädtEs(int inquisitor, string inquisitorZeile)
        {
            form.Anführer.SelectedIndex = 2;
            form.Inquisitor.SelectedIndex = inquisitor;
            Hilfen.doppelklick(form.cardList, "Flit 01");
            Hilfen.doppelklick(form.cardList, "Aqua 03");
            // Leader index 2 is written as the line Flit 00, as the expected file shows.
            speichere(form, datei("deck.bmd"));

            // The file layout is the leader number, then the inquisitor number or none, then one
            // number per card. Aqua 03 comes before Flit 01 here although Flit 01 was added first.
            Assert.Equal(new[] { "Flit 00", inquisitorZeile, "Aqua 03", "Flit 01" }, File.ReadAllLines(datei("deck.bmd")));

            // A second form started with the file loads the deck at startup.
            FormMain geladen = Hilfen.starte(datei("deck.bmd"));
            try
            {
                Assert.Equal(2, geladen.Anführer.SelectedIndex);
                Assert.Equal(inquisitor, geladen.Inquisitor.SelectedIndex);
                Assert.Equal(2, geladen.deckList.Items.Count);
                // A loaded card is grayed in the stock list just like one added by hand.
                Assert.Equal(System.Drawing.Color.Gray, Hilfen.karte(geladen.cardList, "Flit 01").ForeColor);
                Assert.Equal(form.myDeckStats.anzahlMondeImDeck, geladen.myDeckStats.anzahlMondeImDeck);
                // Loading the file does not by itself count as a change.
                Assert.False(geladen.deckWasChanged);
            }
            finally { Hilfen.beende(geladen); }
        }

        [Fact]
        public void Speichern_LeeresDeckOderOhneAnführerGibtFehlerUndKeineDatei()
        {
            // An empty deck is reported before a missing leader, so the second message needs one
            // card in the deck.
            Assert.Equal(new[] { "Fehler beim Speichern: Dein Deck enthält keine Karten!" },
                Hilfen.mitAntwort(DialogResult.OK, () => speichere(form, datei("leer.bmd"))));
            Hilfen.doppelklick(form.cardList, "Aqua 01");
            Assert.Equal(new[] { "Fehler beim Speichern: Du hast keinen Anführer ausgewählt!" },
                Hilfen.mitAntwort(DialogResult.OK, () => speichere(form, datei("leer.bmd"))));
            // Neither failed save creates the file.
            Assert.False(File.Exists(datei("leer.bmd")));
            // das Deck gilt weiter als ungespeichert: Schließen fragt noch
            Assert.Equal(new[] { "Deck Creator verlassen?: Willst du den DeckDesigner wirklich verlassen?" },
                Hilfen.mitAntwort(DialogResult.No, () => form.Close()));
            Assert.True(form.Visible);
        }

        [Fact]
        public void Laden_DoppelteUndUnbekannteKartenGebenWarnung()
        {
            // Aqua 00 sets the leader. The second Aqua 01 is already gray after the first one, so
            // it is reported as not found, just like the unknown Aqua 99.
            File.WriteAllLines(datei("fehler.bmd"), new[] { "Aqua 00", "none", "Aqua 01", "Aqua 01", "Aqua 99" });
            FormMain geladen = null;
            // geladen is assigned inside the lambda so the warnings shown while the file loads at
            // startup are captured.
            var warnungen = Hilfen.mitAntwort(DialogResult.OK, () => geladen = Hilfen.starte(datei("fehler.bmd")));
            try
            {
                Assert.Equal(new[] { "Lesefehler: Die Karte \"Aqua 01\" konnte nicht im Vorrat gefunden werden!",
                    "Lesefehler: Die Karte \"Aqua 99\" konnte nicht im Vorrat gefunden werden!" }, warnungen);
                // Only the first Aqua 01 enters the deck, and the leader line is not counted as a
                // deck card.
                Assert.Single(geladen.deckList.Items);
                Assert.Equal(1, geladen.myDeckStats.anzahlKartenImDeck);
            }
            finally { Hilfen.beende(geladen); }
        }

        [Fact]
        public void Abbrechen_InDenDateidialogenLässtAllesWieEsWar()
        {
            form.Anführer.SelectedIndex = 0;
            Hilfen.doppelklick(form.cardList, "Aqua 01");
            // die Dialoge behalten nach einer Wahl deren Namen
            Hilfen.feld<FileDialog>(form, "saveFileDialogStd").FileName = datei("alt.bmd");
            Hilfen.feld<FileDialog>(form, "openFileDialogStd").FileName = datei("alt.bmd");
            Hilfen.feld<FileDialog>(form, "openFileDialogCT").FileName = datei("alt.ctd");
            Hilfen.feld<FileDialog>(form, "saveFileDialogCT").FileName = datei("alt.ctd");

            // Ja auf "Deck verwerfen?", Abbrechen im Dateidialog
            Hilfen.mitAntwort(DialogResult.Yes, () =>
            {
                // These four items cover save as, load, CardTable import and CardTable export.
                // Each dialog still holds an old name, and a cancelled dialog must not fall back
                // to it.
                Hilfen.klick(form, "deckSpeichernUnterToolStripMenuItem");
                Hilfen.klick(form, "deckLadenToolStripMenuItem");
                Hilfen.klick(form, "importVonCardTableDateiToolStripMenuItem");
                Hilfen.klick(form, "exportInCardTableDateiToolStripMenuItem");
            });

            // No file was written, the current document name stayed empty, and the deck keeps its
            // card and its leader.
            Assert.Empty(Directory.GetFiles(ordner));
            Assert.Equal("", Hilfen.feld<string>(form, "vkCurDoc"));
            Assert.Single(form.deckList.Items);
            Assert.Equal(0, form.Anführer.SelectedIndex);
        }

        [Fact]
        public void CardTable_ExportUndImportGebenDasselbeDeck()
        {
            form.Anführer.SelectedIndex = 0;
            form.Inquisitor.SelectedIndex = 2;
            foreach (string nummer in new[] { "Aqua 01", "Buka 03", "Hyla 01" }) Hilfen.doppelklick(form.cardList, nummer);
            // rufe calls the private export method directly with the path, so no save dialog is
            // involved.
            Hilfen.rufe(form, "saveCardtableDeck", datei("deck.ctd"));
            string inhalt = File.ReadAllText(datei("deck.ctd"));
            // Card lines carry a path under /bluemoon/ and the quoted card name. Leader and
            // inquisitor are written as card lines too.
            Assert.Contains("card \"/bluemoon/Buka/buka03\" \"Enterhaken", inhalt);
            Assert.Contains("/bluemoon/Aqua Anfuehrer/aqua00", inhalt);
            Assert.Contains("/bluemoon/Inquisitor/inq414", inhalt);

            FormMain importiert = Hilfen.starte();
            try
            {
                // das Deck davor zählt nach dem Import nicht mehr mit
                Hilfen.doppelklick(importiert.cardList, "Pillar 03");
                Hilfen.rufe(importiert, "clearDeck");
                Hilfen.rufe(importiert, "loadCardtableDeck", datei("deck.ctd"));
                // Leader and inquisitor are restored from their card lines in the file.
                Assert.Equal(0, importiert.Anführer.SelectedIndex);
                Assert.Equal(2, importiert.Inquisitor.SelectedIndex);
                Assert.Equal(3, importiert.deckList.Items.Count);
                // Equal status texts in both forms show that the card, moon and fire counters were
                // rebuilt the same way.
                Assert.Equal(Hilfen.text(form, "diKarten"), Hilfen.text(importiert, "diKarten"));
                Assert.Equal(Hilfen.text(form, "diMonde"), Hilfen.text(importiert, "diMonde"));
                Assert.Equal(Hilfen.text(form, "diFeuer"), Hilfen.text(importiert, "diFeuer"));
            }
            finally { Hilfen.beende(importiert); }
        }

        [Fact]
        public void CardTable_KarteOhneEintragGibtWarnung()
        {
            // CardTableInfo.txt in the data folder is replaced by a directory that has entries
            // only for aqua00 and aqua01, so Hyla 01 has no entry.
            File.WriteAllLines(Path.Combine(Hilfen.DatenOrdner, "CardTableInfo.txt"), new[] { "+Aqua#2", "card \"/bluemoon/Aqua Anfuehrer/aqua00\" \"A\" #000 1", "card \"/bluemoon/Aqua/aqua01\" \"B\" #000 1" });
            Hilfen.doppelklick(form.cardList, "Aqua 01");
            Hilfen.doppelklick(form.cardList, "Hyla 01");
            var warnungen = Hilfen.mitAntwort(DialogResult.OK, () => Hilfen.rufe(form, "saveCardtableDeck", datei("deck.ctd")));
            Assert.Equal(new[] { "Schreibfehler: Die Karte \"Hyla 01\" konnte nicht im CardTable-Verzeichnis gefunden werden!" }, warnungen);
            // The output keeps the back line and the known card's line word for word. The +Aqua#2
            // line is not copied, and with no leader chosen no aqua00 line is written.
            Assert.Equal(new[] { "back bmback.gif", "card \"/bluemoon/Aqua/aqua01\" \"B\" #000 1" }, File.ReadAllLines(datei("deck.ctd")));
        }

        [Fact]
        public void Schließen_FragtBeiGeändertemDeckUndSpeichertEinstellungen()
        {
            Hilfen.doppelklick(form.cardList, "Aqua 01");
            // The column width and the hidden card image are the two settings checked after exit.
            form.cardList.Columns[1].Width = 123;
            Hilfen.feld<Form>(form, "imgShower").Hide();

            // Nein lässt das Fenster offen, Ja bei "Beenden" fragt nur einmal
            Assert.Equal(new[] { "Deck Creator verlassen?: Willst du den DeckDesigner wirklich verlassen?" },
                Hilfen.mitAntwort(DialogResult.No, () => form.Close()));
            Assert.True(form.Visible);
            // The Beenden menu item asks the same question, and No again keeps the form open.
            Hilfen.mitAntwort(DialogResult.No, () => Hilfen.klick(form, "beendenToolStripMenuItem"));
            Assert.True(form.Visible);

            Assert.Single(Hilfen.mitAntwort(DialogResult.Yes, () => Hilfen.klick(form, "beendenToolStripMenuItem")));
            Assert.False(form.Visible);
            // Application.Exit lässt dem Thread eine Quit-Nachricht; die nächste modale Schleife verbraucht sie
            Hilfen.mitAntwort(DialogResult.OK, () => MessageBox.Show(""));
            string einstellungen = File.ReadAllText(Path.Combine(Hilfen.DatenOrdner, "Settings.ini"));
            // The widths line starts with column 0's 50 and then column 1's new 123, each followed
            // by a space.
            Assert.Contains("CardList_ColumnWidths 50 123 ", einstellungen);
            Assert.Contains("showCardImage False", einstellungen);

            // der nächste Start liest sie wieder
            FormMain neu = new FormMain("");
            neu.Show();
            try
            {
                Assert.Equal(123, neu.cardList.Columns[1].Width);
                Assert.False(Hilfen.feld<Form>(neu, "imgShower").Visible);
            }
            finally { Hilfen.beende(neu); }
        }
    }
}
