namespace MDB2.Properties
{
    /// <summary>
    /// Stark typisierte Ressourcenklasse für die Menü- und Deckinfo-Bilder aus Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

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
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Critical", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Document
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Document", resourceCulture); }
        }

        internal static System.Drawing.Bitmap OpenFolder
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("OpenFolder", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Save
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap InsertPicture
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InsertPicture", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ActualSize
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ActualSize", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FullScreen
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FullScreen", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Graph
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Graph", resourceCulture); }
        }

        internal static System.Drawing.Bitmap book_open
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("book_open", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TurnAhead
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TurnAhead", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PrintPreview
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PrintPreview", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PrintPreviewDialog
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PrintPreviewDialog", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Refresh_Cancel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Refresh_Cancel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap VSObject_Library
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VSObject_Library", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BMLOGO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BMLOGO", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pdf
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pdf", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Information
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Information", resourceCulture); }
        }

        internal static System.Drawing.Bitmap erde
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("erde", resourceCulture); }
        }

        internal static System.Drawing.Bitmap feuer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("feuer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cards
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cards", resourceCulture); }
        }

        internal static System.Drawing.Bitmap moon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("moon", resourceCulture); }
        }
    }
}
