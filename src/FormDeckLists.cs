/*
 * Builds the text form of the deck from the main window's Anführer and Inquisitor fields and the
 * rows of its deckList, and writes it into a read-only text box. Both radio buttons share one
 * handler, which stores the chosen mode (0 or 1) in mainForm.myUserSettings and rebuilds the text,
 * so the mode is kept for the next window. The constructor checks a radio button after
 * InitializeComponent has wired that handler, which fills the text once before the window is
 * shown.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// Das Deck als Text: Anführer, Inquisitor, dann eine Zeile je Karte (Modus 0: Nummer und Name, Modus 1: nur Nummer).
    /// </summary>
    public class FormDeckLists : Zusatzfenster
    {
        private FormMain mainForm;
        private System.Windows.Forms.TextBox textBoxDeckliste;
        private System.Windows.Forms.RadioButton radioNummerUndName;
        private System.Windows.Forms.RadioButton radioNurNummer;
        private System.Windows.Forms.Button button1;

        // Konstruktor: Initialisieren und den gespeicherten Modus wählen
        public FormDeckLists(FormMain mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
            // Any stored value other than 1 falls back to number and name; checking a button here
            // raises modus_CheckedChanged, which builds the first list.
            if (mainForm.myUserSettings.preferredDeckListMode == 1) radioNurNummer.Checked = true;
            else radioNummerUndName.Checked = true;
        }

        // Deckliste neu aufbauen ("Aktualisieren", und bei jedem "Deckliste anzeigen")
        public void button1_Click(object sender, EventArgs e)
        {
            // Output for a deck with one card: "Anführer: …", "Inquisitor: …", a blank line, then
            // "Aqua 07 Name" (mode 0) or "Aqua 07" (mode 1).
            StringBuilder liste = new StringBuilder();
            liste.AppendLine("Anführer: " + mainForm.Anführer.Text);
            liste.AppendLine("Inquisitor: " + mainForm.Inquisitor.Text);
            liste.AppendLine();
            foreach (ListViewItem lvi in mainForm.deckList.Items)
            {
                // Spalte 7 ist die Kartennummer, Spalte 1 der Name
                if (mainForm.myUserSettings.preferredDeckListMode == 1) liste.AppendLine(lvi.SubItems[7].Text);
                else liste.AppendLine(lvi.SubItems[7].Text + " " + lvi.SubItems[1].Text);
            }
            textBoxDeckliste.Text = liste.ToString();
        }

        // gewählten Modus in den Einstellungen merken und die Liste neu aufbauen
        private void modus_CheckedChanged(object sender, EventArgs e)
        {
            // A switch raises CheckedChanged on both buttons, and the one being unchecked returns
            // here, so the list is rebuilt once per switch.
            if (!((RadioButton)sender).Checked) return;
            mainForm.myUserSettings.preferredDeckListMode = radioNurNummer.Checked ? 1 : 0;
            // Null arguments are fine because button1_Click reads neither of them.
            button1_Click(null, null);
        }

        #region Vom Windows Form Designer generierter Code
        private void InitializeComponent()
        {
            this.textBoxDeckliste = new System.Windows.Forms.TextBox();
            this.radioNummerUndName = new System.Windows.Forms.RadioButton();
            this.radioNurNummer = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxDeckliste
            // 
            this.textBoxDeckliste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDeckliste.Location = new System.Drawing.Point(12, 12);
            this.textBoxDeckliste.Multiline = true;
            this.textBoxDeckliste.Name = "textBoxDeckliste";
            this.textBoxDeckliste.ReadOnly = true;
            this.textBoxDeckliste.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDeckliste.Size = new System.Drawing.Size(360, 380);
            this.textBoxDeckliste.TabIndex = 0;
            // 
            // radioNummerUndName
            // 
            this.radioNummerUndName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioNummerUndName.AutoSize = true;
            this.radioNummerUndName.Location = new System.Drawing.Point(12, 403);
            this.radioNummerUndName.Name = "radioNummerUndName";
            this.radioNummerUndName.TabIndex = 1;
            this.radioNummerUndName.Text = "Nummer und Name";
            this.radioNummerUndName.CheckedChanged += new System.EventHandler(this.modus_CheckedChanged);
            // 
            // radioNurNummer
            // 
            this.radioNurNummer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioNurNummer.AutoSize = true;
            this.radioNurNummer.Location = new System.Drawing.Point(140, 403);
            this.radioNurNummer.Name = "radioNurNummer";
            this.radioNurNummer.TabIndex = 2;
            this.radioNurNummer.Text = "Nur Nummer";
            this.radioNurNummer.CheckedChanged += new System.EventHandler(this.modus_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(282, 400);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 25);
            this.button1.TabIndex = 3;
            this.button1.Text = "Aktualisieren";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormDeckLists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 437);
            this.Controls.Add(this.textBoxDeckliste);
            this.Controls.Add(this.radioNummerUndName);
            this.Controls.Add(this.radioNurNummer);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormDeckLists";
            this.ShowInTaskbar = false;
            this.Text = "Deckliste";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
