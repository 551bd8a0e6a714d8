using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// Ein Zusatzfenster, das FormMain einmal anlegt: Schließen per Hand versteckt es nur, das Menü zeigt es wieder.
    /// </summary>
    public class Zusatzfenster : System.Windows.Forms.Form
    {
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }
    }
}
