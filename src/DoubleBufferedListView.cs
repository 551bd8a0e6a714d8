using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// ListView, die doppelt gepuffert zeichnet, damit die Deckliste beim Neuaufbau nicht flackert.
    /// </summary>
    public class DoubleBufferedListView : ListView
    {
        public DoubleBufferedListView()
        {
            DoubleBuffered = true;
        }
    }
}
