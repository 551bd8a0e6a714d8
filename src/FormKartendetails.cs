/*
 * Tool window whose single label fills the whole client area; each showDetails call replaces the
 * label's entire text with the given card fields, one per line after a title line. The start
 * position is Manual, so the window's location is set from outside.
 */
using System;
using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// Zeigt die Daten der gewählten Karte, beim Anführer und Inquisitor nur deren Nummer.
    /// </summary>
    public class FormKartendetails : Zusatzfenster
    {
        private System.Windows.Forms.Label lblDetails;

        // Konstruktor: Initialisieren
        public FormKartendetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All values arrive as strings and are joined unchanged; a null argument shows as empty
        /// text after its label.
        /// </summary>
        public void showDetails(string id, string fraktion, string nummer, string monde, string feuer, string erde, string bild, string kartenart)
        {
            lblDetails.Text = "Karte: " + id + "\n\nFraktion: " + fraktion + "\nNummer: " + nummer + "\nKartenart: " + kartenart +
                "\nMonde: " + monde + "\nStärke Feuer: " + feuer + "\nStärke Erde: " + erde + "\nBild: " + bild;
        }

        #region Vom Windows Form Designer generierter Code
        private void InitializeComponent()
        {
            this.lblDetails = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDetails
            // 
            this.lblDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Padding = new System.Windows.Forms.Padding(8);
            this.lblDetails.TabIndex = 0;
            // 
            // FormKartendetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 441);
            this.Controls.Add(this.lblDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormKartendetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kartendetails";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
