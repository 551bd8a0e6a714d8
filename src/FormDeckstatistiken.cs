/*
 * Shows a snapshot of mainForm.myDeckStats in one multi-line label, read once in the constructor,
 * so later deck changes do not reach an open dialog. The allowed counts are the sums of the leader
 * and inquisitor bonuses; for example, bonuses of 20 and 5 give "/ 25 erlaubt".
 */
using System;
using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// Deckstatistik: Karten und Monde gegen das Erlaubte, Monde der eigenen Karten, Stärken und Kartenarten.
    /// </summary>
    public class FormDeckstatistiken : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblStatistik;
        private System.Windows.Forms.Button buttonOK;

        // Konstruktor: Werte aus den Deckstatistiken des Hauptfensters übernehmen
        public FormDeckstatistiken(FormMain mainForm)
        {
            InitializeComponent();
            DeckStatistics ds = mainForm.myDeckStats;
            // ohne Karten wird durch 1 geteilt, der Schnitt ist dann 0
            float teiler = Math.Max(ds.anzahlKartenImDeck, 1);
            // teiler is a float, so the averages are not cut off by integer division: a total fire
            // strength of 40 over 25 cards gives 1.6, shown with two decimals in the current
            // culture's number format.
            lblStatistik.Text = "Karten im Deck: " + ds.anzahlKartenImDeck + " / " + (ds.kartenBonusLeader + ds.kartenBonusInquisitor) + " erlaubt" +
                "\nMonde fremder Karten: " + ds.anzahlMondeImDeck + " / " + (ds.mondeBonusLeader + ds.mondeBonusInquisitor) + " erlaubt" +
                "\nMonde der eigenen Karten: " + ds.mondeDerEigenenKarten +
                "\n\nStärke FEUER: " + ds.gesamtStärkeFeuer + " (" + (ds.gesamtStärkeFeuer / teiler).ToString("N2") + " pro Karte)" +
                "\nStärke ERDE: " + ds.gesamtStärkeErde + " (" + (ds.gesamtStärkeErde / teiler).ToString("N2") + " pro Karte)" +
                "\n\nCharaktere: " + ds.ccCharakter + "\nUnterstützungen: " + ds.ccUnterstützung + "\nVerstärkungen: " + ds.ccVerstärkung +
                "\nEinflüsse: " + ds.ccEinfluss + "\nAnführeraktionen: " + ds.ccAnführeraktion + "\nInterventionen: " + ds.ccIntervention +
                "\nErrungenschaften: " + ds.ccErrungenschaft;
        }

        #region Vom Windows Form Designer generierter Code
        /// <summary>
        /// buttonOK is both AcceptButton and CancelButton, so when the dialog is shown modally,
        /// Enter and Escape both close it with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStatistik = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStatistik
            // 
            this.lblStatistik.Location = new System.Drawing.Point(12, 12);
            this.lblStatistik.Name = "lblStatistik";
            this.lblStatistik.Size = new System.Drawing.Size(300, 240);
            this.lblStatistik.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(122, 262);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // FormDeckstatistiken
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(324, 299);
            this.Controls.Add(this.lblStatistik);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeckstatistiken";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Deckstatistik";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
