/*
 * Reads the pasted text line by line and treats the first two words of a line as a card ID when
 * the second word is an integer. It finds that ID in column 7 of the main window's cardList and
 * passes a clone to mainForm.AddCardToDeck, greying the original entry. The deck data are
 * recalculated once, after all lines, through updateDeckInfoTable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// Wandelt eine ASCII-Liste in ein Deck: eine Karte je Zeile, die Kartennummer ("Aqua 07") allein oder mit
    /// weiterem Text dahinter, wie ihn das Decklisten-Fenster schreibt.
    /// </summary>
    public class FormTextConverter : System.Windows.Forms.Form
    {
        private FormMain mainForm;
        private System.Windows.Forms.TextBox textBoxListe;
        private System.Windows.Forms.Button buttonHinzufügen;

        // Konstruktor: Initialisieren
        public FormTextConverter(FormMain mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        private void buttonHinzufügen_Click(object sender, EventArgs e)
        {
            foreach (string zeile in textBoxListe.Lines)
            {
                // Kartenzeilen beginnen mit Kürzel und Zahl; leere Zeilen und Zeilen wie "Anführer: ..." zählen nicht
                string[] worte = zeile.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int nummer;
                // "Aqua 07 Name" splits into three words and 07 parses, giving "Aqua 07"; a line
                // such as "Anführer: X" fails the parse and is skipped. The ID is rebuilt from the
                // original words, so "Aqua 7" does not match "Aqua 07", and a tab between the
                // words becomes one space.
                if (worte.Length < 2 || !int.TryParse(worte[1], out nummer)) continue;
                string cardID = worte[0] + " " + worte[1];
                bool foundCard = false;
                foreach (ListViewItem lvi in mainForm.cardList.Items)
                {
                    if (lvi.SubItems[7].Text == cardID)
                    {
                        // Karten, die schon im Deck sind (grau), werden übersprungen
                        if (lvi.ForeColor != Color.Gray)
                        {
                            // use clone of selected item for not disposing the original list item
                            ListViewItem lviClone = (ListViewItem)lvi.Clone();
                            // Greying marks the card as taken, so a second line with the same ID
                            // in the same paste finds it grey and adds nothing; it still counts as
                            // found and gives no warning.
                            lvi.ForeColor = Color.Gray;
                            mainForm.AddCardToDeck(lviClone);
                        }
                        foundCard = true;
                        // Only the first entry with a matching ID is used.
                        break;
                    }
                }
                // the card wasn't found in the card database
                if (!foundCard)
                    MessageBox.Show("Die Karte \"" + cardID + "\" konnte nicht im Vorrat gefunden werden!", "Lesefehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Runs once even when no line added a card.
            mainForm.updateDeckInfoTable();  // recalculate deck data
        }

        #region Vom Windows Form Designer generierter Code
        private void InitializeComponent()
        {
            this.textBoxListe = new System.Windows.Forms.TextBox();
            this.buttonHinzufügen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxListe
            // 
            this.textBoxListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxListe.Location = new System.Drawing.Point(12, 12);
            this.textBoxListe.Multiline = true;
            this.textBoxListe.Name = "textBoxListe";
            this.textBoxListe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxListe.Size = new System.Drawing.Size(360, 380);
            this.textBoxListe.TabIndex = 0;
            // 
            // buttonHinzufügen
            // 
            this.buttonHinzufügen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHinzufügen.Location = new System.Drawing.Point(222, 400);
            this.buttonHinzufügen.Name = "buttonHinzufügen";
            this.buttonHinzufügen.Size = new System.Drawing.Size(150, 25);
            this.buttonHinzufügen.TabIndex = 1;
            this.buttonHinzufügen.Text = "Zum Deck hinzufügen";
            this.buttonHinzufügen.Click += new System.EventHandler(this.buttonHinzufügen_Click);
            // 
            // FormTextConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 437);
            this.Controls.Add(this.textBoxListe);
            this.Controls.Add(this.buttonHinzufügen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormTextConverter";
            this.ShowInTaskbar = false;
            this.Text = "Deckliste zu Deck hinzufügen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
