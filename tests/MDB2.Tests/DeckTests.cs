/*
 * Tests deck editing in FormMain. It covers adding and removing cards by double click, keys and
 * drag and drop, the card and moon counters with leader and inquisitor, sorting and grouping,
 * discarding the deck, and the card image window. Each test gets a fresh form through
 * Hilfen.starte and closes it in Dispose. Events are raised through Hilfen.ereignis with
 * hand-built event args, so the form's handlers run without real input. Several tests check that a
 * stock card turns gray while it is in the deck and black again once removed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MDB2.Tests
{
    public class DeckTests : IDisposable
    {
        FormMain form = Hilfen.starte();

        public void Dispose() { Hilfen.beende(form); }

        // zieht die gewählten Karten von einer Liste auf die andere, wie ItemDrag sie übergibt
        void ziehe(ListView von, ListView nach)
        {
            // SelectedItems is copied into a plain ListViewItem array, which is what the drop
            // handlers take out of the DataObject under this format name.
            ListViewItem[] karten = new ListViewItem[von.SelectedItems.Count];
            von.SelectedItems.CopyTo(karten, 0);
            DataObject daten = new DataObject("ListViewItemData", karten);
            // Only DragDrop is raised on the target list, with Move as both the allowed and the
            // chosen effect. No DragEnter or ItemDrag runs.
            Hilfen.ereignis(nach, "DragDrop", new DragEventArgs(daten, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
        }

        void taste(ListView liste, Keys k)
        {
            // The event carries only the key code, with no modifier keys.
            Hilfen.ereignis(liste, "KeyDown", new KeyEventArgs(k));
        }

        [Fact]
        public void Doppelklick_FügtKarteHinzuUndEntferntSie()
        {
            Hilfen.doppelklick(form.cardList, "Aqua 01");
            Assert.Equal(Color.Gray, Hilfen.karte(form.cardList, "Aqua 01").ForeColor);
            // SubItems[7] of the deck copy holds the card number.
            Assert.Equal("Aqua 01", form.deckList.Items[0].SubItems[7].Text);
            // die Spalten der Kopie stehen in ihrer eigenen Zeile der Deckliste
            Assert.Equal(form.deckList.Items[0].Bounds.Y, form.deckList.Items[0].SubItems[1].Bounds.Y);
            // With no leader the limit is zero, so one card shows -1. With a leader the count
            // starts at 30, as DeckVerwerfen below shows.
            Assert.Equal("1/ -1", Hilfen.text(form, "diKarten"));
            // Aqua 01 has fire 3, so the total is 3 and the average over one card is 3.00.
            Assert.Equal("3 (3.00)", Hilfen.text(form, "diFeuer"));
            // ohne Anführer beziehen sich die Anteile auf die Karten im Deck
            Assert.StartsWith("(Charaktere: 100.0%)", Hilfen.feld<ToolStripItem>(form, "toolStripStatusLabel1").Text);

            // eine graue Karte kommt kein zweites Mal ins Deck
            Hilfen.doppelklick(form.cardList, "Aqua 01");
            Assert.Single(form.deckList.Items);

            Hilfen.doppelklick(form.deckList, "Aqua 01");
            // Double clicking in the deck list removes the card and takes back the counters it had
            // raised.
            Assert.Empty(form.deckList.Items);
            Assert.Equal(Color.Black, Hilfen.karte(form.cardList, "Aqua 01").ForeColor);
            Assert.Equal(0, form.myDeckStats.anzahlKartenImDeck);
            Assert.Equal(0, form.myDeckStats.gesamtStärkeFeuer);
            Assert.Equal(0, form.myDeckStats.ccCharakter);
        }

        [Fact]
        public void EnterUndEntf_FügenAuswahlHinzuUndEntfernenSie()
        {
            Hilfen.wähle(form.cardList, "Buka 01", "Buka 02");
            // Return adds every selected stock card at once.
            taste(form.cardList, Keys.Return);
            Assert.Equal(2, form.deckList.Items.Count);
            // Buka 02 has 2 moons (see the leader test), so Buka 01 brings 1, for a total of 3.
            Assert.Equal(3, form.myDeckStats.anzahlMondeImDeck);

            // Delete acts on the selection, so every deck card is selected first.
            foreach (ListViewItem lvi in form.deckList.Items) lvi.Selected = true;
            taste(form.deckList, Keys.Delete);
            Assert.Empty(form.deckList.Items);
            Assert.Equal(Color.Black, Hilfen.karte(form.cardList, "Buka 02").ForeColor);
            Assert.Equal(0, form.myDeckStats.anzahlMondeImDeck);
        }

        [Fact]
        public void Ziehen_BringtKartenInsDeckUndZurück()
        {
            Hilfen.wähle(form.cardList, "Flit 01", "Flit 02");
            ziehe(form.cardList, form.deckList);
            Assert.Equal(2, form.deckList.Items.Count);
            Assert.Equal(Color.Gray, Hilfen.karte(form.cardList, "Flit 02").ForeColor);

            // innerhalb einer Liste gezogen ändert sich nichts, was in der anderen gewählt ist
            Hilfen.wähle(form.cardList, "Aqua 01");
            Hilfen.wähle(form.deckList, "Flit 01");
            // Dropping the deck list onto itself must not move the selected stock card Aqua 01
            // into the deck.
            ziehe(form.deckList, form.deckList);
            Assert.Equal(2, form.deckList.Items.Count);
            Assert.NotEqual(Color.Gray, Hilfen.karte(form.cardList, "Aqua 01").ForeColor);
            // Dropping the stock list onto itself must not take Flit 01 out of the deck, so it
            // stays gray.
            ziehe(form.cardList, form.cardList);
            Assert.Equal(2, form.deckList.Items.Count);
            Assert.Equal(Color.Gray, Hilfen.karte(form.cardList, "Flit 01").ForeColor);

            Hilfen.wähle(form.deckList, "Flit 02");
            // Dragging from the deck to the stock removes the card and turns it black again.
            ziehe(form.deckList, form.cardList);
            Assert.Single(form.deckList.Items);
            Assert.Equal(Color.Black, Hilfen.karte(form.cardList, "Flit 02").ForeColor);
        }

        [Fact]
        public void Anführer_MondeDesEigenenVolkesZählenNicht()
        {
            Hilfen.doppelklick(form.cardList, "Aqua 02");   // 2 Monde
            Hilfen.doppelklick(form.cardList, "Buka 02");   // 2 Monde
            // ohne Anführer zählen alle Monde
            Assert.Equal(4, form.myDeckStats.anzahlMondeImDeck);

            // Index 0 is the Aqua leader, so Aqua 02's 2 moons move out of the deck's moon count
            // into the own-card moons.
            form.Anführer.SelectedIndex = 0;                // Aqua
            Assert.Equal(2, form.myDeckStats.anzahlMondeImDeck);
            Assert.Equal(2, form.myDeckStats.mondeDerEigenenKarten);
            // With this leader the deck allows 30 cards and 10 foreign moons: 30 - 2 = 28 and 10 -
            // 2 = 8.
            Assert.Equal("2/ +28", Hilfen.text(form, "diKarten"));
            Assert.Equal("2/ +8", Hilfen.text(form, "diMonde"));

            // entfernt zählen die Monde nach derselben Regel ab
            Hilfen.doppelklick(form.deckList, "Aqua 02");
            Assert.Equal(2, form.myDeckStats.anzahlMondeImDeck);
            Assert.Equal(0, form.myDeckStats.mondeDerEigenenKarten);
        }

        [Fact]
        public void Inquisitor_GibtBonusUndTooltip()
        {
            form.Anführer.SelectedIndex = 2;
            form.Inquisitor.SelectedIndex = 2;              // Schlangenzunge +15/+10
            // The inquisitor bonus is added to the same base: 30 + 15 = 45 cards and 10 + 10 = 20
            // moons.
            Assert.Equal("0/ +45", Hilfen.text(form, "diKarten"));
            Assert.Equal("0/ +20", Hilfen.text(form, "diMonde"));
            ToolTip tip = Hilfen.feld<ToolTip>(form, "toolTip1");
            // The tooltip on the inquisitor box shows the chosen inquisitor's card text.
            Assert.Equal("Am Ende meines Zuges darf ich 1 zusätzliche Karte nachziehen.", tip.GetToolTip(form.Inquisitor));
        }

        [Fact]
        public void Spaltenklick_SortiertUndDrehtBeimZweitenKlickUm()
        {
            // The same args are raised twice. The first click sorts the name column ascending, and
            // the second click on the same column reverses the order.
            ColumnClickEventArgs name = new ColumnClickEventArgs(1);
            Hilfen.ereignis(form.cardList, "ColumnClick", name);
            Assert.Equal("Ahnenstimme", form.cardList.Items[0].SubItems[1].Text);
            Hilfen.ereignis(form.cardList, "ColumnClick", name);
            Assert.Equal("Zwitterwesen", form.cardList.Items[0].SubItems[1].Text);
        }

        [Fact]
        public void Stärke_SetztMarkierteWerteInKlammern()
        {
            // The strength column shows fire / earth, and a marked value is put in brackets. A
            // card without strength shows -, and the keyword column ends with a comma and a space.
            Assert.Equal("[2] / 4", Hilfen.karte(form.cardList, "Aqua 02").SubItems[3].Text);
            Assert.Equal("1 / [1]", Hilfen.karte(form.cardList, "Flit 02").SubItems[3].Text);
            Assert.Equal("-", Hilfen.karte(form.cardList, "Aqua 04").SubItems[3].Text);
            Assert.Equal("geschützt, ", Hilfen.karte(form.cardList, "Aqua 04").SubItems[5].Text);
        }

        [Fact]
        public void VorratGruppieren_NachKartenartUndAufheben()
        {
            Hilfen.klick(form, "nachKartenartToolStripMenuItem");
            // Grouping by card type gives 7 groups, and each header is the card's type from column
            // 2 followed by a part in parentheses.
            Assert.Equal(7, form.cardList.Groups.Count);
            foreach (ListViewItem lvi in form.cardList.Items)
                Assert.StartsWith(lvi.SubItems[2].Text + " (", lvi.Group.Header);

            Hilfen.klick(form, "gruppierungAufhebenToolStripMenuItem");
            Assert.Empty(form.cardList.Groups);
        }

        [Fact]
        public void DeckGruppieren_KartenOhneGangUndAnzahlInGruppen()
        {
            Hilfen.doppelklick(form.cardList, "Buka 01");   // Cool
            Hilfen.doppelklick(form.cardList, "Aqua 01");   // ohne Gang
            // dlSortGangs groups the deck by gang, and cards without a gang go into Ohne Gang.
            Hilfen.klick(form, "dlSortGangs");
            Assert.Equal("Cool (1 Karten)", Hilfen.karte(form.deckList, "Buka 01").Group.Header);
            Assert.Equal("Ohne Gang (1 Karten)", Hilfen.karte(form.deckList, "Aqua 01").Group.Header);

            // This item turns off the (n Karten) suffix in the deck group headers.
            Hilfen.klick(form, "kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem");
            Assert.Equal("Ohne Gang", Hilfen.karte(form.deckList, "Aqua 01").Group.Header);
        }

        [Fact]
        public void Kontextmenü_GruppiertDieRechtsGeklickteListe()
        {
            Hilfen.doppelklick(form.cardList, "Hoax 01");
            // A right MouseDown marks that list as the target of the shared context menu, so the
            // next menu click groups only that list.
            Hilfen.ereignis(form.deckList, "MouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Hilfen.klick(form, "fraktionenToolStripMenuItem");
            Assert.Equal("Hoax (1 Karten)", form.deckList.Items[0].Group.Header);
            Assert.Empty(form.cardList.Groups);

            Hilfen.ereignis(form.cardList, "MouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Hilfen.klick(form, "nachMondenSortierenToolStripMenuItem");
            // Grouping the stock by moons gives 5 groups.
            Assert.Equal(5, form.cardList.Groups.Count);
        }

        [Fact]
        public void DeckVerwerfen_LeertDeckUndZählerBehältAnführer()
        {
            form.Anführer.SelectedIndex = 0;
            Hilfen.doppelklick(form.cardList, "Vulca 01");
            Hilfen.doppelklick(form.cardList, "Vulca 02");
            // Yes confirms the discard question.
            Hilfen.mitAntwort(DialogResult.Yes, () => Hilfen.klick(form, "deckVerwerfenToolStripMenuItem1"));

            Assert.Empty(form.deckList.Items);
            Assert.Equal(Color.Black, Hilfen.karte(form.cardList, "Vulca 01").ForeColor);
            Assert.Equal(0, form.myDeckStats.anzahlKartenImDeck);
            Assert.Equal(0, form.myDeckStats.anzahlMondeImDeck);
            Assert.Equal(0, form.myDeckStats.gesamtStärkeFeuer);
            Assert.Equal(0, form.myDeckStats.ccCharakter);
            // Discarding keeps the leader, so the remaining count goes back to its start of 30,
            // and one card lowers it to 29.
            Assert.Equal("0/ +30", Hilfen.text(form, "diKarten"));
            Assert.Equal(0, form.Anführer.SelectedIndex);

            Hilfen.doppelklick(form.cardList, "Vulca 01");
            Assert.Equal("1/ +29", Hilfen.text(form, "diKarten"));
        }

        [Fact]
        public void Kartenansicht_KlickVersteckenRechtsklickHalbdurchsichtig()
        {
            Form bild = Hilfen.feld<Form>(form, "imgShower");
            Assert.True(bild.Visible);
            // The card image window starts visible. A right click makes it half transparent, a
            // left click hides it, and the menu item shows it again.
            Hilfen.ereignis(bild, "MouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Assert.Equal(0.5, bild.Opacity);
            Hilfen.ereignis(bild, "MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.False(bild.Visible);
            Hilfen.klick(form, "kartengrafikAnzeigenToolStripMenuItem1");
            Assert.True(bild.Visible);
        }
    }
}
