/*
 * Holds the user's settings in public fields, fills them with defaults in the constructor and
 * keeps them in Data\Settings.ini under the program folder. The file is plain text with one
 * setting per line: a key, a space, then the value or values. Calling tryToLoadSettings after
 * construction lets values from the file overwrite the defaults, or creates a missing file from
 * them. saveSettings writes every key that loadSettings reads, so a saved file loads back into the
 * same fields.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace MDB2
{
    // Einstellungen für den Benutzer
    public class UserSettings
    {
        // Pfade für Deck- und Kartendaten
        public string bmdPath;
        public string ctPath;

        // Fensteranzeigeeinstellungen
        public bool showCardImage, showCardDetails, showCardFilter, showCardSQLFilter;

        // Fenstergrößen
        public int cardImageX, cardImageY;
        public int cardDetailsX, cardDetailsY;
        public int cardFilterX, cardFilterY;
        public int cardSQLFilterX, cardSQLFilterY;

        // bevorzugter DeckListen-Modus
        public int preferredDeckListMode;

        // bevorzugte Spaltenbreiten
        public int[] cardListColumnWidths = { 50, 180, 85, 50, 50, 85, 50, 60, 30, 45 };
        public int[] deckListColumnWidths = { 50, 180, 85, 50, 50, 85, 50, 60, 30, 45 }; // Diese Werte müssen mit den Spaltenbreiten im Designer übereinstimmen!

        // Konstruktor: Arbeitsverzeichnisse auf Programmverzeichnis setzen
        public UserSettings()
        {
            // Paths are joined with a backslash, like the settings file path below, and both
            // folders start out the same.
            bmdPath = Application.StartupPath + "\\Meine Decks";
            ctPath = Application.StartupPath + "\\Meine Decks";

            showCardImage = true;
            showCardDetails = false;
            showCardFilter = false;
            showCardSQLFilter = false;

            cardImageX = 300; cardImageY = 200;
            cardDetailsX = 300; cardDetailsY = 200;
            cardFilterX = 300; cardFilterY = 200;
            cardSQLFilterX = 300; cardSQLFilterY = 200;

            preferredDeckListMode = 0;
        }

        // Einstellungsdatei prüfen
        public void tryToLoadSettings()
        {
            // The file is opened and closed only to test that it exists. Only
            // FileNotFoundException leads to writing a new file from the current values; any other
            // exception, including a parse error thrown inside loadSettings, leaves this method.
            try
            {
                FileStream settingsFileStream = new FileStream (Application.StartupPath + "\\Data\\Settings.ini", FileMode.Open);
                settingsFileStream.Close();

                // Datei existiert, lade Einstellungen
                loadSettings();
            }
            catch(FileNotFoundException)
            {
                // Datei existiert nicht? Dann lege sie an
                saveSettings();
            }
        }

        // Einstellungen laden
        private void loadSettings()
        {
            FileStream settingsFileStream = new FileStream(Application.StartupPath + "\\Data\\Settings.ini", FileMode.Open);
            StreamReader settingsFileReader = new StreamReader(settingsFileStream);

            // Every line is tested against every key with StartsWith, so blank lines, unknown
            // lines and the header lines written by saveSettings match nothing and are skipped. A
            // later line with the same key overwrites the earlier value.
            while (!settingsFileReader.EndOfStream)
            {
                String line = settingsFileReader.ReadLine();

                // Pfade bestimmen
                if (line.StartsWith("bmdPath")) { int whitespaceIndex = line.IndexOf(' ') + 1; string path = line.Substring(whitespaceIndex, line.Length - whitespaceIndex); bmdPath = path; }
                if (line.StartsWith("ctPath")) { int whitespaceIndex = line.IndexOf(' ') + 1; string path = line.Substring(whitespaceIndex, line.Length - whitespaceIndex); ctPath = path; }

                // Einstellungen für die Fensteranzeige parsen
                if (line.StartsWith("showCardImage")) { int whitespaceIndex = line.IndexOf(' ') + 1; String setting = line.Substring(whitespaceIndex, line.Length - whitespaceIndex); showCardImage = Boolean.Parse(setting); }
                if (line.StartsWith("showCardDetails")) { int whitespaceIndex = line.IndexOf(' ') + 1; String setting = line.Substring(whitespaceIndex, line.Length - whitespaceIndex); showCardDetails = Boolean.Parse(setting); }
                if (line.StartsWith("showCardFilter")) { int whitespaceIndex = line.IndexOf(' ') + 1; String setting = line.Substring(whitespaceIndex, line.Length - whitespaceIndex); showCardFilter = Boolean.Parse(setting); }
                if (line.StartsWith("showCardSQLFilter")) { int whitespaceIndex = line.IndexOf(' ') + 1; String setting = line.Substring(whitespaceIndex, line.Length - whitespaceIndex); showCardSQLFilter = Boolean.Parse(setting); }

                // Positions are split at each space, so the line must read key, X, Y:
                // "cardImageWindowPos 300 200" gives terms 1 and 2 as 300 and 200. A missing
                // number throws IndexOutOfRangeException.
                if (line.StartsWith("cardImageWindowPos")) { String[] terms = line.Split(' '); cardImageX = Int32.Parse(terms[1]); cardImageY = Int32.Parse(terms[2]); }
                if (line.StartsWith("cardDetailsWindowPos")) { String[] terms = line.Split(' '); cardDetailsX = Int32.Parse(terms[1]); cardDetailsY = Int32.Parse(terms[2]); }
                if (line.StartsWith("cardFilterWindowPos")) { String[] terms = line.Split(' '); cardFilterX = Int32.Parse(terms[1]); cardFilterY = Int32.Parse(terms[2]); }
                if (line.StartsWith("cardSQLFilterWindowPos")) { String[] terms = line.Split(' '); cardSQLFilterX = Int32.Parse(terms[1]); cardSQLFilterY = Int32.Parse(terms[2]); }

                // Einstellung für den bevorzugten DeckListen-Modus parsen
                if (line.StartsWith("DeckListMode")) { String[] terms = line.Split(' '); preferredDeckListMode = Int32.Parse(terms[1]); }

                // Spaltenbreiten der CardList parsen
                if (line.StartsWith("CardList_ColumnWidths")) { String[] terms = line.Split(' '); for (int a = 0; a < 10; a++) cardListColumnWidths[a] = Int32.Parse(terms[a + 1]); }



                // Spaltenbreiten der DeckList parsen
                if (line.StartsWith("DeckList_ColumnWidths")) { String[] terms = line.Split(' '); for (int a = 0; a < 10; a++) deckListColumnWidths[a] = Int32.Parse(terms[a + 1]); }
            }

            // Reader und Stream schließen
            settingsFileReader.Close();
            settingsFileStream.Close();
        }


        // Einstellungen speichern
        public void saveSettings()
        {
            // FileMode.Create replaces any existing file, so each save rewrites the whole file
            // from the current fields.
            FileStream settingsFileStream = new FileStream(Application.StartupPath + "\\Data\\Settings.ini", FileMode.Create);
            StreamWriter settingsFileWriter = new StreamWriter(settingsFileStream);

            settingsFileWriter.WriteLine("");
            settingsFileWriter.WriteLine("// BlueMoon DeckDesigner Settings File");
            settingsFileWriter.WriteLine("// Modify at your own risk!");
            settingsFileWriter.WriteLine("");

            // Die Pfade
            settingsFileWriter.Write("bmdPath "); settingsFileWriter.Write(bmdPath); settingsFileWriter.WriteLine();
            settingsFileWriter.Write("ctPath "); settingsFileWriter.Write(ctPath); settingsFileWriter.WriteLine();

            // Fenster-Anzeigeeinstellungen
            settingsFileWriter.Write("showCardImage "); settingsFileWriter.Write(showCardImage.ToString()); settingsFileWriter.WriteLine();

            // Each position is written as key, X, space, Y, the three-term shape that loadSettings
            // splits at spaces.
            settingsFileWriter.Write("cardImageWindowPos "); settingsFileWriter.Write(cardImageX.ToString() + " "); settingsFileWriter.Write(cardImageY.ToString());
            settingsFileWriter.WriteLine();

            settingsFileWriter.Write("showCardDetails "); settingsFileWriter.Write(showCardDetails.ToString()); settingsFileWriter.WriteLine();

            settingsFileWriter.Write("cardDetailsWindowPos "); settingsFileWriter.Write(cardDetailsX.ToString() + " "); settingsFileWriter.Write(cardDetailsY.ToString());
            settingsFileWriter.WriteLine();
           
            settingsFileWriter.Write("showCardFilter "); settingsFileWriter.Write(showCardFilter.ToString()); settingsFileWriter.WriteLine();

            settingsFileWriter.Write("cardFilterWindowPos "); settingsFileWriter.Write(cardFilterX.ToString() + " "); settingsFileWriter.Write(cardFilterY.ToString());
            settingsFileWriter.WriteLine();
            
            settingsFileWriter.Write("showCardSQLFilter "); settingsFileWriter.Write(showCardSQLFilter.ToString()); settingsFileWriter.WriteLine();

            settingsFileWriter.Write("cardSQLFilterWindowPos "); settingsFileWriter.Write(cardSQLFilterX.ToString() + " "); settingsFileWriter.Write(cardSQLFilterY.ToString());
            settingsFileWriter.WriteLine();


            settingsFileWriter.Write("DeckListMode "); settingsFileWriter.Write(preferredDeckListMode.ToString() + " "); settingsFileWriter.WriteLine();

            // Writes ten widths, each followed by a space, in the order loadSettings reads them
            // back; the array must hold at least ten entries.
            settingsFileWriter.Write("CardList_ColumnWidths "); for (int a = 0; a < 10; a++) settingsFileWriter.Write(cardListColumnWidths[a].ToString() + " "); settingsFileWriter.WriteLine();

            settingsFileWriter.Write("DeckList_ColumnWidths "); for (int a = 0; a < 10; a++) settingsFileWriter.Write(deckListColumnWidths[a].ToString() + " "); settingsFileWriter.WriteLine();

            // Writer und Stream schließen
            settingsFileWriter.Close();
            settingsFileStream.Close();
        }
    }
}
