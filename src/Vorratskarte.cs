using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// Eine Karte im Vorrat. Ihre Kopie fürs Deck ist ein neues ListViewItem mit denselben Texten, denn Monos
    /// ListViewItem.Clone lässt die Unterelemente der Kopie am Original hängen: die Deckliste zeichnete sie sonst
    /// an der Stelle der Karte im Vorrat.
    /// </summary>
    public class Vorratskarte : ListViewItem
    {
        public Vorratskarte(string[] texte) : base(texte)
        {
        }

        public override object Clone()
        {
            string[] texte = new string[SubItems.Count];
            for (int i = 0; i < texte.Length; i++) texte[i] = SubItems[i].Text;
            ListViewItem kopie = new ListViewItem(texte);
            kopie.ForeColor = ForeColor;
            return kopie;
        }
    }
}
