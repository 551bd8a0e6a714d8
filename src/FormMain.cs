/*
 * Runs the main window of a card deck editor. At load it reads every card row from a Jet OLE DB
 * database into cardList, the supply, and fills the leader and inquisitor boxes. The user then
 * moves cards into deckList by double-click, Enter or Delete, or drag and drop. Every move passes
 * through AddCardToDeck or RemoveCardFromDeck, which keep the counters in myDeckStats in step, and
 * is followed by one updateDeckInfoTable call that refreshes the labels. A gray supply card is in
 * the deck, linked to its clone by the ID in subitem 7. Decks are kept as .bmd text files and
 * exchanged with CardTable files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
// for access to the Access database
using System.Data.OleDb;
// for reading/writing files
using System.IO;
// for opening urls in standard browser
using System.Diagnostics;

namespace MDB2
{
    public partial class FormMain : Form
    {
        // definition of global variables
        public int activeRightClickList = 0;                //is set to 0 if the list which was right-clicked is the availableCardsList and 1 if the deckList was clicked(used for the context-menu)
        /// <summary>
        /// Counters for the current deck (cards, moons, fire and earth totals, one count per card
        /// type) plus the leader and inquisitor bonuses. They change in small steps in
        /// AddCardToDeck and RemoveCardFromDeck, so every card that enters or leaves deckList has
        /// to pass through those two methods or the figures drift away from the list.
        /// </summary>
        public DeckStatistics myDeckStats;                  //holds all data about the current deck
        /// <summary>
        /// Loaded in Form1_Load before the secondary windows are placed and the column widths are
        /// set. setNewUserSettings copies the live window positions, visibility and widths back
        /// into it just before saveSettings runs on quit.
        /// </summary>
        public UserSettings myUserSettings;                 //holds all data about the current user preferences
        /// <summary>
        /// Drives the quit confirmation. updateDeckInfoTable sets it on every call, so code that
        /// loads or resets a deck clears it only after its last recalculation; a finished save
        /// clears it as well.
        /// </summary>
        public bool deckWasChanged = false;
        /// <summary>
        /// Assigned to cardList.ListViewItemSorter in Form1_Load; cardList_ColumnClick changes its
        /// column and order and then calls Sort.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorterVorrat; //faciliates the SORT capability of the cardsList
        /// <summary>
        /// Same role for deckList, kept separate so the two lists can sort by different columns.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorterDeck;   //faciliates the SORT capability of the deckList
        /// <summary>
        /// Incremented once per row of the Karten table and shown in the window title after
        /// loading.
        /// </summary>
        public int vkKartenGeladen = 0;                     //number of cards loaded from the database
        /// <summary>
        /// Path of the .bmd file the deck belongs to. Empty means none, which sends a plain save on
        /// to the save-as dialog. The constructor and the open and save-as dialogs set it, and a
        /// new deck empties it.
        /// </summary>
        private string vkCurDoc = "";                       //holds the filename of the current document
        private string fileToOpenOnStartup = "";            //holds the filename to open on start of the program
        /// <summary>
        /// Built once in Form1_Load with this form as owner; the deck list menu item shows it and
        /// then calls its button1_Click.
        /// </summary>
        private FormDeckLists deckListe;                    //the secondary form with the decklist
        /// <summary>
        /// Unlike the other secondary windows, a new converter is created on every menu click and
        /// replaces the previous reference.
        /// </summary>
        private FormTextConverter textConverter;            //the secondary form to convert an ASCII list into a BMD deck-file
        /// <summary>
        /// imgShower, detailShower and the two filter forms are built once in Form1_Load and
        /// afterwards only shown or hidden; applyUserSettings restores and setNewUserSettings
        /// stores their position and visibility.
        /// </summary>
        private FormKartenansicht imgShower;                //the secondary form containing the picture of the current card
        private FormKartendetails detailShower;             //the secondary form containing a detail view of the current card
        private FormKartenfilter filterDialog;              //the secondary form containing the filter configuration
        private FormKartenfilterSQL filterDialogSQL;        //the secondary form containing the SQL query
        /// <summary>
        /// Grouping key for the supply: "type", "set", "fraction", "moon", "gang" or "none". It
        /// starts empty, which setItemsGroup treats like "none". generateGroupsForCardList writes
        /// it before building groups, so later setItemsGroup calls use the same key.
        /// </summary>
        public string vkGroupCriteriumCards = "";           //holds the criterium for grouping in the cardsList
        /// <summary>
        /// Deck counterpart, written by generateGroupsForDeckList. setItemsGroup reads it when
        /// AddCardToDeck places a new card, so an added card joins the current deck grouping at
        /// once.
        /// </summary>
        private string vkGroupCriteriumDeck = "";           //holds the criterium for grouping in the deckList

        /// <summary>
        /// A non-empty file name is only remembered here. Form1_Load opens it once the supply, the
        /// statistics and the secondary windows exist, all of which loadCurrentDeckStd needs.
        /// </summary>
        public FormMain(string fileToOpen)
        {
            InitializeComponent();
            if (fileToOpen != "")
            {
                vkCurDoc = fileToOpen;                              //if a fileToOpen was specified, the "CurrentDoc" will be initialized with this filename, to load the specified file
            }
        }

        /// <summary>
        /// this method is called when the form is loaded - it loads the database and initializes the lists, sorter and secondary forms and variables
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //initiate deckstatistics object
            myDeckStats = new DeckStatistics();
            //initiate usersettings object
            myUserSettings = new UserSettings();
            // Settings must be loaded before applyUserSettings positions the secondary windows and
            // before the column widths are copied further down.
            myUserSettings.tryToLoadSettings();

            //read card data from database
            // The Jet 4.0 OLE DB provider exists only for 32-bit processes, so the program must
            // run as 32-bit to open the database.
            String provider = "Provider=Microsoft.Jet.OLEDB.4.0; User Id=Admin; Password=; Data Source=";
            // The database is looked up in a Data folder next to the executable, so the working
            // directory does not matter.
            String dataFile = Application.StartupPath + "\\Data\\BlueMoon.mdb";
            String connectionString = provider + dataFile;
            OleDbConnection oleDbConnection1 = new OleDbConnection(connectionString);
            oleDbConnection1.Open();
            OleDbCommand cmd = oleDbConnection1.CreateCommand();
            // SELECT * is read by column position below, so the column order of the Karten table
            // is part of the contract: changing it shifts values into the wrong subitems.
            cmd.CommandText = "SELECT * FROM Karten";
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // fill the vorratList
                string[] stringArray = new string[13];
                // Array slots become the item's subitems, and the indices used all through this
                // form follow them: 0 faction (column 2), 1 name (0), 2 card type (4), 3 strength
                // text, 4 moons (10), 5 symbols, 6 gang (17), 7 card ID (3), 8 set (1), 9
                // CardTable filter (18), 10 and 11 raw fire and earth, 12 picture file (9). Only
                // the first ten slots have list columns.
                stringArray[0] = reader.GetString(2);
                stringArray[1] = reader.GetString(0);
                stringArray[2] = reader.GetString(4);
                // The bracket flags here and the symbol flags below are cast straight to bool, so
                // these columns need a value in every row; GetString likewise needs its text
                // columns filled.
                bool feuerInKlammern = (bool)reader.GetValue(7);
                bool erdeInKlammern = (bool)reader.GetValue(8);
                // Strength text joins fire (column 5) and earth (column 6), each wrapped in
                // brackets when its flag is set. Example: fire 3 bracketed and earth 5 plain give
                // "[3] / 5". When both are empty the text is "-"; when only fire is empty that
                // side stays blank, as in " / 5".
                if (reader.GetValue(5).ToString() != "" || reader.GetValue(6).ToString() != "")
                {
                    if (feuerInKlammern) stringArray[3] = "[" + reader.GetValue(5).ToString() + "] / ";
                    else stringArray[3] = reader.GetValue(5).ToString() + " / ";
                    if (erdeInKlammern) stringArray[3] += "[" + reader.GetValue(6).ToString() + "]";
                    else stringArray[3] += reader.GetValue(6).ToString();
                }
                else
                {
                    stringArray[3] = "-";
                }
                // The unformatted values are kept separately for arithmetic. AddCardToDeck parses
                // them into the fire and earth totals and skips them when empty, which is what a
                // DBNull value turns into through ToString.
                stringArray[10] = reader.GetValue(5).ToString();
                stringArray[11] = reader.GetValue(6).ToString();
                // Moon count kept as text; CalcCardsMoons parses it with int.Parse, so every card
                // needs a numeric value in this column.
                stringArray[4] = reader.GetValue(10).ToString();
                bool symbolFrei = (bool)reader.GetValue(11);
                bool symbolStopp = (bool)reader.GetValue(15);
                bool symbolPaar = (bool)reader.GetValue(12);
                bool symbolGeschützt = (bool)reader.GetValue(13);
                bool symbolWiederaufnahme = (bool)reader.GetValue(14);
                bool symbolErsetzen = (bool)reader.GetValue(16);
                // The symbol list is built in a fixed order and every entry keeps its trailing
                // separator, so free and pair set give "frei, paar, "; a card without symbols gets
                // an empty string.
                stringArray[5] = "";
                if (symbolFrei) stringArray[5] += "frei, ";
                if (symbolStopp) stringArray[5] += "stopp, ";
                if (symbolPaar) stringArray[5] += "paar, ";
                if (symbolGeschützt) stringArray[5] += "geschützt, ";
                if (symbolWiederaufnahme) stringArray[5] += "wiederaufn., ";
                if (symbolErsetzen) stringArray[5] += "ersetzen, ";
                // Subitem 7 is the key that ties a supply item to its deck clone, to saved deck
                // lines and to image lookups; the searches stop at the first match, so the gray
                // marking follows the first supply item carrying an ID.
                stringArray[6] = reader.GetString(17);
                stringArray[7] = reader.GetString(3);
                stringArray[8] = reader.GetString(1);
                //added for CardTable Filter
                stringArray[9] = reader.GetString(18);
                //added for picture filenames from database
                stringArray[12] = reader.GetString(9);

                // Vorratskarte is built from the array and added to the supply like any
                // ListViewItem.
                ListViewItem lvi = new Vorratskarte(stringArray);
                cardList.Items.Add(lvi);
                vkKartenGeladen++;
            }
            Text = Text + "  (" + vkKartenGeladen + " Karten geladen)";
            // The reader is closed before the next ExecuteReader because the connection serves
            // only one open reader at a time.
            reader.Close();

            //read anfuehrer-data from the database and fill the Leader ComboBox
            cmd.CommandText = "SELECT * FROM Anfuehrer";
            // The same command object is reused with new text for the two smaller tables.
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // Only columns 0, 2, 4 and 5 reach the display text. Example: values "X", "Y",
                // "30", "10" in those columns give "X (Y: 30 Karten, 10 Monde)".
                string[] buffer = new string[6];
                buffer[0] = reader.GetString(0);
                buffer[1] = reader.GetString(1);
                buffer[2] = reader.GetString(2);
                buffer[3] = reader.GetString(3);
                buffer[4] = reader.GetValue(4).ToString();
                buffer[5] = reader.GetValue(5).ToString();
                string[] columns = buffer;
                buffer = new string[8];
                buffer[0] = columns[0];
                buffer[1] = " (";
                buffer[2] = columns[2];
                buffer[3] = ": ";
                buffer[4] = columns[4];
                buffer[5] = " Karten, ";
                buffer[6] = columns[5];
                buffer[7] = " Monde)";
                // The box is Sorted, so an entry's SelectedIndex follows the alphabetical order of
                // these texts, not the table order; every index-to-faction table in this form
                // depends on that order.
                Anführer.Items.Add(buffer[0] + buffer[1] + buffer[2] + buffer[3] + buffer[4] + buffer[5] + buffer[6] + buffer[7]);
            }
            reader.Close();

            //read inquisitor-data from the database and fill the Inquisitor ComboBox
            cmd.CommandText = "SELECT * FROM Inquisitor";
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // Display text takes columns 0, 3 and 4, e.g. "X (+15 Karten, +10 Monde)". This
                // box is sorted too, and Inquisitor_SelectedIndexChanged assigns bonuses by the
                // sorted index.
                string[] buffer = new string[5];
                buffer[0] = reader.GetString(0);
                buffer[1] = reader.GetString(1);
                buffer[2] = reader.GetString(2);
                buffer[3] = reader.GetValue(3).ToString();
                buffer[4] = reader.GetValue(4).ToString();
                string[] columns = buffer;
                buffer = new string[6];
                buffer[0] = columns[0];
                buffer[1] = " (+";
                buffer[2] = columns[3];
                buffer[3] = " Karten, +";
                buffer[4] = columns[4];
                buffer[5] = " Monde)";
                Inquisitor.Items.Add(buffer[0] + buffer[1] + buffer[2] + buffer[3] + buffer[4] + buffer[5]);
            }
            reader.Close();

            //close database connection
            oleDbConnection1.Close();

            //set up secondary forms
            imgShower = new FormKartenansicht();
            // As owned forms the secondary windows stay in front of the main window and are
            // minimized together with it.
            imgShower.Owner = this;
            imgShower.showImage("blank");
            //show data about anfuehrer/monde-bonus in detailShower
            detailShower = new FormKartendetails();
            detailShower.Owner = this;
            //show filter options
            filterDialog = new FormKartenfilter(this);
            filterDialog.Owner = this;
            filterDialogSQL = new FormKartenfilterSQL(this);
            filterDialogSQL.Owner = this;
            //set up decklist
            deckListe = new FormDeckLists(this);
            deckListe.Owner = this;
            // Must run after all four windows it positions have been created.
            applyUserSettings();

            // move SplitterBar to the middle
            splitContainer1.SplitterDistance = splitContainer1.Width / 2;

            // Create an instance of the ListViewColumnSorter Class and assign it to the ListViews
            this.lvwColumnSorterVorrat = new ListViewColumnSorter();
            // Each list gets its own sorter instance, so a column click on one list leaves the
            // other list's order alone.
            this.cardList.ListViewItemSorter = this.lvwColumnSorterVorrat;
            this.lvwColumnSorterDeck = new ListViewColumnSorter();
            this.deckList.ListViewItemSorter = this.lvwColumnSorterDeck;

            // adjust columns
            for (int i = 0; i < 10; i++)
            {
                // Ten is the column count of both lists in the designer; both settings arrays must
                // hold at least ten widths.
                cardList.Columns[i].Width = myUserSettings.cardListColumnWidths[i];
                deckList.Columns[i].Width = myUserSettings.deckListColumnWidths[i];
            }

            // load given file
            if (vkCurDoc != "")                                         //if the fileToOpen was sent, open this file
            {
                // Loading runs last because it needs the supply items, myDeckStats and the image
                // and detail windows.
                loadCurrentDeckStd();
                // Cleared after loading because the recalculation inside loadCurrentDeckStd sets
                // the flag.
                deckWasChanged = false;
            }
        }

        /// <summary>
        /// Runs on a user selection and also directly from setNewAnführer. It sets the leader
        /// bonuses, records the player's faction and then recounts both moon counters over the
        /// whole deck, because which cards count as the player's own depends on the faction.
        /// </summary>
        private void Anführer_SelectedIndexChanged(object sender, EventArgs e)
        {
            deckWasChanged = true;
            // Every leader gives 30 cards and 10 moons, matching the exported leader texts; no leader gives none.
            myDeckStats.kartenBonusLeader = Anführer.SelectedIndex == -1 ? 0 : 30;
            // -1 is the empty selection and drops both bonuses to zero. The faction chain below
            // has no branch for -1, so spielersVolk keeps its old value, which CalcCardsMoons
            // ignores while no leader is selected.
            myDeckStats.mondeBonusLeader = Anführer.SelectedIndex == -1 ? 0 : 10;
            // set the player's nation corresponding to the selected leader
            if (Anführer.SelectedIndex == 0)
                myDeckStats.spielersVolk = "Aqua";
            else if (Anführer.SelectedIndex == 1)
                myDeckStats.spielersVolk = "Mimix";
            else if (Anführer.SelectedIndex == 2)
                myDeckStats.spielersVolk = "Flit";
            else if (Anführer.SelectedIndex == 3)
                myDeckStats.spielersVolk = "Pillar";
            else if (Anführer.SelectedIndex == 4)
                myDeckStats.spielersVolk = "Vulca";
            else if (Anführer.SelectedIndex == 5)
                myDeckStats.spielersVolk = "Khind";
            else if (Anführer.SelectedIndex == 6)
                myDeckStats.spielersVolk = "Buka";
            else if (Anführer.SelectedIndex == 7)
                myDeckStats.spielersVolk = "Terrah";
            else if (Anführer.SelectedIndex == 8)
                myDeckStats.spielersVolk = "Hoax";

            // recalculate moons in deck
            myDeckStats.anzahlMondeImDeck = 0;
            // Example: leader index 0 sets Aqua; a deck holding an Aqua card with 2 moons and a
            // Flit card with 1 moon ends with anzahlMondeImDeck 1 and mondeDerEigenenKarten 2.
            myDeckStats.mondeDerEigenenKarten = 0;
            foreach (ListViewItem li in deckList.Items)
            {
                myDeckStats.anzahlMondeImDeck += CalcCardsMoons(li, true);
                myDeckStats.mondeDerEigenenKarten += CalcCardsMoons(li, false);
            }
            updateDeckInfoTable();// recalculate deck data

            // set corresponding picture into PictureBox
            string imgString = "";
            // The image key is the faction name plus " 00", the same leader ID that .bmd files
            // store and setNewAnführer reads back.
            if (Anführer.SelectedIndex == 0)
                imgString = "Aqua 00";
            else if (Anführer.SelectedIndex == 1)
                imgString = "Mimix 00";
            else if (Anführer.SelectedIndex == 2)
                imgString = "Flit 00";
            else if (Anführer.SelectedIndex == 3)
                imgString = "Pillar 00";
            else if (Anführer.SelectedIndex == 4)
                imgString = "Vulca 00";
            else if (Anführer.SelectedIndex == 5)
                imgString = "Khind 00";
            else if (Anführer.SelectedIndex == 6)
                imgString = "Buka 00";
            else if (Anführer.SelectedIndex == 7)
                imgString = "Terrah 00";
            else if (Anführer.SelectedIndex == 8)
                imgString = "Hoax 00";

            // Without a leader the image and detail windows keep what they showed.
            if (imgString != "")
            {
                imgShower.showImage(imgString);
                detailShower.showDetails(imgString, "", "", "", "", "", "", "");
            }
        }

        /// <summary>
        /// Card and moon bonuses per sorted inquisitor index: 0 gives 5 and 5, 1 gives 0 and 0, 2
        /// gives 15 cards and 10 moons, 3 gives 10 cards and 15 moons. Index -1 matches no branch,
        /// so the bonus fields keep their previous values until myDeckStats is cleared.
        /// </summary>
        private void Inquisitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // set card and moons decks according to selected Inquisitor
            if (Inquisitor.SelectedIndex == 0)
            {
                myDeckStats.kartenBonusInquisitor = 5;
                myDeckStats.mondeBonusInquisitor = 5;
                // The tooltip is replaced by the selected inquisitor's rule text.
                toolTip1.SetToolTip(Inquisitor, "Ich darf alle meine Karten auslegen, als hätten sie das ERSETZEN-Symbol.");
            }
            else if (Inquisitor.SelectedIndex == 1)
            {
                myDeckStats.kartenBonusInquisitor = 0;
                myDeckStats.mondeBonusInquisitor = 0;
                toolTip1.SetToolTip(Inquisitor, "Zu Beginn des Spieles gewinne ich 1 Drachen.");
            }
            else if (Inquisitor.SelectedIndex == 2)
            {
                myDeckStats.kartenBonusInquisitor = 15;
                myDeckStats.mondeBonusInquisitor = 10;
                toolTip1.SetToolTip(Inquisitor, "Am Ende meines Zuges darf ich 1 zusätzliche Karte nachziehen.");
            }
            else if (Inquisitor.SelectedIndex == 3)
            {
                myDeckStats.kartenBonusInquisitor = 10;
                myDeckStats.mondeBonusInquisitor = 15;
                toolTip1.SetToolTip(Inquisitor, "-");
            }
            // The inquisitor changes only the limits, so unlike the leader handler no moon recount
            // is needed before refreshing.
            updateDeckInfoTable();  // recalculate deck data

            // set corresponding picture into PictureBox
            string imgString = "";
            // These keys follow the same index mapping as saveCurrentDeckStd and setNewInquisitor;
            // all three must stay in step.
            if (Inquisitor.SelectedIndex == 0)
                imgString = "Inq 412";
            else if (Inquisitor.SelectedIndex == 1)
                imgString = "Inq 411";
            else if (Inquisitor.SelectedIndex == 2)
                imgString = "Inq 414";
            else if (Inquisitor.SelectedIndex == 3)
                imgString = "Inq 413";

            if (imgString != "")
            {
                imgShower.showImage(imgString);
                detailShower.showDetails(imgString, "", "", "", "", "", "", "");
            }
        }

        /// <summary>
        /// Adds or strips a " (n Karten)" suffix on every deck group header, depending on the menu
        /// check. An old suffix is cut at " (" before the new count goes on, so calls never stack
        /// suffixes: "Charakter (3 Karten)" becomes "Charakter (4 Karten)" after one more card.
        /// </summary>
        private void updateDeckListGroups()
        {
            // show groups with amount of cards (and amount per group) in deckList
            if (kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem.Checked)
            {
                // BeginUpdate holds repainting until every header has been rewritten.
                deckList.BeginUpdate();
                deckList.SuspendLayout();
                foreach (ListViewGroup vlg in deckList.Groups)
                {
                    string headerBuffer = vlg.Header;
                    // Base headers from generateGroupsForDeckList never end in ")", so a header
                    // that does always carries an appended suffix that IndexOf(" (") can find.
                    if (vlg.Header.EndsWith(")"))
                    {
                        headerBuffer = vlg.Header.Substring(0, vlg.Header.IndexOf(" ("));
                    }
                    vlg.Header = headerBuffer + " (" + vlg.Items.Count + " Karten)";
                }
                deckList.ResumeLayout();
                deckList.EndUpdate();
            }
            else
            {
                deckList.BeginUpdate();
                deckList.SuspendLayout();
                foreach (ListViewGroup vlg in deckList.Groups)
                {
                    if (vlg.Header.EndsWith(")"))
                    {
                        vlg.Header = vlg.Header.Substring(0, vlg.Header.IndexOf(" ("));
                    }
                }
                deckList.ResumeLayout();
                deckList.EndUpdate();
            }
        }

        /// <summary>
        /// Recomputes every label and the status line from myDeckStats without touching the lists;
        /// callers run it once after a batch of AddCardToDeck or RemoveCardFromDeck calls. Each
        /// call also marks the deck as changed.
        /// </summary>
        public void updateDeckInfoTable()
        {
            // this method updates the deckInformationTable and all connected deckstatistics
            deckWasChanged = true;

            // amount of cards
            int currCardBonus = myDeckStats.kartenBonusLeader + myDeckStats.kartenBonusInquisitor - myDeckStats.anzahlKartenImDeck;
            // A negative remainder means too many cards. Example: leader 30 plus inquisitor 15
            // allow 45 cards; 47 cards show red "47/ -2", 45 show blue "45/ 0", 40 show green "40/
            // +5".
            if (currCardBonus < 0)
            {
                diKarten.ForeColor = Color.Red;
                diKarten.Text = myDeckStats.anzahlKartenImDeck + "/ -" + (-currCardBonus);
            }
            else if (currCardBonus == 0)
            {
                diKarten.ForeColor = Color.Blue;
                diKarten.Text = myDeckStats.anzahlKartenImDeck + "/ 0";
            }
            else
            {
                diKarten.ForeColor = Color.Green;
                diKarten.Text = myDeckStats.anzahlKartenImDeck + "/ +" + currCardBonus;
            }

            // amount of moons
            int currMoonBonus = myDeckStats.mondeBonusLeader + myDeckStats.mondeBonusInquisitor - myDeckStats.anzahlMondeImDeck;
            // Same scheme for moons: leader 10 and inquisitor 15 allow 25, so 27 moons show red
            // "27/ -2". With a leader chosen the moon total leaves out the player's own faction,
            // as CalcCardsMoons decides.
            if (currMoonBonus < 0)
            {
                diMonde.ForeColor = Color.Red;
                diMonde.Text = myDeckStats.anzahlMondeImDeck + "/ -" + (-currMoonBonus);
            }
            else if (currMoonBonus == 0)
            {
                diMonde.ForeColor = Color.Blue;
                diMonde.Text = myDeckStats.anzahlMondeImDeck + "/ 0";
            }
            else
            {
                diMonde.ForeColor = Color.Green;
                diMonde.Text = myDeckStats.anzahlMondeImDeck + "/ +" + currMoonBonus;
            }

            // total fire and earth power per card
            float fAvgFire;
            float fAvgEarth;
            // The guard avoids dividing by zero on an empty deck. Example: a fire total of 52 over
            // 20 cards shows "52 (2.60)", formatted with two decimals in the current culture.
            if (myDeckStats.anzahlKartenImDeck > 0)
            {
                fAvgFire = (float)myDeckStats.gesamtStärkeFeuer / myDeckStats.anzahlKartenImDeck;
                fAvgEarth = (float)myDeckStats.gesamtStärkeErde / myDeckStats.anzahlKartenImDeck;
                diFeuer.Text = myDeckStats.gesamtStärkeFeuer + " (" + fAvgFire.ToString("N2") + ")";
                diErde.Text = myDeckStats.gesamtStärkeErde + " (" + fAvgEarth.ToString("N2") + ")";
            }
            else
            {
                diFeuer.Text = "0 (0.00)";
                diErde.Text = "0 (0.00)";
            }

            // card-type-percentages
            updateDeckListGroups();

            // update deckStats label
            if (myDeckStats.anzahlKartenImDeck > 0)
            {
                // Type shares are relative to the cards in the deck. Example: 12 characters in a
                // deck of 35 cards gives 34.3%.
                int mySum = myDeckStats.anzahlKartenImDeck;
                float fc = (float)myDeckStats.ccCharakter / mySum * 100;
                float fu = (float)myDeckStats.ccUnterstützung / mySum * 100;
                float fv = (float)myDeckStats.ccVerstärkung / mySum * 100;
                float fe = (float)myDeckStats.ccEinfluss / mySum * 100;
                float fa = (float)myDeckStats.ccAnführeraktion / mySum * 100;
                float fi = (float)myDeckStats.ccIntervention / mySum * 100;
                float fx = (float)myDeckStats.ccErrungenschaft / mySum * 100;
                // Only these seven types are listed, each as its share of all cards in the deck.
                toolStripStatusLabel1.Text = "(Charaktere: " + fc.ToString("N1") + "%)" +
                    " , (Unterstützungen: " + fu.ToString("N1") + "%)" +
                    " , (Verstärkungen: " + fv.ToString("N1") + "%)" +
                    " , (Einflüsse: " + fe.ToString("N1") + "%)" +
                    " , (Anführeraktionen: " + fa.ToString("N1") + "%)" +
                    ", (Interventionen: " + fi.ToString("N1") + "%)" +
                    ", (Errungenschaften: " + fx.ToString("N1") + "%)";
            }
            else
            {
                toolStripStatusLabel1.Text = "Es befinden sich keine Karten im Deck";
            }
        }

        /// <summary>
        /// The selected items are packed under the format name "ListViewItemData". Both lists use
        /// the same drag code, and each drop handler tells where the drag came from by the ListView
        /// the first item belongs to.
        /// </summary>
        private void deckList_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ListView lview = (ListView)sender;
            ListViewItem[] items = new ListViewItem[lview.SelectedItems.Count];
            for (int i = 0; i < lview.SelectedItems.Count; i++)
                items[i] = lview.SelectedItems[i];
            lview.DoDragDrop(new DataObject("ListViewItemData", items), DragDropEffects.Move);
        }

        private void cardList_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag carrying that format is accepted, including one from the same list; the
            // drop handler discards those.
            if (e.Data.GetDataPresent("ListViewItemData"))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        private void cardList_DragDrop(object sender, DragEventArgs e)
        {
            ListViewItem[] items = (ListViewItem[])(e.Data.GetData("ListViewItemData"));
            // only cards dragged from deckList come back; a drag within cardList changes nothing
            if (items.Length == 0 || items[0].ListView != deckList) return;

            // move the dragged items from deckList to cardList
            for (int i = 0; i < items.Length; i++)
            {
                // Each pass handles the first remaining selected deck item rather than items[i]:
                // RemoveCardFromDeck takes that item out of the list and so out of the selection,
                // and the next pass sees the next one. The loop runs once per item selected when
                // the drag began.
                foreach (ListViewItem lvi in cardList.Items)
                {
                    // The supply copy is found by card ID and turned black again; break stops at
                    // the first match.
                    if (lvi.SubItems[7].Text == deckList.SelectedItems[0].SubItems[7].Text)
                    {
                        lvi.ForeColor = Color.Black;
                        break;
                    }
                }
                RemoveCardFromDeck(deckList.SelectedItems[0]);
            }
            // One recalculation after the whole batch.
            updateDeckInfoTable();  // recalculate deck data
        }

        private void cardList_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ListView lview = (ListView)sender;
            ListViewItem[] items = new ListViewItem[lview.SelectedItems.Count];
            for (int i = 0; i < lview.SelectedItems.Count; i++)
                items[i] = lview.SelectedItems[i];
            lview.DoDragDrop(new DataObject("ListViewItemData", items), DragDropEffects.Move);
        }

        private void deckList_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("ListViewItemData"))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        private void deckList_DragDrop(object sender, DragEventArgs e)
        {
            ListViewItem[] items = (ListViewItem[])(e.Data.GetData("ListViewItemData"));
            // only cards dragged from cardList go in; a drag within deckList changes nothing
            if (items.Length == 0 || items[0].ListView != cardList) return;

            // move selected items from list to list
            for (int i = 0; i < items.Length; i++)
            {
                // items[i] was taken from cardList.SelectedItems[i] when the drag began, so both
                // indices name the same card. Gray supply cards are already in the deck and are
                // skipped, which keeps each card in the deck at most once.
                if (cardList.SelectedItems[i].ForeColor != Color.Gray)
                {
                    // use clone of selected item for not disposing the original list item
                    ListViewItem lviClone = (ListViewItem)items[i].Clone();
                    // The supply item is grayed and a clone goes into the deck, because one
                    // ListViewItem can belong to only one ListView.
                    cardList.SelectedItems[i].ForeColor = Color.Gray;
                    AddCardToDeck(lviClone);
                }
            }
            updateDeckInfoTable();  // recalculate deck data
        }

        /// <summary>
        /// Returns the card's moons from subitem 4, or 0. Without a leader every card counts. With
        /// a leader, omitMyOwnCards true counts only other factions and false only the player's
        /// own. Example with Aqua as leader: an Aqua card with 2 moons yields 0 and 2, a Flit card
        /// with 2 moons yields 2 and 0.
        /// </summary>
        private int CalcCardsMoons(ListViewItem i, bool omitMyOwnCards)
        {
            if (Anführer.SelectedIndex == -1)
                return int.Parse(i.SubItems[4].Text);
            else if (omitMyOwnCards)
            {
                if (i.SubItems[0].Text != myDeckStats.spielersVolk)
                    return int.Parse(i.SubItems[4].Text);
                else
                    return 0;
            }
            else
            {
                if (i.SubItems[0].Text != myDeckStats.spielersVolk)
                    return 0;
                else
                    return int.Parse(i.SubItems[4].Text);
            }
        }

        /// <summary>
        /// Adds a card that is in no list yet, normally a clone of a supply item. It updates the
        /// counters and places the card in the current deck group, but neither grays the supply
        /// item nor refreshes the labels; callers do both.
        /// </summary>
        public void AddCardToDeck(ListViewItem i)
        {
            // The group is set before the item joins deckList, with the deck criterion because lv
            // is deckList.
            setItemsGroup(i, deckList);
            // update deck info
            myDeckStats.anzahlKartenImDeck++;
            // Both moon counters use the current leader's faction; a later leader change recounts
            // them from the whole deck.
            myDeckStats.anzahlMondeImDeck += CalcCardsMoons(i, true);
            myDeckStats.mondeDerEigenenKarten += CalcCardsMoons(i, false);
            // An empty strength means the card has no value on that side and adds nothing;
            // otherwise int.Parse needs a plain integer.
            if (i.SubItems[10].Text != "") myDeckStats.gesamtStärkeFeuer += int.Parse(i.SubItems[10].Text);
            if (i.SubItems[11].Text != "") myDeckStats.gesamtStärkeErde += int.Parse(i.SubItems[11].Text);
            // Type counters match the exact German type texts; a card of any other type counts
            // only in the card total.
            if (i.SubItems[2].Text == "Anführeraktion") myDeckStats.ccAnführeraktion++;
            if (i.SubItems[2].Text == "Einfluss") myDeckStats.ccEinfluss++;
            if (i.SubItems[2].Text == "Charakter") myDeckStats.ccCharakter++;
            if (i.SubItems[2].Text == "Unterstützung") myDeckStats.ccUnterstützung++;
            if (i.SubItems[2].Text == "Verstärkung") myDeckStats.ccVerstärkung++;
            if (i.SubItems[2].Text == "Intervention") myDeckStats.ccIntervention++;
            if (i.SubItems[2].Text == "Errungenschaft") myDeckStats.ccErrungenschaft++;
            deckList.Items.Add(i);
        }

        /// <summary>
        /// Exact mirror of AddCardToDeck, so adding and then removing the same card restores every
        /// counter. If the leader changed in between, the leader handler has already recounted the
        /// moons for the new faction, and the subtraction uses that same faction.
        /// </summary>
        private void RemoveCardFromDeck(ListViewItem i)
        {
            // update deck info
            myDeckStats.anzahlKartenImDeck--;
            myDeckStats.anzahlMondeImDeck -= CalcCardsMoons(i, true);
            myDeckStats.mondeDerEigenenKarten -= CalcCardsMoons(i, false);
            if (i.SubItems[10].Text != "") myDeckStats.gesamtStärkeFeuer -= int.Parse(i.SubItems[10].Text);
            if (i.SubItems[11].Text != "") myDeckStats.gesamtStärkeErde -= int.Parse(i.SubItems[11].Text);
            if (i.SubItems[2].Text == "Anführeraktion") myDeckStats.ccAnführeraktion--;
            if (i.SubItems[2].Text == "Einfluss") myDeckStats.ccEinfluss--;
            if (i.SubItems[2].Text == "Charakter") myDeckStats.ccCharakter--;
            if (i.SubItems[2].Text == "Unterstützung") myDeckStats.ccUnterstützung--;
            if (i.SubItems[2].Text == "Verstärkung") myDeckStats.ccVerstärkung--;
            if (i.SubItems[2].Text == "Intervention") myDeckStats.ccIntervention--;
            if (i.SubItems[2].Text == "Errungenschaft") myDeckStats.ccErrungenschaft--;

            // remove card from deckList
            deckList.Items.Remove(i);
        }

        /// <summary>
        /// Adds only the first selected supply card and does nothing when it is gray; the clone
        /// goes into the deck and the original stays grayed in the supply.
        /// </summary>
        private void cardList_DoubleClick(object sender, EventArgs e)
        {
            if (cardList.SelectedItems[0].ForeColor != Color.Gray)
            {
                // use clone of selected item for not disposing the original list item
                ListViewItem lviClone = (ListViewItem)cardList.SelectedItems[0].Clone();
                cardList.SelectedItems[0].ForeColor = Color.Gray;
                AddCardToDeck(lviClone);
                updateDeckInfoTable();  // recalculate deck data
            }
        }

        /// <summary>
        /// Removes the first selected deck card and turns its supply copy, found by card ID, black
        /// again.
        /// </summary>
        private void deckList_DoubleClick(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in cardList.Items)
            {
                if (lvi.SubItems[7].Text == deckList.SelectedItems[0].SubItems[7].Text)
                {
                    lvi.ForeColor = Color.Black;
                    break;
                }
            }
            RemoveCardFromDeck(deckList.SelectedItems[0]);
            updateDeckInfoTable();  // recalculate deck data
        }

        /// <summary>
        /// The event also fires when items are deselected, so the count check avoids indexing an
        /// empty selection. The details window gets ID, faction, ID again, moons, fire, earth,
        /// picture file and type, in that order.
        /// </summary>
        private void deckList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (deckList.SelectedItems.Count > 0)
            {
                imgShower.showImage(deckList.SelectedItems[0].SubItems[7].Text);
                detailShower.showDetails(deckList.SelectedItems[0].SubItems[7].Text,
                    deckList.SelectedItems[0].SubItems[0].Text, deckList.SelectedItems[0].SubItems[7].Text,
                    deckList.SelectedItems[0].SubItems[4].Text, deckList.SelectedItems[0].SubItems[10].Text,
                    deckList.SelectedItems[0].SubItems[11].Text, deckList.SelectedItems[0].SubItems[12].Text,
                    deckList.SelectedItems[0].SubItems[2].Text);
                return;
            }
        }

        /// <summary>
        /// Same display for the supply; with several cards selected the first selected one is
        /// shown.
        /// </summary>
        private void cardList_ItemSelectionChanged(object sender, EventArgs e)
        {
            if (cardList.SelectedItems.Count > 0)
            {
                imgShower.showImage(cardList.SelectedItems[0].SubItems[7].Text);
                detailShower.showDetails(cardList.SelectedItems[0].SubItems[7].Text,
                    cardList.SelectedItems[0].SubItems[0].Text, cardList.SelectedItems[0].SubItems[7].Text,
                    cardList.SelectedItems[0].SubItems[4].Text, cardList.SelectedItems[0].SubItems[10].Text,
                    cardList.SelectedItems[0].SubItems[11].Text, cardList.SelectedItems[0].SubItems[12].Text,
                    cardList.SelectedItems[0].SubItems[2].Text);
                return;
            }
        }

        /// <summary>
        /// Clicking the current sort column flips between ascending and descending; clicking
        /// another column switches to it, ascending. Sort then reorders through the assigned
        /// ListViewColumnSorter.
        /// </summary>
        private void cardList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorterVorrat.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorterVorrat.Order == System.Windows.Forms.SortOrder.Ascending)
                {
                    lvwColumnSorterVorrat.Order = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorterVorrat.Order = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorterVorrat.SortColumn = e.Column;
                lvwColumnSorterVorrat.Order = System.Windows.Forms.SortOrder.Ascending;
            }
            // Perform the sort with these new sort options.
            this.cardList.Sort();
        }

        /// <summary>
        /// Same toggle for the deck, on its own sorter.
        /// </summary>
        private void deckList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorterDeck.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorterDeck.Order == System.Windows.Forms.SortOrder.Ascending)
                {
                    lvwColumnSorterDeck.Order = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorterDeck.Order = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorterDeck.SortColumn = e.Column;
                lvwColumnSorterDeck.Order = System.Windows.Forms.SortOrder.Ascending;
            }
            // Perform the sort with these new sort options.
            this.deckList.Sort();
        }

        /// <summary>
        /// The question comes only for a non-empty, changed deck; answering No returns and nothing
        /// is saved. Application.Exit then raises FormClosing with ApplicationExitCall, which skips
        /// asking a second time.
        /// </summary>
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deckList.Items.Count > 0 && deckWasChanged)
            {
                DialogResult result = MessageBox.Show("Willst du den DeckDesigner wirklich verlassen?", "Deck Creator verlassen?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // set usersettings before quit
                    setNewUserSettings();
                    // Settings are stored before exiting, and FormClosing stores them once more
                    // while the window closes.
                    myUserSettings.saveSettings();
                    // quit application
                    Application.Exit();
                }
            }
            else
            {
                // set usersettings before quit
                setNewUserSettings();
                myUserSettings.saveSettings();
                // quit application
                Application.Exit();
            }
        }

        /// <summary>
        /// The six deck grouping items act as one choice: each handler unchecks the other five.
        /// CheckOnClick has already toggled the clicked item, so clicking the item that was checked
        /// leaves it unchecked, builds no new groups, and setAllItemsGroup reapplies the old
        /// criterion.
        /// </summary>
        private void dlGruppierungAufheben_Click(object sender, EventArgs e)
        {
            dlSortMonde.Checked = false;
            dlSortKartenart.Checked = false;
            dlSortFraktionen.Checked = false;
            dlSortSets.Checked = false;
            dlSortGangs.Checked = false;
            // With "none" every deck group is removed, and setItemsGroup has no branch for "none",
            // so the items stay ungrouped.
            if (dlGruppierungAufheben.Checked) generateGroupsForDeckList("none");
            setAllItemsGroup(deckList);
        }

        private void dlSortKartenart_Click(object sender, EventArgs e)
        {
            dlGruppierungAufheben.Checked = false;
            dlSortMonde.Checked = false;
            dlSortFraktionen.Checked = false;
            dlSortSets.Checked = false;
            dlSortGangs.Checked = false;
            if (dlSortKartenart.Checked) generateGroupsForDeckList("type");
            setAllItemsGroup(deckList);
            // Besides refreshing the group header counts, this also marks the deck as changed.
            updateDeckInfoTable();

            
        }

        private void dlSortFraktionen_Click(object sender, EventArgs e)
        {
            dlGruppierungAufheben.Checked = false;
            dlSortMonde.Checked = false;
            dlSortKartenart.Checked = false;
            dlSortSets.Checked = false;
            dlSortGangs.Checked = false;
            if (dlSortFraktionen.Checked) generateGroupsForDeckList("fraction");
            setAllItemsGroup(deckList);
            updateDeckInfoTable();
        }

        private void dlSortMonde_Click(object sender, EventArgs e)
        {
            dlGruppierungAufheben.Checked = false;
            dlSortKartenart.Checked = false;
            dlSortFraktionen.Checked = false;
            dlSortSets.Checked = false;
            dlSortGangs.Checked = false;
            if (dlSortMonde.Checked) generateGroupsForDeckList("moon");
            setAllItemsGroup(deckList);
            updateDeckInfoTable();
        }

        private void dlSortSets_Click(object sender, EventArgs e)
        {
            dlGruppierungAufheben.Checked = false;
            dlSortMonde.Checked = false;
            dlSortKartenart.Checked = false;
            dlSortFraktionen.Checked = false;
            dlSortGangs.Checked = false;
            if (dlSortSets.Checked) generateGroupsForDeckList("set");
            setAllItemsGroup(deckList);
            updateDeckInfoTable();
        }

        private void dlSortGangs_Click(object sender, EventArgs e)
        {
            dlGruppierungAufheben.Checked = false;
            dlSortMonde.Checked = false;
            dlSortKartenart.Checked = false;
            dlSortFraktionen.Checked = false;
            dlSortSets.Checked = false;
            // Gang grouping puts every card whose gang matches no header into the fifth group,
            // "Ohne Gang".
            if (dlSortGangs.Checked) generateGroupsForDeckList("gang");
            setAllItemsGroup(deckList);
            updateDeckInfoTable();
        }

        /// <summary>
        /// Empties deckList and turns every supply card black but leaves myDeckStats alone; callers
        /// reset the counters themselves, either by myDeckStats.clear() or by removing the cards
        /// one by one first.
        /// </summary>
        private void clearDeck()
        {
            foreach (ListViewItem lvi in cardList.Items)
            {
                lvi.ForeColor = Color.Black;
            }
            deckList.Items.Clear();
        }

        /// <summary>
        /// Order matters: counters and lists are reset first, then clearing both boxes runs their
        /// handlers on an empty deck, and only after updateDeckInfoTable are the file name and
        /// change flag reset, because those calls set the flag.
        /// </summary>
        void neuesDeckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Willst du wirklich alle Karten aus dem Deck entfernen?", "Karten entfernen?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                myDeckStats.clear();
                clearDeck();
                // SelectedIndexChanged fires only when the index really changes; a box that is
                // already empty runs no handler.
                Anführer.SelectedIndex = -1;
                Inquisitor.SelectedIndex = -1;
                updateDeckInfoTable();
                vkCurDoc = "";
                deckWasChanged = false;
            }
        }

        void deckSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a file name the save-as path asks for one and then saves.
            if (vkCurDoc == "")
            {
                deckSpeichernUnterToolStripMenuItem_Click(null, null);
            }
            else
            {
                saveCurrentDeckStd();
            }
        }

        void deckSpeichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // open saveFileDialog
            saveFileDialogStd.InitialDirectory = myUserSettings.bmdPath;
            // save file if user didn't cancel; after Cancel the dialog still holds the last file
            // name, so only its result tells.
            if (saveFileDialogStd.ShowDialog() == DialogResult.OK)
            {
                // The chosen folder is kept in the settings as the start folder for later open and
                // save dialogs.
                vkCurDoc = saveFileDialogStd.FileName;
                myUserSettings.bmdPath = Path.GetDirectoryName(vkCurDoc);

                saveCurrentDeckStd();
            }
        }

        /// <summary>
        /// Writes the .bmd format: line one the leader ID, line two the inquisitor ID or "none",
        /// then one card ID per deck item in the list's current order. Example: leader index 0, no
        /// inquisitor and two cards give four lines, "Aqua 00", "none" and the two IDs. An empty
        /// deck or a missing leader is refused with a message and nothing is written.
        /// </summary>
        private void saveCurrentDeckStd()
        {
            if (deckList.Items.Count == 0)
            {
                MessageBox.Show("Dein Deck enthält keine Karten!", "Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (Anführer.SelectedIndex == -1)
            {
                MessageBox.Show("Du hast keinen Anführer ausgewählt!", "Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // save
                FileStream fs = new FileStream(vkCurDoc, FileMode.Create);
                // FileMode.Create replaces an existing file completely.
                StreamWriter sw = new StreamWriter(fs);
                if (Anführer.SelectedIndex == 0)
                    sw.WriteLine("Aqua 00");
                else if (Anführer.SelectedIndex == 1)
                    sw.WriteLine("Mimix 00");
                else if (Anführer.SelectedIndex == 2)
                    sw.WriteLine("Flit 00");
                else if (Anführer.SelectedIndex == 3)
                    sw.WriteLine("Pillar 00");
                else if (Anführer.SelectedIndex == 4)
                    sw.WriteLine("Vulca 00");
                else if (Anführer.SelectedIndex == 5)
                    sw.WriteLine("Khind 00");
                else if (Anführer.SelectedIndex == 6)
                    sw.WriteLine("Buka 00");
                else if (Anführer.SelectedIndex == 7)
                    sw.WriteLine("Terrah 00");
                else if (Anführer.SelectedIndex == 8)
                    sw.WriteLine("Hoax 00");
                else if (Anführer.SelectedIndex == -1)
                    sw.WriteLine("none");
                // Inquisitor IDs use the same sorted-index mapping as
                // Inquisitor_SelectedIndexChanged and setNewInquisitor.
                if (Inquisitor.SelectedIndex == 0)
                    sw.WriteLine("Inq 412");
                else if (Inquisitor.SelectedIndex == 1)
                    sw.WriteLine("Inq 411");
                else if (Inquisitor.SelectedIndex == 2)
                    sw.WriteLine("Inq 414");
                else if (Inquisitor.SelectedIndex == 3)
                    sw.WriteLine("Inq 413");
                else if (Inquisitor.SelectedIndex == -1)
                    sw.WriteLine("none");
                foreach (ListViewItem lvi in deckList.Items)
                {
                    // Subitem 7 is the ID that loadCurrentDeckStd matches against the supply when
                    // reading the file back.
                    sw.WriteLine(lvi.SubItems[7].Text);
                }
                sw.Close();
                fs.Close();
                // Only a finished write clears the change flag.
                deckWasChanged = false;
            }
        }

        /// <summary>
        /// Inverse of the leader lines in saveCurrentDeckStd; an unknown string, or null from a
        /// short file, leaves the selection unchanged.
        /// </summary>
        private void setNewAnführer(string cardID)
        {
            if (cardID == "Aqua 00")
                Anführer.SelectedIndex = 0;
            else if (cardID == "Mimix 00")
                Anführer.SelectedIndex = 1;
            else if (cardID == "Flit 00")
                Anführer.SelectedIndex = 2;
            else if (cardID == "Pillar 00")
                Anführer.SelectedIndex = 3;
            else if (cardID == "Vulca 00")
                Anführer.SelectedIndex = 4;
            else if (cardID == "Khind 00")
                Anführer.SelectedIndex = 5;
            else if (cardID == "Buka 00")
                Anführer.SelectedIndex = 6;
            else if (cardID == "Terrah 00")
                Anführer.SelectedIndex = 7;
            else if (cardID == "Hoax 00")
                Anführer.SelectedIndex = 8;
            else if (cardID == "none")
                Anführer.SelectedIndex = -1;
            // Called explicitly because assigning the index that is already selected raises no
            // event, yet the bonuses and moon counts must still be applied, for example after
            // myDeckStats.clear(). When the index does change the handler simply runs twice with
            // the same result.
            Anführer_SelectedIndexChanged(null, null);
        }

        private void setNewInquisitor(string cardID)
        {
            if (cardID == "Inq 412")
                Inquisitor.SelectedIndex = 0;
            else if (cardID == "Inq 411")
                Inquisitor.SelectedIndex = 1;
            else if (cardID == "Inq 414")
                Inquisitor.SelectedIndex = 2;
            else if (cardID == "Inq 413")
                Inquisitor.SelectedIndex = 3;
            else if (cardID == "none")
                Inquisitor.SelectedIndex = -1;
            // Same reason as in setNewAnführer: the inquisitor bonuses are reapplied even when the
            // index stayed the same.
            Inquisitor_SelectedIndexChanged(null, null);

        }

        /// <summary>
        /// Reads the .bmd file named by vkCurDoc: the first two lines set leader and inquisitor,
        /// every further line is a card ID looked up in the supply. The caller must have emptied
        /// deckList and reset the gray marks beforehand.
        /// </summary>
        private void loadCurrentDeckStd()
        {
            FileStream fs = new FileStream(vkCurDoc, FileMode.Open);
            StreamReader sr = new StreamReader(fs);

            // clear deckStats to have a good entrance for adding all saved cards
            myDeckStats.clear();
            // Counters are cleared before leader and inquisitor are set, so the bonuses those
            // setters write are not wiped afterwards.
            setNewAnführer(sr.ReadLine());
            setNewInquisitor(sr.ReadLine());
            string lineRead;
            while (true)
            {
                lineRead = sr.ReadLine();
                if (lineRead == null)
                {
                    break;
                }
                bool foundCard = false;
                // Lookup is by card ID; break stops at the first supply item with that ID, whether
                // or not it was added.
                foreach (ListViewItem lvi in cardList.Items)
                {
                    if (lvi.SubItems[7].Text == lineRead)
                    {
                        if (lvi.ForeColor != Color.Gray)
                        {
                            // use clone of selected item for not disposing the original list item
                            ListViewItem lviClone = (ListViewItem)lvi.Clone();
                            lvi.ForeColor = Color.Gray;
                            AddCardToDeck(lviClone);
                            // foundCard is set only when a card was really added, so a line whose
                            // supply card is already gray, such as a repeated ID, also brings up
                            // the warning.
                            foundCard = true;
                        }
                        break;
                    }
                }
                // the card wasn't found in the card database
                if (!foundCard)
                    MessageBox.Show("Die Karte \"" + lineRead + "\" konnte nicht im Vorrat gefunden werden!", "Lesefehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            sr.Close();
            fs.Close();
            // One recalculation after all lines; it sets deckWasChanged, which the callers clear
            // again.
            updateDeckInfoTable();  // recalculate deck data
        }

        /// <summary>
        /// An empty deck skips the question. Once a file is chosen, the old deck is emptied and
        /// both boxes cleared before loadCurrentDeckStd reads the new one.
        /// </summary>
        private void deckLadenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (deckList.Items.Count == 0)
                result = DialogResult.Yes;
            else
                result = MessageBox.Show("Willst du das aktuelle Deck wirklich verwerfen?", "Deck verwerfen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // ask for saveFile
                openFileDialogStd.InitialDirectory = myUserSettings.bmdPath;
                // open given file if user didn't cancel
                if (openFileDialogStd.ShowDialog() == DialogResult.OK)
                {
                    vkCurDoc = openFileDialogStd.FileName;
                    myUserSettings.bmdPath = Path.GetDirectoryName(vkCurDoc);

                    clearDeck();
                    Anführer.SelectedIndex = -1;
                    Inquisitor.SelectedIndex = -1;
                    loadCurrentDeckStd();
                    deckWasChanged = false;
                }
            }
        }

        private void überDenBlueMoonTMDeckCreatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormInfo infoBox = new FormInfo();
            // don't allow user to switch to mainForm
            infoBox.ShowDialog(this);
        }

        /// <summary>
        /// Places the four persistent secondary windows at their stored positions and shows or
        /// hides each as stored; the image and detail windows always get fixed sizes.
        /// </summary>
        private void applyUserSettings()
        {
            imgShower.Location = new System.Drawing.Point(myUserSettings.cardImageX, myUserSettings.cardImageY);
            if (myUserSettings.showCardImage) imgShower.Show();
            else imgShower.Hide();
            detailShower.Location = new System.Drawing.Point(myUserSettings.cardDetailsX, myUserSettings.cardDetailsY);
            if (myUserSettings.showCardDetails) detailShower.Show();
            else detailShower.Hide();
            filterDialog.Location = new System.Drawing.Point(myUserSettings.cardFilterX, myUserSettings.cardFilterY);
            if (myUserSettings.showCardFilter) filterDialog.Show();
            else filterDialog.Hide();
            filterDialogSQL.Location = new System.Drawing.Point(myUserSettings.cardSQLFilterX, myUserSettings.cardSQLFilterY);
            if (myUserSettings.showCardSQLFilter) filterDialogSQL.Show();
            else filterDialogSQL.Hide();
            imgShower.Width = 278;
            imgShower.Height = 468;
            detailShower.Width = 580;
            detailShower.Height = 468;
        }

        private void kartengrafikAnzeigenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            imgShower.Show();
        }

        private void decklisteAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deckListe.Show();
            deckListe.button1_Click(null, null);
        }

        /// <summary>
        /// Imports a CardTable deck. Only lines starting with "card" count; from each, the file
        /// name at the end of the quoted path becomes a card ID that selects the leader, the
        /// inquisitor or a supply card. The caller has already emptied the deck and cleared both
        /// boxes.
        /// </summary>
        private void loadCardtableDeck(string fname)
        {
            FileStream fs = new FileStream(fname, FileMode.Open);
            StreamReader sr = new StreamReader(fs);

            // clear deckStats to have a good entrance for adding all imported cards
            myDeckStats.clear();
            string lineRead;
            while (true)
            {
                lineRead = sr.ReadLine();
                if (lineRead == null)
                {
                    break;
                }
                if (!lineRead.StartsWith("card")) continue;

                // get filename and compare to cardlist
                // part of filename is id for deck
                int index = 0;
                // ..image/ image: umschlagbild
                // ..bluemoon/ cardpackage
                // ..<foldername>/ sonderkase
                // ..filename
                for (int i = 0; i < 3; i++)
                {
                    // Each pass drops everything up to and including the next '/'. Example with
                    // the leader line saveCardtableDeck writes, card "/bluemoon/Aqua
                    // Anfuehrer/aqua00" followed by its text: the passes remove card "/, then
                    // bluemoon/, then Aqua Anfuehrer/, leaving aqua00 and the rest of the line.
                    index = lineRead.IndexOf('/') + 1;
                    lineRead = lineRead.Substring(index, lineRead.Length - index);
                }
                // Everything from the closing quote on is dropped, leaving only aqua00. The
                // remaining name needs at least three characters for the tail checks below.
                index = lineRead.IndexOf("\"");
                lineRead = lineRead.Substring(0, index);
                // fix abnormalities of datafile
                string lastTwo = lineRead.Substring(lineRead.Length - 2);
                string lastThree = lineRead.Substring(lineRead.Length - 3);
                bool twoDigitNumber = false;
                // A numeric three-character tail means a three-digit number: "inq412" becomes "inq
                // 412". Any other name is split before its last two characters, so "aqua00"
                // becomes "aqua 00" and "aqua07" becomes "aqua 07", and the flag is set. TryParse
                // also overwrites index, which is not used again afterwards.
                if (int.TryParse(lastThree, out index))
                    lineRead = lineRead.Substring(0, lineRead.Length - 3) + " " + lastThree;
                else
                {
                    lineRead = lineRead.Substring(0, lineRead.Length - 2) + " " + lastTwo;
                    twoDigitNumber = true;
                }
                // Only the first letter is raised: "aqua 00" becomes "Aqua 00", and "inq 412"
                // becomes "Inq 412".
                string idString = lineRead.Substring(0, 1).ToUpper() + lineRead.Substring(1, lineRead.Length - 1);

                // A two-digit tail of 00 marks a leader, a three-digit name starting with inq
                // marks an inquisitor, and everything else is matched against the supply IDs.
                if (twoDigitNumber && lastTwo == "00")
                {
                    setNewAnführer(idString);
                }
                else if (!twoDigitNumber && lineRead.StartsWith("inq"))
                {
                    setNewInquisitor(idString);
                }
                else
                {
                    // This search does not stop at the first match; the gray check keeps one ID
                    // from being added twice, so a repeated line in the file adds nothing more.
                    foreach (ListViewItem lvi in cardList.Items)
                    {
                        if (lvi.SubItems[7].Text == idString)
                        {
                            if (lvi.ForeColor != Color.Gray)
                            {
                                // use clone of selected item for not disposing the original list item
                                ListViewItem lviClone = (ListViewItem)lvi.Clone();
                                lvi.ForeColor = Color.Gray;
                                AddCardToDeck(lviClone);
                            }
                        }
                    }
                }
            }
            sr.Close();
            fs.Close();
            // After import the change flag is set by this recalculation, and vkCurDoc keeps
            // whatever file name it held before.
            updateDeckInfoTable();  // recalculate deck data
        }

        /// <summary>
        /// Exports the deck as CardTable lines. For each deck card CardTableInfo.txt is opened
        /// again and scanned for that card's line, which is written after a "back bmback.gif" line;
        /// leader and inquisitor follow as fixed lines with "back bmbackan.gif". A card without an
        /// entry brings up a warning and is left out.
        /// </summary>
        private void saveCardtableDeck(string fname)
        {
            FileStream fs = new FileStream(fname, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);

            bool exportOk;
            foreach (ListViewItem lvi in deckList.Items)
            {
                // search CardTableInfo.txt for cardtable filename from cardID
                exportOk = false;
                FileStream fsr = new FileStream(Application.StartupPath + "\\Data\\CardTableInfo.txt", FileMode.Open);
                StreamReader sr = new StreamReader(fsr);
                string lineRead = sr.ReadLine();
                while (lineRead != null)
                {
                    // The info file is made of blocks headed "+Faction#N" followed by N lines. A
                    // block of another faction is jumped over: reading N+1 lines lands on the next
                    // header, which continue examines without a further read.
                    if (lineRead.StartsWith("+"))
                    {
                        // search for found faction
                        string blockFaction = lineRead.Substring(1, lineRead.IndexOf("#") - 1);
                        // The faction is the card ID up to its first space, so IDs must contain
                        // one; the header needs its '#' for the same reason.
                        string cardFaction = lvi.SubItems[7].Text.Substring(0, lvi.SubItems[7].Text.IndexOf(" "));
                        if (blockFaction != cardFaction)
                        {
                            int skip = int.Parse(lineRead.Substring(lineRead.IndexOf("#") + 1));
                            for (int i = 0; i < skip + 1; i++) lineRead = sr.ReadLine();
                            continue;
                        }
                        else
                        {
                            // Inside the right block the card's number, its last two ID
                            // characters, picks the line: number k sits k+1 lines below the
                            // header. Example: an ID ending in 07 reads eight lines and writes the
                            // eighth line after the header.
                            string strNumber = lvi.SubItems[7].Text.Substring(lvi.SubItems[7].Text.Length - 2);
                            int number = int.Parse(strNumber);
                            for (int i = 0; i < number + 1; i++) lineRead = sr.ReadLine();
                            // save line information as valid cardtable information
                            sw.WriteLine("back bmback.gif");
                            sw.WriteLine(lineRead);
                            exportOk = true;
                            break;
                        }
                    }
                    lineRead = sr.ReadLine();
                }
                if (!exportOk)
                    MessageBox.Show("Die Karte \"" + lvi.SubItems[7].Text + "\" konnte nicht im CardTable-Verzeichnis gefunden werden!", "Schreibfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                sr.Close();
                fsr.Close();
            }
            // save leader-card
            if (Anführer.SelectedIndex != -1)
            {
                // Leader lines use the path form loadCardtableDeck parses, so "/bluemoon/Aqua
                // Anfuehrer/aqua00" imports again as "Aqua 00" and selects the same leader index.
                sw.WriteLine("back bmbackan.gif");
                if (Anführer.SelectedIndex == 0)
                    sw.WriteLine("card \"/bluemoon/Aqua Anfuehrer/aqua00\" \"Aqua-Alpha-Alpha - Erhabene Aqua Suprema\\nAqua-Alpha-Alpha - Aquatica Suprema\\n\\nAnführer/Leader\\n\\n30 Karten/Cards  10 Monde/Moons\\n\\nAqua 00  A\" #000 1");
                else if (Anführer.SelectedIndex == 1)
                    sw.WriteLine("card \"/bluemoon/Mimix Anfuehrer/mimix00\" \"Blaue Aura - Große geistige Herrin der Mimix\\nBlue Radiance - Great Spirit Mistress of the Mimix\\n\\nAnführer/Leader\\n\\n30 Karten/Cards  10 Monde/Moons\\n\\nMimix 00  M\" #000 1");
                else if (Anführer.SelectedIndex == 2)
                    sw.WriteLine("card \"/bluemoon/Flit Anfuehrer/flit00\" \"Falk - Tollkühner Befehlshaber der Flit\\nFalc - Flit Commander\\n\\nAnführer/Leader\\n\\n30 Karten/Cards  10 Monde/Moons\\n\\nFlit 00  F\" #000 1");
                else if (Anführer.SelectedIndex == 3)
                    sw.WriteLine("card \"/bluemoon/Pillar Anfuehrer/pillar00\" \"Fucius Con - Seelenwandler, Erster der Pillar\\nFucius Con - Pillar Principaris\\n\\nAnführer/Leader\\n\\n30 Karten/Cards  10 Monde/Moons\\n\\nPillar 00  P\" #000 1");
                else if (Anführer.SelectedIndex == 4)
                    sw.WriteLine("card \"/bluemoon/Vulca Anfuehrer/vulca00\" \"Inferno - Erhabener Meistermagier der Vulca\\nInferno - Mage Incandescent of the Vulca\\n\\nAnführer/Leader\\n\\n30 Karten/Cards  10 Monde/Moons\\n\\nVulca 00  V\" #000 1");
                else if (Anführer.SelectedIndex == 5)
                    sw.WriteLine("card \"/bluemoon/Khind Anfuehrer/khind00\" \"Pit Pan - Draufgängerischer Käpt'n der Khind\\nPitPan - Captain Khind\\n\\nAnführer/Leader\\n\\n30 Karten/Cards  10 Monde/Moons\\n\\nKhind 00  K\" #000 1");
                else if (Anführer.SelectedIndex == 6)
                    sw.WriteLine("card \"/bluemoon/Buka Anfuehrer/buka00\" \"Rat der Acht - Kommodore der Buka\\nCouncil of the Eight - Commodores of the Buka\\n\\nAnführer/Leader\\n\\n30 Karten/Cards  10 Monde/Moons\\n\\nBuka 00  B\" #000 1");
                else if (Anführer.SelectedIndex == 7)
                    sw.WriteLine("card \"/bluemoon/Terrah Anfuehrer/terrah00\" \"Tekton Erdbeber - Gewaltiger Mega-Terrah\\nTecton Earthquaker - Mega Terrah\\n\\nAnführer/Leader\\n\\n30 Karten/Cards  10 Monde/Moons\\n\\nTerrah 00  T\" #000 1");
                else if (Anführer.SelectedIndex == 8)
                    sw.WriteLine("card \"/bluemoon/Hoax Anfuehrer/hoax00\" \"Xelethotiras - Trickreiches Genie der Hoax\\nXelethotiras - Genius of the Hoax\\n\\nAnführer/Leader\\n\\n30 Karten/Cards  10 Monde/Moons\\n\\nHoax 00  H\" #000 1");
            }
            // save inquisitor-card
            if (Inquisitor.SelectedIndex != -1)
            {
                // Same round trip for inquisitors: index 0 writes inq412, which import turns into
                // "Inq 412" and setNewInquisitor maps back to index 0.
                sw.WriteLine("back bmbackan.gif");
                if (Inquisitor.SelectedIndex == 0)
                    sw.WriteLine("card \"/bluemoon/Inquisitor/inq412\" \"Argusauge - Königlicher Aufseher\\nRazor-Mind - Royal Inspector\\n\\nInquisitor\\n\\n+5 Karten/Cards   +5 Monde/Moons\\n\\nIch darf alle meine Karten\\nauslegen, als hätten sie\\ndas ERSETZEN-Symbol.\\n\\nI may play my cards as\\nif they had the REPLACE icon.\\n\\nInq 412  X1\" #000 1");
                else if (Inquisitor.SelectedIndex == 1)
                    sw.WriteLine("card \"/bluemoon/Inquisitor/inq411\" \"Donnerfaust - Königlicher Marschall\\nSwift-Fist - Royal Marshal\\n\\nInquisitor\\n\\n+0 Karten/Cards   +0 Monde/Moons\\n\\nZu Beginn des Spiels gewinne ich\\n1 Drachen.\\n\\nAt the start of the game,\\nI attract one dragon.\\n\\nInq 411  X2\" #000 1");
                else if (Inquisitor.SelectedIndex == 2)
                    sw.WriteLine("card \"/bluemoon/Inquisitor/inq414\" \"Schlangenzunge - Königliche Ratgeberin\\nWeave-Tongue - Royal Councilor\\n\\nInquisitor\\n\\n+15 Karten/Cards   +10 Monde/Moons\\n\\nAm Ende meines Zuges darf ich\\n1 zusätzliche Karte nachziehen.\\n\\nAt the end of my turn, I may\\ndraw one additional card.\\n\\nInq 414  X2\" #000 1");
                else if (Inquisitor.SelectedIndex == 3)
                    sw.WriteLine("card \"/bluemoon/Inquisitor/inq413\" \"Schmierpfote - Königliche Ministerin\\nGrease-Palm - Royal Minister\\n\\nInquisitor\\n\\n+10 Karten/Cards   +15 Monde/Moons\\n\\nInq 413  X1\" #000 1");
            }
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Asks before discarding a non-empty deck and keeps the chosen folder in ctPath. Both
        /// boxes and the deck are reset before loadCardtableDeck reads the file, and that method
        /// clears the counters itself.
        /// </summary>
        private void importVonCardTableDateiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (deckList.Items.Count == 0)
                result = DialogResult.Yes;
            else
                result = MessageBox.Show("Willst du das aktuelle Deck wirklich verwerfen?", "Deck verwerfen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // ask for saveFile
                openFileDialogCT.InitialDirectory = myUserSettings.ctPath;
                // open given file if user didn't cancel
                if (openFileDialogCT.ShowDialog() == DialogResult.OK)
                {
                    // crop filename to path for saving it to userSettings
                    myUserSettings.ctPath = Path.GetDirectoryName(openFileDialogCT.FileName);

                    Anführer.SelectedIndex = -1;
                    Inquisitor.SelectedIndex = -1;
                    clearDeck();
                    loadCardtableDeck(openFileDialogCT.FileName);
                }
            }
        }

        private void deckVerwerfenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Willst du wirklich alle Karten aus dem Deck entfernen?", "Karten entfernen?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // each card's counts leave with it; leader and inquisitor and their limits stay
                while (deckList.Items.Count > 0) RemoveCardFromDeck(deckList.Items[0]);
                // Items[0] is taken each time because every removal moves the rest forward; once
                // the loop ends the deck counters are zero while the bonuses remain, and clearDeck
                // only has the supply colors left to restore.
                clearDeck();
                updateDeckInfoTable();
            }
        }

        /// <summary>
        /// CheckOnClick has already toggled the item, so updateDeckListGroups sees the new state
        /// and adds or strips the counts.
        /// </summary>
        private void kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // recalculate deckList groups
            updateDeckListGroups();
        }

        /// <summary>
        /// A new statistics dialog is built from this form each time and shown modally.
        /// </summary>
        private void statistikenAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDeckstatistiken dsDialog = new FormDeckstatistiken(this);
            // don't allow user to switch to mainForm
            dsDialog.ShowDialog(this);
        }

        private void filternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filterDialog.Show(this);
        }

        private void exportInCardTableDateiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ask for saveFile
            saveFileDialogCT.InitialDirectory = myUserSettings.ctPath;
            // save file if user didn't cancel
            if (saveFileDialogCT.ShowDialog() == DialogResult.OK)
            {
                // crop filename to path for saving it to userSettings
                myUserSettings.ctPath = Path.GetDirectoryName(saveFileDialogCT.FileName);
                // save decklist to cardtable directory
                saveCardtableDeck(saveFileDialogCT.FileName);
            }
        }

        /// <summary>
        /// Rebuilds the supply groups for the current criterion and reassigns every supply item to
        /// them.
        /// </summary>
        private void filterEntfernenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generateGroupsForCardList(vkGroupCriteriumCards);
            setAllItemsGroup(cardList);
        }

        private void kartendetailsAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            detailShower.Show();
        }

        /// <summary>
        /// Delete or Enter removes every selected deck card. The count is taken first because
        /// SelectedItems shrinks with each removal, and each pass handles the first remaining
        /// selected item.
        /// </summary>
        private void deckList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Return)
            {
                int cnt = deckList.SelectedItems.Count;
                for (int j = 0; j < cnt; j++)
                {
                    foreach (ListViewItem lvi in cardList.Items)
                    {
                        if (lvi.SubItems[7].Text == deckList.SelectedItems[0].SubItems[7].Text)
                        {
                            lvi.ForeColor = Color.Black;
                            break;
                        }
                    }
                    RemoveCardFromDeck(deckList.SelectedItems[0]);
                }
                updateDeckInfoTable();  // recalculate deck data
            }
        }

        private void sQLFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filterDialogSQL.Show(this);
        }

        /// <summary>
        /// The help page lives in the Data folder beside the executable and is opened by the
        /// desktop's default viewer.
        /// </summary>
        private void hilfeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // get help filename
            String filePath = Path.Combine(Application.StartupPath, "Data", "Hilfe.html");
            // let the desktop open the file with the default application
            desktopÖffnen(filePath);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only for a changed, non-empty deck, and not again when
            // "Beenden" has asked already. Answering No cancels closing, and the settings are not saved.
            if (deckList.Items.Count > 0 && deckWasChanged && e.CloseReason != CloseReason.ApplicationExitCall)
            {
                DialogResult result = MessageBox.Show("Willst du den DeckDesigner wirklich verlassen?", "Deck Creator verlassen?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // set usersettings before quit
            setNewUserSettings();
            myUserSettings.saveSettings();
            // closing the main form quits the application; Application.Exit here would raise
            // this event again under Mono
            deckList.Items.Clear();
        }

        /// <summary>
        /// Delete or Enter adds every selected supply card that is not gray. Walking SelectedItems
        /// is stable here because only deckList changes during the loop.
        /// </summary>
        private void cardList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Return)
            {
                foreach (ListViewItem lvi in cardList.SelectedItems)
                {
                    if (lvi.ForeColor != Color.Gray)
                    {
                        // use clone of selected item for not disposing the original list item
                        ListViewItem lviClone = (ListViewItem)lvi.Clone();
                        lvi.ForeColor = Color.Gray;
                        AddCardToDeck(lviClone);
                    }
                }
                updateDeckInfoTable();  // recalculate deck data
            }
        }

        /// <summary>
        /// Mirror of applyUserSettings plus the column widths: it reads Visible and Location of
        /// each persistent window and the ten widths of each list.
        /// </summary>
        private void setNewUserSettings()
        {
            myUserSettings.showCardImage = imgShower.Visible;
            myUserSettings.showCardDetails = detailShower.Visible;
            myUserSettings.showCardFilter = filterDialog.Visible;
            myUserSettings.showCardSQLFilter = filterDialogSQL.Visible;
            myUserSettings.cardImageX = imgShower.Location.X;
            myUserSettings.cardImageY = imgShower.Location.Y;
            myUserSettings.cardDetailsX = detailShower.Location.X;
            myUserSettings.cardDetailsY = detailShower.Location.Y;
            myUserSettings.cardFilterX = filterDialog.Location.X;
            myUserSettings.cardFilterY = filterDialog.Location.Y;
            myUserSettings.cardSQLFilterX = filterDialogSQL.Location.X;
            myUserSettings.cardSQLFilterY = filterDialogSQL.Location.Y;
            for (int i = 0; i < 10; i++)
            {
                myUserSettings.cardListColumnWidths[i] = cardList.Columns[i].Width;
                myUserSettings.deckListColumnWidths[i] = deckList.Columns[i].Width;
            }
        }

        /// <summary>
        /// Like the help page, the rules and FAQ PDFs are expected in the Data folder and go
        /// through desktopÖffnen.
        /// </summary>
        private void blueMoonSpielregelnPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // get pdf filename
            String filePath = Path.Combine(Application.StartupPath, "Data", "SpielregelnNormal.pdf");
            // let the desktop open the file with the default application
            desktopÖffnen(filePath);
        }

        private void bukaInvasionSpielregelnPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // get pdf filename
            String filePath = Path.Combine(Application.StartupPath, "Data", "SpielregelnBuka.pdf");
            // let the desktop open the file with the default application
            desktopÖffnen(filePath);
        }

        private void kartenFAQPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // get pdf filename
            String filePath = Path.Combine(Application.StartupPath, "Data", "KartenFAQ.pdf");
            // let the desktop open the file with the default application
            desktopÖffnen(filePath);
        }

        /// <summary>
        /// The forum address goes through the same desktop opener as the local files.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            desktopÖffnen("http://www.fanforum.example");
        }

        /// <summary>
        /// hands a file or address to the desktop. Mono's Process.Start no longer does that on Linux
        /// ("Access denied" for files), so there xdg-open gets it.
        /// </summary>
        private static void desktopÖffnen(string ziel)
        {
            // On Unix the target is put in quotes so a path with spaces reaches xdg-open as a
            // single argument; elsewhere Process.Start passes the string to the shell, which picks
            // the default program.
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + ziel + "\"");
            else Process.Start(ziel);
        }

        /// <summary>
        /// Both lists share contextMenuStrip1, so the list that got the right button is remembered
        /// for the menu items to act on; MouseDown arrives before the menu opens.
        /// </summary>
        private void cardList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) activeRightClickList = 0;
        }

        private void deckList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) activeRightClickList = 1;
        }

        /// <summary>
        /// Checked is forced to true before calling the grouping handler, because the handler
        /// builds groups only while its item is checked and a direct call does not toggle it the
        /// way a menu click does.
        /// </summary>
        private void nachKartenartSortierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (activeRightClickList == 0)
            {
                nachKartenartToolStripMenuItem.Checked = true;
                nachKartenartToolStripMenuItem_Click(null, null);
            }
            else
            {
                dlSortKartenart.Checked = true;
                dlSortKartenart_Click(null, null);
            }
        }

        private void fraktionenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (activeRightClickList == 0)
            {
                nachFraktionenToolStripMenuItem.Checked = true;
                nachFraktionenToolStripMenuItem_Click(null, null);
            }
            else
            {
                dlSortFraktionen.Checked = true;
                dlSortFraktionen_Click(null, null);
            }
        }

        private void nachMondenSortierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (activeRightClickList == 0)
            {
                nachMondenToolStripMenuItem.Checked = true;
                nachMondenToolStripMenuItem_Click(null, null);
            }
            else
            {
                dlSortMonde.Checked = true;
                dlSortMonde_Click(null, null);
            }
        }

        private void nachSetstSortierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (activeRightClickList == 0)
            {
                nachSetsToolStripMenuItem.Checked = true;
                nachSetsToolStripMenuItem_Click(null, null);
            }
            else
            {
                dlSortSets.Checked = true;
                dlSortSets_Click(null, null);
            }
        }

        private void nachGangsSortierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (activeRightClickList == 0)
            {
                nachGangsToolStripMenuItem.Checked = true;
                nachGangsToolStripMenuItem_Click(null, null);
            }
            else
            {
                dlSortGangs.Checked = true;
                dlSortGangs_Click(null, null);
            }
        }

        /// <summary>
        /// Same routing for removing the grouping: 0 means the supply, 1 the deck.
        /// </summary>
        private void gruppierungAufhebenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (activeRightClickList == 0)
            {
                gruppierungAufhebenToolStripMenuItem.Checked = true;
                gruppierungAufhebenToolStripMenuItem_Click(null, null);
            }
            else
            {
                dlGruppierungAufheben.Checked = true;
                dlGruppierungAufheben_Click(null, null);
            }
        }

        /// <summary>
        /// Hovering over the box shows the selected inquisitor again in the image and detail
        /// windows, for instance after another card was viewed; with no selection nothing changes.
        /// </summary>
        private void Inquisitor_MouseEnter(object sender, EventArgs e)
        {
            // set corresponding picture into PictureBox
            string imgString = "";
            if (Inquisitor.SelectedIndex == 0)
                imgString = "Inq 412";
            else if (Inquisitor.SelectedIndex == 1)
                imgString = "Inq 411";
            else if (Inquisitor.SelectedIndex == 2)
                imgString = "Inq 414";
            else if (Inquisitor.SelectedIndex == 3)
                imgString = "Inq 413";
            if (imgString != "")
            {
                imgShower.showImage(imgString);
                detailShower.showDetails(imgString, "", "", "", "", "", "", "");
            }
        }

        /// <summary>
        /// Leader counterpart, using the same index-to-ID table as the selection handler.
        /// </summary>
        private void Anführer_MouseEnter(object sender, EventArgs e)
        {
            // set corresponding picture into PictureBox
            string imgString = "";
            if (Anführer.SelectedIndex == 0)
                imgString = "Aqua 00";
            else if (Anführer.SelectedIndex == 1)
                imgString = "Mimix 00";
            else if (Anführer.SelectedIndex == 2)
                imgString = "Flit 00";
            else if (Anführer.SelectedIndex == 3)
                imgString = "Pillar 00";
            else if (Anführer.SelectedIndex == 4)
                imgString = "Vulca 00";
            else if (Anführer.SelectedIndex == 5)
                imgString = "Khind 00";
            else if (Anführer.SelectedIndex == 6)
                imgString = "Buka 00";
            else if (Anführer.SelectedIndex == 7)
                imgString = "Terrah 00";
            else if (Anführer.SelectedIndex == 8)
                imgString = "Hoax 00";
            if (imgString != "")
            {
                imgShower.showImage(imgString);
                detailShower.showDetails(imgString, "", "", "", "", "", "", "");
            }
        }

        private void decklisteZuDeckHinzufügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click creates a new converter owned by this form; the field then refers to the
            // newest one.
            textConverter=new FormTextConverter(this);
            textConverter.Owner = this;
            textConverter.Show();
        }

        /// <summary>
        /// sets an item to be part of the given group. Used for initial group creation and resorting (if a card is added or removed)
        /// </summary>
        private void setItemsGroup(ListViewItem i, ListView lv)
        {
            // set groups for all (new) items
            // first find out where the items have to be added
            string groupCriterium = "none";
            if (lv == cardList) groupCriterium = vkGroupCriteriumCards;
            if (lv == deckList) groupCriterium = vkGroupCriteriumDeck;

            string groupKey;
            int spaceIndex;
            bool gangFound;
            if (groupCriterium == "type")
            {
                foreach (ListViewGroup lg in lv.Groups)
                {
                    spaceIndex = lg.Header.IndexOf(" ");
                    // A header without a space is its own key; the " (n Karten)" suffixes never
                    // reach the key because the cut falls at the first space.
                    if (spaceIndex != -1) groupKey = lg.Header.Substring(0, spaceIndex);
                    else groupKey = lg.Header;
                    if (i.SubItems[2].Text == groupKey) i.Group = lg;
                }
            }
            else if (groupCriterium == "set")
            {
                foreach (ListViewGroup lg in lv.Groups)
                {
                    spaceIndex = lg.Header.IndexOf(" ");
                    if (spaceIndex != -1) groupKey = lg.Header.Substring(0, spaceIndex);
                    else groupKey = lg.Header;
                    if (i.SubItems[8].Text == groupKey) i.Group = lg;
                }
            }
            else if (groupCriterium == "fraction")
            {
                foreach (ListViewGroup lg in lv.Groups)
                {
                    spaceIndex = lg.Header.IndexOf(" ");
                    if (spaceIndex != -1) groupKey = lg.Header.Substring(0, spaceIndex);
                    else groupKey = lg.Header;
                    if (i.SubItems[0].Text == groupKey) i.Group = lg;
                }
            }
            else if (groupCriterium == "moon")
            {
                foreach (ListViewGroup lg in lv.Groups)
                {
                    spaceIndex = lg.Header.IndexOf(" ");
                    if (spaceIndex != -1) groupKey = lg.Header.Substring(0, spaceIndex);
                    else groupKey = lg.Header;
                    if (i.SubItems[4].Text == groupKey) i.Group = lg;
                }
            }
            else if (groupCriterium == "gang")
            {
                gangFound = false;
                foreach (ListViewGroup lg in lv.Groups)
                {
                    spaceIndex = lg.Header.IndexOf(" ");
                    if (spaceIndex != -1) groupKey = lg.Header.Substring(0, spaceIndex);
                    else groupKey = lg.Header;
                    if (i.SubItems[6].Text == groupKey)
                    {
                        i.Group = lg;
                        gangFound = true;
                    }
                }
                // Groups[4] is the fifth group, which both generators create as "Ohne Gang" under
                // the gang criterion; a card whose gang matches no header lands there, including
                // one with an empty gang field.
                if (!gangFound) i.Group = lv.Groups[4]; // put items without gang within 4 gang (ohne gang)
            }
        }

        /// <summary>
        /// set groups for all items or none, if requested
        /// </summary>
        public void setAllItemsGroup(ListView lv)
        {
            // Reassigns every item of the given list to a group under that list's current
            // criterion; for deckList the header counts are refreshed afterwards.
            lv.SuspendLayout();
            lv.BeginUpdate();
            // Mono sorts the list again when an item's group is set, so the items are walked in a copy.
            ListViewItem[] items = new ListViewItem[lv.Items.Count];
            lv.Items.CopyTo(items, 0);
            foreach (ListViewItem lvi in items)
            {
                setItemsGroup(lvi, lv);
            }
            // Counts are added only after all items are placed, so each header shows its final
            // size.
            if (lv == deckList) updateDeckListGroups();
            lv.ResumeLayout();
            lv.EndUpdate();
        }

        /// <summary>
        /// generates groups for deckList
        /// </summary>
        private void generateGroupsForDeckList(string groupCriteria)
        {
            // set groupCriterium
            vkGroupCriteriumDeck = groupCriteria;

            deckList.SuspendLayout();
            deckList.BeginUpdate();

            // clear all groups
            foreach (ListViewItem lvi in deckList.Items)
            {
                // Items are detached first, so none still points at a group that Clear removes.
                lvi.Group = null;
            }
            deckList.Groups.Clear();

            // create new groups
            if (groupCriteria == "type")
            {
                deckList.Groups.Add(new ListViewGroup("Charakter"));
                deckList.Groups.Add(new ListViewGroup("Verstärkung"));
                deckList.Groups.Add(new ListViewGroup("Intervention"));
                deckList.Groups.Add(new ListViewGroup("Einfluss"));
                deckList.Groups.Add(new ListViewGroup("Unterstützung"));
                deckList.Groups.Add(new ListViewGroup("Anführeraktion"));
                deckList.Groups.Add(new ListViewGroup("Errungenschaft"));
            }
            else if (groupCriteria == "set")
            {
                // Set headers begin with the set code compared against subitem 8, such as "X1" or
                // "Pr".
                deckList.Groups.Add(new ListViewGroup("A - Völkerset \"Die Aqua\""));
                deckList.Groups.Add(new ListViewGroup("B - Völkerset \"Die Buka Invasion\""));
                deckList.Groups.Add(new ListViewGroup("F - Völkerset \"Die Flit\""));
                deckList.Groups.Add(new ListViewGroup("H - Völkerset \"Die Hoax\""));
                deckList.Groups.Add(new ListViewGroup("K - Völkerset \"Die Khind\""));
                deckList.Groups.Add(new ListViewGroup("M - Völkerset \"Die Mimix\""));
                deckList.Groups.Add(new ListViewGroup("P - Völkerset \"Die Pillar\""));
                deckList.Groups.Add(new ListViewGroup("T - Völkerset \"Die Terrah\""));
                deckList.Groups.Add(new ListViewGroup("V - Völkerset \"Die Vulca\""));
                deckList.Groups.Add(new ListViewGroup("Pr - Promokarten"));
                deckList.Groups.Add(new ListViewGroup("X1 - Erweiterung \"Gesandte und Inquisitoren\""));
                deckList.Groups.Add(new ListViewGroup("X2 - Erweiterung \"Inquisitoren und Gesandte\""));
            }
            else if (groupCriteria == "fraction")
            {
                deckList.Groups.Add(new ListViewGroup("Aqua"));
                deckList.Groups.Add(new ListViewGroup("Buka"));
                deckList.Groups.Add(new ListViewGroup("Flit"));
                deckList.Groups.Add(new ListViewGroup("Hoax"));
                deckList.Groups.Add(new ListViewGroup("Vulca"));
                deckList.Groups.Add(new ListViewGroup("Khind"));
                deckList.Groups.Add(new ListViewGroup("Terrah"));
                deckList.Groups.Add(new ListViewGroup("Mimix"));
                deckList.Groups.Add(new ListViewGroup("Pillar"));
                deckList.Groups.Add(new ListViewGroup("Geister"));
                deckList.Groups.Add(new ListViewGroup("Hyla"));
                deckList.Groups.Add(new ListViewGroup("Mutant"));
                deckList.Groups.Add(new ListViewGroup("Tutu"));
            }
            else if (groupCriteria == "moon")
            {
                // Only 0 to 4 moons have a group; a card with any other count is assigned none.
                deckList.Groups.Add(new ListViewGroup("0 Monde"));
                deckList.Groups.Add(new ListViewGroup("1 Mond"));
                deckList.Groups.Add(new ListViewGroup("2 Monde"));
                deckList.Groups.Add(new ListViewGroup("3 Monde"));
                deckList.Groups.Add(new ListViewGroup("4 Monde"));
            }
            else if (groupCriteria == "gang")
            {
                deckList.Groups.Add(new ListViewGroup("Cool"));
                deckList.Groups.Add(new ListViewGroup("Fun"));
                deckList.Groups.Add(new ListViewGroup("Null"));
                deckList.Groups.Add(new ListViewGroup("Top"));
                deckList.Groups.Add(new ListViewGroup("Ohne Gang"));
            }

            deckList.ResumeLayout();
            deckList.EndUpdate();
        }

        /// <summary>
        /// generates groups for cardList
        /// </summary>
        public void generateGroupsForCardList(string groupCriteria)
        {
            // set groupCriterium
            vkGroupCriteriumCards = groupCriteria;

            cardList.SuspendLayout();
            cardList.BeginUpdate();

            // clear all groups
            foreach (ListViewItem lvi in cardList.Items)
            {
                lvi.Group = null;
            }
            cardList.Groups.Clear();

            // create new groups
            if (groupCriteria == "type")
            {
                cardList.Groups.Add(new ListViewGroup("Charakter (182 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Verstärkung (43 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Intervention (7 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Einfluss (11 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Unterstützung (42 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Anführeraktion (38 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Errungenschaft (3 Karten)"));
            }
            else if (groupCriteria == "set")
            {
                cardList.Groups.Add(new ListViewGroup("A - Völkerset \"Die Aqua\" (30 Karten)"));
                cardList.Groups.Add(new ListViewGroup("B - Völkerset \"Die Buka Invasion\" (30 Karten)"));
                cardList.Groups.Add(new ListViewGroup("F - Völkerset \"Die Flit\" (30 Karten)"));
                cardList.Groups.Add(new ListViewGroup("H - Völkerset \"Die Hoax\" (30 Karten)"));
                cardList.Groups.Add(new ListViewGroup("K - Völkerset \"Die Khind\" (30 Karten)"));
                cardList.Groups.Add(new ListViewGroup("M - Völkerset \"Die Mimix\" (30 Karten)"));
                cardList.Groups.Add(new ListViewGroup("P - Völkerset \"Die Pillar\" (30 Karten)"));
                cardList.Groups.Add(new ListViewGroup("T - Völkerset \"Die Terrah\" (30 Karten)"));
                cardList.Groups.Add(new ListViewGroup("V - Völkerset \"Die Vulca\" (30 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Pr - Promokarten (4 Karten)"));
                cardList.Groups.Add(new ListViewGroup("X1 - Erweiterung \"Gesandte und Inquisitoren\" (26 Karten)"));
                cardList.Groups.Add(new ListViewGroup("X2 - Erweiterung \"Inquisitoren und Gesandte\" (26 Karten)"));
            }
            else if (groupCriteria == "fraction")
            {
                cardList.Groups.Add(new ListViewGroup("Aqua (32 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Buka (30 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Flit (32 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Hoax (32 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Vulca (32 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Khind (32 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Terrah (32 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Mimix (32 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Pillar (32 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Geister (4 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Hyla (8 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Mutant (10 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Tutu (8 Karten)"));
            }
            else if (groupCriteria == "moon")
            {
                cardList.Groups.Add(new ListViewGroup("0 Monde (64 Karten)"));
                cardList.Groups.Add(new ListViewGroup("1 Mond (119 Karten)"));
                cardList.Groups.Add(new ListViewGroup("2 Monde (100 Karten)"));
                cardList.Groups.Add(new ListViewGroup("3 Monde (27 Karten)"));
                cardList.Groups.Add(new ListViewGroup("4 Monde (16 Karten)"));
            }
            else if (groupCriteria == "gang")
            {
                cardList.Groups.Add(new ListViewGroup("Cool (4 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Fun (5 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Null (8 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Top (5 Karten)"));
                cardList.Groups.Add(new ListViewGroup("Ohne Gang (299 Karten)"));
            }

            cardList.ResumeLayout();
            cardList.EndUpdate();
        }

        /// <summary>
        /// The supply grouping items follow the same one-of-six scheme as the deck items but leave
        /// the deck statistics and the change flag untouched.
        /// </summary>
        private void gruppierungAufhebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nachSetsToolStripMenuItem.Checked = false;
            nachFraktionenToolStripMenuItem.Checked = false;
            nachKartenartToolStripMenuItem.Checked = false;
            nachMondenToolStripMenuItem.Checked = false;
            nachGangsToolStripMenuItem.Checked = false;
            if (gruppierungAufhebenToolStripMenuItem.Checked) generateGroupsForCardList("none");
            setAllItemsGroup(cardList);
        }

        private void nachSetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gruppierungAufhebenToolStripMenuItem.Checked = false;
            nachFraktionenToolStripMenuItem.Checked = false;
            nachKartenartToolStripMenuItem.Checked = false;
            nachMondenToolStripMenuItem.Checked = false;
            nachGangsToolStripMenuItem.Checked = false;
            if (nachSetsToolStripMenuItem.Checked) generateGroupsForCardList("set");
            setAllItemsGroup(cardList);
        }

        private void nachFraktionenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gruppierungAufhebenToolStripMenuItem.Checked = false;
            nachSetsToolStripMenuItem.Checked = false;
            nachKartenartToolStripMenuItem.Checked = false;
            nachMondenToolStripMenuItem.Checked = false;
            nachGangsToolStripMenuItem.Checked = false;
            if (nachFraktionenToolStripMenuItem.Checked) generateGroupsForCardList("fraction");
            setAllItemsGroup(cardList);
        }

        private void nachKartenartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gruppierungAufhebenToolStripMenuItem.Checked = false;
            nachSetsToolStripMenuItem.Checked = false;
            nachFraktionenToolStripMenuItem.Checked = false;
            nachMondenToolStripMenuItem.Checked = false;
            nachGangsToolStripMenuItem.Checked = false;
            if (nachKartenartToolStripMenuItem.Checked) generateGroupsForCardList("type");
            setAllItemsGroup(cardList);
        }

        private void nachMondenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gruppierungAufhebenToolStripMenuItem.Checked = false;
            nachSetsToolStripMenuItem.Checked = false;
            nachFraktionenToolStripMenuItem.Checked = false;
            nachKartenartToolStripMenuItem.Checked = false;
            nachGangsToolStripMenuItem.Checked = false;
            if (nachMondenToolStripMenuItem.Checked) generateGroupsForCardList("moon");
            setAllItemsGroup(cardList);
        }

        private void nachGangsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gruppierungAufhebenToolStripMenuItem.Checked = false;
            nachSetsToolStripMenuItem.Checked = false;
            nachFraktionenToolStripMenuItem.Checked = false;
            nachKartenartToolStripMenuItem.Checked = false;
            nachMondenToolStripMenuItem.Checked = false;
            if (nachGangsToolStripMenuItem.Checked) generateGroupsForCardList("gang");
            setAllItemsGroup(cardList);
        }
    }
}
