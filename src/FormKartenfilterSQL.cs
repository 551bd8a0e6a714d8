/*
 * Runs the SQL text typed into the box against Data\BlueMoon.mdb under the program's folder and
 * collects column index 3 of each result row as a string. It then passes these strings to
 * FormKartenfilter.gruppiereVorrat, which puts the cards whose column 7 equals one of them into
 * the first group. Any error while opening the database, running the query or reading rows shows a
 * message and leaves the grouping as it was. The connection is opened on each click and closed in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// SQL-Filter: eine eigene Abfrage auf die Tabelle Karten; die Karten ihrer Zeilen (Spalte 3, Nummer) bilden
    /// die erste Gruppe des Vorrats, wie beim Standard-Filter.
    /// </summary>
    public class FormKartenfilterSQL : Zusatzfenster
    {
        private FormMain mainForm;
        private System.Windows.Forms.TextBox textBoxSQL;
        private System.Windows.Forms.Button buttonFiltern;

        // Konstruktor: Initialisieren
        public FormKartenfilterSQL(FormMain mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        private void buttonFiltern_Click(object sender, EventArgs e)
        {
            // die Abfrage läuft wie in Form1_Load über OleDb auf Data\BlueMoon.mdb
            String dataFile = Path.Combine(Application.StartupPath, "Data", "BlueMoon.mdb");
            OleDbConnection oleDbConnection1 = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; User Id=Admin; Password=; Data Source=" + dataFile);
            List<string> nummern = new List<string>();
            try
            {
                oleDbConnection1.Open();
                OleDbCommand cmd = oleDbConnection1.CreateCommand();
                cmd.CommandText = textBoxSQL.Text;
                // Each row must have a string in its fourth column; the default "SELECT * FROM
                // Karten WHERE " relies on the table's column order for that. A DBNull or
                // non-string value throws and ends in the catch block.
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read()) nummern.Add(reader.GetString(3));
                reader.Close();
            }
            catch (Exception ex)
            {
                // eine fehlerhafte Abfrage lässt den Vorrat, wie er ist
                MessageBox.Show(ex.Message, "Fehler im SQL-Filter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The return skips the regrouping, and finally still closes the connection.
                return;
            }
            finally
            {
                // Closing a connection that never opened does nothing, so this is harmless when
                // Open itself failed.
                oleDbConnection1.Close();
            }
            // Matching is by exact string equality with column 7; a number returned by several
            // rows still marks its card only once.
            FormKartenfilter.gruppiereVorrat(mainForm.cardList, "SQL-Filter", delegate(ListViewItem lvi) { return nummern.Contains(lvi.SubItems[7].Text); });
        }

        #region Vom Windows Form Designer generierter Code
        private void InitializeComponent()
        {
            this.textBoxSQL = new System.Windows.Forms.TextBox();
            this.buttonFiltern = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxSQL
            // 
            this.textBoxSQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSQL.Location = new System.Drawing.Point(12, 12);
            this.textBoxSQL.Multiline = true;
            this.textBoxSQL.Name = "textBoxSQL";
            this.textBoxSQL.Size = new System.Drawing.Size(360, 80);
            this.textBoxSQL.TabIndex = 0;
            this.textBoxSQL.Text = "SELECT * FROM Karten WHERE ";
            // 
            // buttonFiltern
            // 
            this.buttonFiltern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFiltern.Location = new System.Drawing.Point(292, 100);
            this.buttonFiltern.Name = "buttonFiltern";
            this.buttonFiltern.Size = new System.Drawing.Size(80, 25);
            this.buttonFiltern.TabIndex = 1;
            this.buttonFiltern.Text = "Filtern";
            this.buttonFiltern.Click += new System.EventHandler(this.buttonFiltern_Click);
            // 
            // FormKartenfilterSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 137);
            this.Controls.Add(this.textBoxSQL);
            this.Controls.Add(this.buttonFiltern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormKartenfilterSQL";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SQL-Filter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
