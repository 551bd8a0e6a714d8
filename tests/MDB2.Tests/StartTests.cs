/*
 * Starts FormMain and checks that its card list holds exactly the rows of the Karten table in the
 * SQLite database BlueMoon.mdb. It also checks that the title reports that count, that the leader
 * and inquisitor lists are filled, and that Settings.ini is written.
 */
using Mono.Data.Sqlite;
using System.IO;
using Xunit;

namespace MDB2.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The order matters: entry i must match the spielersVolk that FormMain sets when leader
        /// index i is selected.
        /// </summary>
        static readonly string[] Völker = { "Aqua", "Mimix", "Flit", "Pillar", "Vulca", "Khind", "Buka", "Terrah", "Hoax" };

        [Fact]
        public void Start_LädtJedeKarteAlleAnführerUndInquisitoren()
        {
            FormMain form = Hilfen.starte();
            try
            {
                SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(Hilfen.DatenOrdner, "BlueMoon.mdb"));
                db.Open();
                SqliteCommand cmd = db.CreateCommand();
                cmd.CommandText = "SELECT COUNT(*) FROM Karten";
                // COUNT(*) returns a boxed number, so comparing its text avoids depending on its
                // exact integer type.
                string zeilen = cmd.ExecuteScalar().ToString();
                db.Close();

                Assert.Equal(zeilen, form.cardList.Items.Count.ToString());
                Assert.EndsWith("(" + zeilen + " Karten geladen)", form.Text);
                Assert.Equal(4, form.Inquisitor.Items.Count);
                Assert.Equal(9, form.Anführer.Items.Count);
                // der sortierte Eintrag i gehört zu dem Volk, das FormMain dem Index i zuordnet
                for (int i = 0; i < 9; i++)
                {
                    Assert.Contains("(" + Völker[i] + ":", (string)form.Anführer.Items[i]);
                    form.Anführer.SelectedIndex = i;
                    Assert.Equal(Völker[i], form.myDeckStats.spielersVolk);
                }
                // starte deleted this file before creating the form, so its presence shows that it
                // was written afterwards.
                Assert.True(File.Exists(Path.Combine(Hilfen.DatenOrdner, "Settings.ini")));
            }
            finally { Hilfen.beende(form); }
        }
    }
}
