/*
 * Fills five drop-down lists with "alle" plus the distinct values found in the main window's
 * cardList. On Filtern it regroups that list into matching and remaining cards without removing
 * any item. felder, spalten and auswahl are parallel arrays: index i pairs a header word, a
 * cardList column and a combo box, so all three must keep the same order and length.
 * gruppiereVorrat is public and static so that the SQL filter can reuse it with its own predicate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// Standard-Filter: für Fraktion, Kartenart, Monde, Set und Gang ein Wert aus dem Vorrat oder "alle".
    /// Die Karten bleiben in cardList (der Deck-Code sucht sie dort); der Filter teilt sie in zwei Gruppen.
    /// </summary>
    public class FormKartenfilter : Zusatzfenster
    {
        private FormMain mainForm;
        private ComboBox[] auswahl;
        // Namen und Spalten der cardList in der Reihenfolge der Auswahlfelder
        private string[] felder = { "Fraktion", "Kartenart", "Monde", "Set", "Gang" };
        /// <summary>
        /// Columns per field: Fraktion 0, Kartenart 2, Monde 4, Set 8, Gang 6.
        /// </summary>
        private int[] spalten = { 0, 2, 4, 8, 6 };
        private System.Windows.Forms.Label labelFraktion;
        private System.Windows.Forms.ComboBox comboBoxFraktion;
        private System.Windows.Forms.Label labelKartenart;
        private System.Windows.Forms.ComboBox comboBoxKartenart;
        private System.Windows.Forms.Label labelMonde;
        private System.Windows.Forms.ComboBox comboBoxMonde;
        private System.Windows.Forms.Label labelSet;
        private System.Windows.Forms.ComboBox comboBoxSet;
        private System.Windows.Forms.Label labelGang;
        private System.Windows.Forms.ComboBox comboBoxGang;
        private System.Windows.Forms.Button buttonFiltern;

        // Konstruktor: Auswahlfelder mit "alle" und den Werten aus dem Vorrat füllen
        public FormKartenfilter(FormMain mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
            // Must come after InitializeComponent, because the combo box fields are still null
            // before it runs.
            auswahl = new ComboBox[] { comboBoxFraktion, comboBoxKartenart, comboBoxMonde, comboBoxSet, comboBoxGang };
            for (int i = 0; i < auswahl.Length; i++)
            {
                // The SortedSet drops duplicates and sorts the values as strings, so Monde values
                // "1", "10", "2" appear in that order.
                SortedSet<string> werte = new SortedSet<string>();
                foreach (ListViewItem lvi in mainForm.cardList.Items) werte.Add(lvi.SubItems[spalten[i]].Text);
                auswahl[i].Items.Add("alle");
                foreach (string wert in werte) auswahl[i].Items.Add(wert);
                // Index 0 is "alle", so a new window restricts nothing; the values are read only
                // here, so cards added to cardList later do not appear in the lists.
                auswahl[i].SelectedIndex = 0;
            }
        }

        private void buttonFiltern_Click(object sender, EventArgs e)
        {
            string filterText = "";
            for (int i = 0; i < auswahl.Length; i++)
            {
                // Only restricted fields are named: choosing Fraktion Aqua and Monde 2 gives
                // "Fraktion = Aqua, Monde = 2".
                if (auswahl[i].SelectedIndex > 0) filterText += (filterText == "" ? "" : ", ") + felder[i] + " = " + auswahl[i].Text;
            }
            // With every box on "alle", the header reads "Filter: alle Karten" and every card
            // lands in the first group.
            if (filterText == "") filterText = "alle Karten";
            gruppiereVorrat(mainForm.cardList, "Filter: " + filterText, delegate(ListViewItem lvi)
            {
                // eine Karte passt, wenn sie in jedem gewählten Feld den Wert hat
                for (int i = 0; i < auswahl.Length; i++)
                {
                    // An exact, case-sensitive comparison with the column text; one mismatching
                    // field is enough to reject the card.
                    if (auswahl[i].SelectedIndex > 0 && lvi.SubItems[spalten[i]].Text != auswahl[i].Text) return false;
                }
                return true;
            });
        }

        /// <summary>
        /// Teilt den Vorrat in die passenden Karten (erste Gruppe, mit dem Filter und ihrer Anzahl überschrieben)
        /// und die übrigen. "Filter entfernen" stellt die Gruppierung nach vkGroupCriteriumCards wieder her.
        /// </summary>
        public static void gruppiereVorrat(ListView cardList, string filterText, Predicate<ListViewItem> passt)
        {
            // BeginUpdate and EndUpdate suppress redrawing while every item is regrouped.
            cardList.BeginUpdate();
            // Each item is detached before Groups is cleared, so no item keeps pointing at a
            // removed group.
            foreach (ListViewItem lvi in cardList.Items) lvi.Group = null;
            cardList.Groups.Clear();
            ListViewGroup treffer = new ListViewGroup(filterText);
            ListViewGroup übrige = new ListViewGroup("Übrige Karten");
            cardList.Groups.Add(treffer);
            cardList.Groups.Add(übrige);
            int anzahl = 0;
            // Mono sortiert die Liste neu, sobald eine Karte ihre Gruppe bekommt: darum über eine Kopie
            ListViewItem[] karten = new ListViewItem[cardList.Items.Count];
            cardList.Items.CopyTo(karten, 0);
            foreach (ListViewItem lvi in karten)
            {
                if (passt(lvi)) { lvi.Group = treffer; anzahl++; }
                else lvi.Group = übrige;
            }
            // The headers are set after counting: with 120 cards and 30 matches they read "… (30
            // Karten)" and "Übrige Karten (90 Karten)".
            treffer.Header = filterText + " (" + anzahl + " Karten)";
            übrige.Header = "Übrige Karten (" + (cardList.Items.Count - anzahl) + " Karten)";
            cardList.EndUpdate();
        }

        #region Vom Windows Form Designer generierter Code
        private void InitializeComponent()
        {
            this.labelFraktion = new System.Windows.Forms.Label();
            this.comboBoxFraktion = new System.Windows.Forms.ComboBox();
            this.labelKartenart = new System.Windows.Forms.Label();
            this.comboBoxKartenart = new System.Windows.Forms.ComboBox();
            this.labelMonde = new System.Windows.Forms.Label();
            this.comboBoxMonde = new System.Windows.Forms.ComboBox();
            this.labelSet = new System.Windows.Forms.Label();
            this.comboBoxSet = new System.Windows.Forms.ComboBox();
            this.labelGang = new System.Windows.Forms.Label();
            this.comboBoxGang = new System.Windows.Forms.ComboBox();
            this.buttonFiltern = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFraktion
            // 
            this.labelFraktion.AutoSize = true;
            this.labelFraktion.Location = new System.Drawing.Point(12, 15);
            this.labelFraktion.Name = "labelFraktion";
            this.labelFraktion.Text = "Fraktion";
            // 
            // comboBoxFraktion
            // 
            this.comboBoxFraktion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFraktion.Location = new System.Drawing.Point(90, 12);
            this.comboBoxFraktion.Name = "comboBoxFraktion";
            this.comboBoxFraktion.Size = new System.Drawing.Size(160, 21);
            this.comboBoxFraktion.TabIndex = 0;
            // 
            // labelKartenart
            // 
            this.labelKartenart.AutoSize = true;
            this.labelKartenart.Location = new System.Drawing.Point(12, 45);
            this.labelKartenart.Name = "labelKartenart";
            this.labelKartenart.Text = "Kartenart";
            // 
            // comboBoxKartenart
            // 
            this.comboBoxKartenart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKartenart.Location = new System.Drawing.Point(90, 42);
            this.comboBoxKartenart.Name = "comboBoxKartenart";
            this.comboBoxKartenart.Size = new System.Drawing.Size(160, 21);
            this.comboBoxKartenart.TabIndex = 1;
            // 
            // labelMonde
            // 
            this.labelMonde.AutoSize = true;
            this.labelMonde.Location = new System.Drawing.Point(12, 75);
            this.labelMonde.Name = "labelMonde";
            this.labelMonde.Text = "Monde";
            // 
            // comboBoxMonde
            // 
            this.comboBoxMonde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonde.Location = new System.Drawing.Point(90, 72);
            this.comboBoxMonde.Name = "comboBoxMonde";
            this.comboBoxMonde.Size = new System.Drawing.Size(160, 21);
            this.comboBoxMonde.TabIndex = 2;
            // 
            // labelSet
            // 
            this.labelSet.AutoSize = true;
            this.labelSet.Location = new System.Drawing.Point(12, 105);
            this.labelSet.Name = "labelSet";
            this.labelSet.Text = "Set";
            // 
            // comboBoxSet
            // 
            this.comboBoxSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSet.Location = new System.Drawing.Point(90, 102);
            this.comboBoxSet.Name = "comboBoxSet";
            this.comboBoxSet.Size = new System.Drawing.Size(160, 21);
            this.comboBoxSet.TabIndex = 3;
            // 
            // labelGang
            // 
            this.labelGang.AutoSize = true;
            this.labelGang.Location = new System.Drawing.Point(12, 135);
            this.labelGang.Name = "labelGang";
            this.labelGang.Text = "Gang";
            // 
            // comboBoxGang
            // 
            this.comboBoxGang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGang.Location = new System.Drawing.Point(90, 132);
            this.comboBoxGang.Name = "comboBoxGang";
            this.comboBoxGang.Size = new System.Drawing.Size(160, 21);
            this.comboBoxGang.TabIndex = 4;
            // 
            // buttonFiltern
            // 
            this.buttonFiltern.Location = new System.Drawing.Point(170, 162);
            this.buttonFiltern.Name = "buttonFiltern";
            this.buttonFiltern.Size = new System.Drawing.Size(80, 25);
            this.buttonFiltern.TabIndex = 5;
            this.buttonFiltern.Text = "Filtern";
            this.buttonFiltern.Click += new System.EventHandler(this.buttonFiltern_Click);
            // 
            // FormKartenfilter
            // 
            this.AcceptButton = this.buttonFiltern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 199);
            this.Controls.Add(this.labelFraktion);
            this.Controls.Add(this.comboBoxFraktion);
            this.Controls.Add(this.labelKartenart);
            this.Controls.Add(this.comboBoxKartenart);
            this.Controls.Add(this.labelMonde);
            this.Controls.Add(this.comboBoxMonde);
            this.Controls.Add(this.labelSet);
            this.Controls.Add(this.comboBoxSet);
            this.Controls.Add(this.labelGang);
            this.Controls.Add(this.comboBoxGang);
            this.Controls.Add(this.buttonFiltern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormKartenfilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Standard-Filter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
