namespace MDB2.Properties
{
    /// <summary>
    /// Stark typisierte Ressourcenklasse für die Menü- und Deckinfo-Bilder aus Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("MDB2.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Critical
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Critical"); }
        }

        internal static System.Drawing.Bitmap Document
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Document"); }
        }

        internal static System.Drawing.Bitmap OpenFolder
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("OpenFolder"); }
        }

        internal static System.Drawing.Bitmap Save
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save"); }
        }

        internal static System.Drawing.Bitmap InsertPicture
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InsertPicture"); }
        }

        internal static System.Drawing.Bitmap ActualSize
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ActualSize"); }
        }

        internal static System.Drawing.Bitmap FullScreen
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FullScreen"); }
        }

        internal static System.Drawing.Bitmap Graph
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Graph"); }
        }

        internal static System.Drawing.Bitmap book_open
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("book_open"); }
        }

        internal static System.Drawing.Bitmap TurnAhead
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TurnAhead"); }
        }

        internal static System.Drawing.Bitmap PrintPreview
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PrintPreview"); }
        }

        internal static System.Drawing.Bitmap PrintPreviewDialog
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PrintPreviewDialog"); }
        }

        internal static System.Drawing.Bitmap Refresh_Cancel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Refresh_Cancel"); }
        }

        internal static System.Drawing.Bitmap VSObject_Library
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VSObject_Library"); }
        }

        internal static System.Drawing.Bitmap BMLOGO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BMLOGO"); }
        }

        internal static System.Drawing.Bitmap pdf
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pdf"); }
        }

        internal static System.Drawing.Bitmap Information
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Information"); }
        }

        internal static System.Drawing.Bitmap erde
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("erde"); }
        }

        internal static System.Drawing.Bitmap feuer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("feuer"); }
        }

        internal static System.Drawing.Bitmap cards
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cards"); }
        }

        internal static System.Drawing.Bitmap moon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("moon"); }
        }
    }
}
