/*
 * About dialog showing the program name in bold, centred text, with one OK button that is both
 * accept and cancel button, so Enter or Escape closes it.
 */
using System;
using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// Über den DeckDesigner: Programmname und OK.
    /// </summary>
    public class FormInfo : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button buttonOK;

        // Konstruktor: Initialisieren
        public FormInfo()
        {
            InitializeComponent();
        }

        #region Vom Windows Form Designer generierter Code
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(330, 50);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "BlueMoon (TM) DeckDesigner";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(137, 72);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // FormInfo
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(354, 109);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Über den BlueMoon (TM) DeckDesigner";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
