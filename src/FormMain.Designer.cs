namespace MDB2
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.cardList = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nachKartenartSortierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fraktionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachMondenSortierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachSetstSortierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachGangsSortierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.gruppierungAufhebenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuesDeckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.deckLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.deckSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deckSpeichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cardTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importVonCardTableDateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportInCardTableDateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ansichtToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kartengrafikAnzeigenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kartendetailsAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decklisteAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statistikenAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kartenImVorratToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachKartenartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachFraktionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachMondenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachSetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachGangsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gruppierungAufhebenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.filterEntfernenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filternToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sQLFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kartenImDeckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dlGruppierungAufheben = new System.Windows.Forms.ToolStripMenuItem();
            this.dlSortKartenart = new System.Windows.Forms.ToolStripMenuItem();
            this.dlSortFraktionen = new System.Windows.Forms.ToolStripMenuItem();
            this.dlSortMonde = new System.Windows.Forms.ToolStripMenuItem();
            this.dlSortSets = new System.Windows.Forms.ToolStripMenuItem();
            this.dlSortGangs = new System.Windows.Forms.ToolStripMenuItem();
            this.kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.deckVerwerfenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.blueMoonSpielregelnPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bukaInvasionSpielregelnPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kartenFAQPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.überDenBlueMoonTMDeckCreatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.deckList = new DoubleBufferedListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.diMonde = new System.Windows.Forms.Label();
            this.diKarten = new System.Windows.Forms.Label();
            this.diErde = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.diFeuer = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Anführer = new System.Windows.Forms.ComboBox();
            this.Inquisitor = new System.Windows.Forms.ComboBox();
            this.saveFileDialogStd = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogStd = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialogCT = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogCT = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.decklisteZuDeckHinzufügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.menu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cardList
            // 
            this.cardList.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.cardList.AllowColumnReorder = true;
            this.cardList.AllowDrop = true;
            this.cardList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader11,
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader19});
            this.cardList.ContextMenuStrip = this.contextMenuStrip1;
            this.cardList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardList.FullRowSelect = true;
            this.cardList.Location = new System.Drawing.Point(0, 0);
            this.cardList.Name = "cardList";
            this.cardList.Size = new System.Drawing.Size(122, 447);
            this.cardList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.cardList.TabIndex = 1;
            this.cardList.UseCompatibleStateImageBehavior = false;
            this.cardList.View = System.Windows.Forms.View.Details;
            this.cardList.DragEnter += new System.Windows.Forms.DragEventHandler(this.cardList_DragEnter);
            this.cardList.DragDrop += new System.Windows.Forms.DragEventHandler(this.cardList_DragDrop);
            this.cardList.DoubleClick += new System.EventHandler(this.cardList_DoubleClick);
            this.cardList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cardList_KeyDown);
            this.cardList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.cardList_ColumnClick);
            this.cardList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.cardList_ItemSelectionChanged);
            this.cardList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.cardList_ItemDrag);
            this.cardList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardList_MouseDown);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Fraktion";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Kartenart";
            this.columnHeader5.Width = 85;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Stärke";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 50;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Monde";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader11.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Symbol";
            this.columnHeader3.Width = 85;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Gang";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 50;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Nummer";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Set";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 30;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Bluff";
            this.columnHeader19.Width = 45;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nachKartenartSortierenToolStripMenuItem,
            this.fraktionenToolStripMenuItem,
            this.nachMondenSortierenToolStripMenuItem,
            this.nachSetstSortierenToolStripMenuItem,
            this.nachGangsSortierenToolStripMenuItem,
            this.toolStripSeparator10,
            this.gruppierungAufhebenToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 142);
            // 
            // nachKartenartSortierenToolStripMenuItem
            // 
            this.nachKartenartSortierenToolStripMenuItem.Name = "nachKartenartSortierenToolStripMenuItem";
            this.nachKartenartSortierenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.nachKartenartSortierenToolStripMenuItem.Text = "Nach Kartenart sortieren";
            this.nachKartenartSortierenToolStripMenuItem.Click += new System.EventHandler(this.nachKartenartSortierenToolStripMenuItem_Click);
            // 
            // fraktionenToolStripMenuItem
            // 
            this.fraktionenToolStripMenuItem.Name = "fraktionenToolStripMenuItem";
            this.fraktionenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.fraktionenToolStripMenuItem.Text = "Nach Fraktionen sortieren";
            this.fraktionenToolStripMenuItem.Click += new System.EventHandler(this.fraktionenToolStripMenuItem_Click);
            // 
            // nachMondenSortierenToolStripMenuItem
            // 
            this.nachMondenSortierenToolStripMenuItem.Name = "nachMondenSortierenToolStripMenuItem";
            this.nachMondenSortierenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.nachMondenSortierenToolStripMenuItem.Text = "Nach Monden sortieren";
            this.nachMondenSortierenToolStripMenuItem.Click += new System.EventHandler(this.nachMondenSortierenToolStripMenuItem_Click);
            // 
            // nachSetstSortierenToolStripMenuItem
            // 
            this.nachSetstSortierenToolStripMenuItem.Name = "nachSetstSortierenToolStripMenuItem";
            this.nachSetstSortierenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.nachSetstSortierenToolStripMenuItem.Text = "Nach Sets sortieren";
            this.nachSetstSortierenToolStripMenuItem.Click += new System.EventHandler(this.nachSetstSortierenToolStripMenuItem_Click);
            // 
            // nachGangsSortierenToolStripMenuItem
            // 
            this.nachGangsSortierenToolStripMenuItem.Name = "nachGangsSortierenToolStripMenuItem";
            this.nachGangsSortierenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.nachGangsSortierenToolStripMenuItem.Text = "Nach Gangs sortieren";
            this.nachGangsSortierenToolStripMenuItem.Click += new System.EventHandler(this.nachGangsSortierenToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(207, 6);
            // 
            // gruppierungAufhebenToolStripMenuItem1
            // 
            this.gruppierungAufhebenToolStripMenuItem1.Image = global::MDB2.Properties.Resources.Critical;
            this.gruppierungAufhebenToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.gruppierungAufhebenToolStripMenuItem1.Name = "gruppierungAufhebenToolStripMenuItem1";
            this.gruppierungAufhebenToolStripMenuItem1.Size = new System.Drawing.Size(210, 22);
            this.gruppierungAufhebenToolStripMenuItem1.Text = "Gruppierung aufheben";
            this.gruppierungAufhebenToolStripMenuItem1.Click += new System.EventHandler(this.gruppierungAufhebenToolStripMenuItem1_Click);
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.ansichtToolStripMenuItem1,
            this.kartenImVorratToolStripMenuItem,
            this.kartenImDeckToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(929, 24);
            this.menu.TabIndex = 2;
            this.menu.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuesDeckToolStripMenuItem,
            this.toolStripSeparator6,
            this.deckLadenToolStripMenuItem,
            this.toolStripSeparator5,
            this.deckSpeichernToolStripMenuItem,
            this.deckSpeichernUnterToolStripMenuItem,
            this.toolStripSeparator3,
            this.cardTableToolStripMenuItem,
            this.toolStripSeparator1,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // neuesDeckToolStripMenuItem
            // 
            this.neuesDeckToolStripMenuItem.Image = global::MDB2.Properties.Resources.Document;
            this.neuesDeckToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.neuesDeckToolStripMenuItem.Name = "neuesDeckToolStripMenuItem";
            this.neuesDeckToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.neuesDeckToolStripMenuItem.Text = "Neues Deck";
            this.neuesDeckToolStripMenuItem.Click += new System.EventHandler(this.neuesDeckToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(191, 6);
            // 
            // deckLadenToolStripMenuItem
            // 
            this.deckLadenToolStripMenuItem.Image = global::MDB2.Properties.Resources.OpenFolder;
            this.deckLadenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.deckLadenToolStripMenuItem.Name = "deckLadenToolStripMenuItem";
            this.deckLadenToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.deckLadenToolStripMenuItem.Text = "Deck laden...";
            this.deckLadenToolStripMenuItem.Click += new System.EventHandler(this.deckLadenToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(191, 6);
            // 
            // deckSpeichernToolStripMenuItem
            // 
            this.deckSpeichernToolStripMenuItem.Image = global::MDB2.Properties.Resources.Save;
            this.deckSpeichernToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.deckSpeichernToolStripMenuItem.Name = "deckSpeichernToolStripMenuItem";
            this.deckSpeichernToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.deckSpeichernToolStripMenuItem.Text = "Deck speichern";
            this.deckSpeichernToolStripMenuItem.Click += new System.EventHandler(this.deckSpeichernToolStripMenuItem_Click);
            // 
            // deckSpeichernUnterToolStripMenuItem
            // 
            this.deckSpeichernUnterToolStripMenuItem.Name = "deckSpeichernUnterToolStripMenuItem";
            this.deckSpeichernUnterToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.deckSpeichernUnterToolStripMenuItem.Text = "Deck speichern unter...";
            this.deckSpeichernUnterToolStripMenuItem.Click += new System.EventHandler(this.deckSpeichernUnterToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(191, 6);
            // 
            // cardTableToolStripMenuItem
            // 
            this.cardTableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importVonCardTableDateiToolStripMenuItem,
            this.exportInCardTableDateiToolStripMenuItem});
            this.cardTableToolStripMenuItem.Name = "cardTableToolStripMenuItem";
            this.cardTableToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cardTableToolStripMenuItem.Text = "CardTable";
            // 
            // importVonCardTableDateiToolStripMenuItem
            // 
            this.importVonCardTableDateiToolStripMenuItem.Name = "importVonCardTableDateiToolStripMenuItem";
            this.importVonCardTableDateiToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.importVonCardTableDateiToolStripMenuItem.Text = "Import von CardTable-Datei...";
            this.importVonCardTableDateiToolStripMenuItem.Click += new System.EventHandler(this.importVonCardTableDateiToolStripMenuItem_Click);
            // 
            // exportInCardTableDateiToolStripMenuItem
            // 
            this.exportInCardTableDateiToolStripMenuItem.Name = "exportInCardTableDateiToolStripMenuItem";
            this.exportInCardTableDateiToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.exportInCardTableDateiToolStripMenuItem.Text = "Export in CardTable-Datei...";
            this.exportInCardTableDateiToolStripMenuItem.Click += new System.EventHandler(this.exportInCardTableDateiToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(191, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Image = global::MDB2.Properties.Resources.Critical;
            this.beendenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // ansichtToolStripMenuItem1
            // 
            this.ansichtToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kartengrafikAnzeigenToolStripMenuItem1,
            this.kartendetailsAnzeigenToolStripMenuItem,
            this.decklisteAnzeigenToolStripMenuItem,
            this.statistikenAnzeigenToolStripMenuItem,
            this.toolStripSeparator11,
            this.decklisteZuDeckHinzufügenToolStripMenuItem});
            this.ansichtToolStripMenuItem1.Name = "ansichtToolStripMenuItem1";
            this.ansichtToolStripMenuItem1.Size = new System.Drawing.Size(89, 20);
            this.ansichtToolStripMenuItem1.Text = "Zusatzfenster";
            // 
            // kartengrafikAnzeigenToolStripMenuItem1
            // 
            this.kartengrafikAnzeigenToolStripMenuItem1.Image = global::MDB2.Properties.Resources.InsertPicture;
            this.kartengrafikAnzeigenToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.kartengrafikAnzeigenToolStripMenuItem1.Name = "kartengrafikAnzeigenToolStripMenuItem1";
            this.kartengrafikAnzeigenToolStripMenuItem1.Size = new System.Drawing.Size(237, 22);
            this.kartengrafikAnzeigenToolStripMenuItem1.Text = "Kartengrafik anzeigen...";
            this.kartengrafikAnzeigenToolStripMenuItem1.Click += new System.EventHandler(this.kartengrafikAnzeigenToolStripMenuItem1_Click);
            // 
            // kartendetailsAnzeigenToolStripMenuItem
            // 
            this.kartendetailsAnzeigenToolStripMenuItem.Image = global::MDB2.Properties.Resources.ActualSize;
            this.kartendetailsAnzeigenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.kartendetailsAnzeigenToolStripMenuItem.Name = "kartendetailsAnzeigenToolStripMenuItem";
            this.kartendetailsAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.kartendetailsAnzeigenToolStripMenuItem.Text = "Kartendetails anzeigen...";
            this.kartendetailsAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.kartendetailsAnzeigenToolStripMenuItem_Click);
            // 
            // decklisteAnzeigenToolStripMenuItem
            // 
            this.decklisteAnzeigenToolStripMenuItem.Image = global::MDB2.Properties.Resources.FullScreen;
            this.decklisteAnzeigenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.decklisteAnzeigenToolStripMenuItem.Name = "decklisteAnzeigenToolStripMenuItem";
            this.decklisteAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.decklisteAnzeigenToolStripMenuItem.Text = "Deckliste anzeigen...";
            this.decklisteAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.decklisteAnzeigenToolStripMenuItem_Click);
            // 
            // statistikenAnzeigenToolStripMenuItem
            // 
            this.statistikenAnzeigenToolStripMenuItem.Image = global::MDB2.Properties.Resources.Graph;
            this.statistikenAnzeigenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.statistikenAnzeigenToolStripMenuItem.Name = "statistikenAnzeigenToolStripMenuItem";
            this.statistikenAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.statistikenAnzeigenToolStripMenuItem.Text = "Deckstatistik anzeigen...";
            this.statistikenAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.statistikenAnzeigenToolStripMenuItem_Click);
            // 
            // kartenImVorratToolStripMenuItem
            // 
            this.kartenImVorratToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ansichtToolStripMenuItem,
            this.gruppierungAufhebenToolStripMenuItem,
            this.toolStripSeparator4,
            this.filterEntfernenToolStripMenuItem,
            this.filternToolStripMenuItem,
            this.sQLFilterToolStripMenuItem});
            this.kartenImVorratToolStripMenuItem.Name = "kartenImVorratToolStripMenuItem";
            this.kartenImVorratToolStripMenuItem.Size = new System.Drawing.Size(105, 20);
            this.kartenImVorratToolStripMenuItem.Text = "Karten im Vorrat";
            // 
            // ansichtToolStripMenuItem
            // 
            this.ansichtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nachKartenartToolStripMenuItem,
            this.nachFraktionenToolStripMenuItem,
            this.nachMondenToolStripMenuItem,
            this.nachSetsToolStripMenuItem,
            this.nachGangsToolStripMenuItem});
            this.ansichtToolStripMenuItem.Image = global::MDB2.Properties.Resources.book_open;
            this.ansichtToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.ansichtToolStripMenuItem.Name = "ansichtToolStripMenuItem";
            this.ansichtToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.ansichtToolStripMenuItem.Text = "Vorrat gruppieren";
            // 
            // nachKartenartToolStripMenuItem
            // 
            this.nachKartenartToolStripMenuItem.CheckOnClick = true;
            this.nachKartenartToolStripMenuItem.Name = "nachKartenartToolStripMenuItem";
            this.nachKartenartToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.nachKartenartToolStripMenuItem.Text = "Nach Kartenart";
            this.nachKartenartToolStripMenuItem.Click += new System.EventHandler(this.nachKartenartToolStripMenuItem_Click);
            // 
            // nachFraktionenToolStripMenuItem
            // 
            this.nachFraktionenToolStripMenuItem.CheckOnClick = true;
            this.nachFraktionenToolStripMenuItem.Name = "nachFraktionenToolStripMenuItem";
            this.nachFraktionenToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.nachFraktionenToolStripMenuItem.Text = "Nach Fraktionen";
            this.nachFraktionenToolStripMenuItem.Click += new System.EventHandler(this.nachFraktionenToolStripMenuItem_Click);
            // 
            // nachMondenToolStripMenuItem
            // 
            this.nachMondenToolStripMenuItem.CheckOnClick = true;
            this.nachMondenToolStripMenuItem.Name = "nachMondenToolStripMenuItem";
            this.nachMondenToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.nachMondenToolStripMenuItem.Text = "Nach Monden";
            this.nachMondenToolStripMenuItem.Click += new System.EventHandler(this.nachMondenToolStripMenuItem_Click);
            // 
            // nachSetsToolStripMenuItem
            // 
            this.nachSetsToolStripMenuItem.CheckOnClick = true;
            this.nachSetsToolStripMenuItem.Name = "nachSetsToolStripMenuItem";
            this.nachSetsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.nachSetsToolStripMenuItem.Text = "Nach Sets";
            this.nachSetsToolStripMenuItem.Click += new System.EventHandler(this.nachSetsToolStripMenuItem_Click);
            // 
            // nachGangsToolStripMenuItem
            // 
            this.nachGangsToolStripMenuItem.CheckOnClick = true;
            this.nachGangsToolStripMenuItem.Name = "nachGangsToolStripMenuItem";
            this.nachGangsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.nachGangsToolStripMenuItem.Text = "Nach Gangs";
            this.nachGangsToolStripMenuItem.Click += new System.EventHandler(this.nachGangsToolStripMenuItem_Click);
            // 
            // gruppierungAufhebenToolStripMenuItem
            // 
            this.gruppierungAufhebenToolStripMenuItem.Checked = true;
            this.gruppierungAufhebenToolStripMenuItem.CheckOnClick = true;
            this.gruppierungAufhebenToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.gruppierungAufhebenToolStripMenuItem.Name = "gruppierungAufhebenToolStripMenuItem";
            this.gruppierungAufhebenToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.gruppierungAufhebenToolStripMenuItem.Text = "Gruppierung aufheben";
            this.gruppierungAufhebenToolStripMenuItem.Click += new System.EventHandler(this.gruppierungAufhebenToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(191, 6);
            // 
            // filterEntfernenToolStripMenuItem
            // 
            this.filterEntfernenToolStripMenuItem.Image = global::MDB2.Properties.Resources.TurnAhead;
            this.filterEntfernenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.filterEntfernenToolStripMenuItem.Name = "filterEntfernenToolStripMenuItem";
            this.filterEntfernenToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.filterEntfernenToolStripMenuItem.Text = "Filter entfernen";
            this.filterEntfernenToolStripMenuItem.Click += new System.EventHandler(this.filterEntfernenToolStripMenuItem_Click);
            // 
            // filternToolStripMenuItem
            // 
            this.filternToolStripMenuItem.Image = global::MDB2.Properties.Resources.PrintPreview;
            this.filternToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.filternToolStripMenuItem.Name = "filternToolStripMenuItem";
            this.filternToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.filternToolStripMenuItem.Text = "Standard-Filter...";
            this.filternToolStripMenuItem.Click += new System.EventHandler(this.filternToolStripMenuItem_Click);
            // 
            // sQLFilterToolStripMenuItem
            // 
            this.sQLFilterToolStripMenuItem.Image = global::MDB2.Properties.Resources.PrintPreviewDialog;
            this.sQLFilterToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.sQLFilterToolStripMenuItem.Name = "sQLFilterToolStripMenuItem";
            this.sQLFilterToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.sQLFilterToolStripMenuItem.Text = "SQL-Filter...";
            this.sQLFilterToolStripMenuItem.Click += new System.EventHandler(this.sQLFilterToolStripMenuItem_Click);
            // 
            // kartenImDeckToolStripMenuItem
            // 
            this.kartenImDeckToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem,
            this.toolStripSeparator2,
            this.deckVerwerfenToolStripMenuItem1});
            this.kartenImDeckToolStripMenuItem.Name = "kartenImDeckToolStripMenuItem";
            this.kartenImDeckToolStripMenuItem.Size = new System.Drawing.Size(99, 20);
            this.kartenImDeckToolStripMenuItem.Text = "Karten im Deck";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dlGruppierungAufheben,
            this.dlSortKartenart,
            this.dlSortFraktionen,
            this.dlSortMonde,
            this.dlSortSets,
            this.dlSortGangs});
            this.toolStripMenuItem1.Image = global::MDB2.Properties.Resources.book_open;
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(254, 22);
            this.toolStripMenuItem1.Text = "Deck gruppieren";
            // 
            // dlGruppierungAufheben
            // 
            this.dlGruppierungAufheben.Checked = true;
            this.dlGruppierungAufheben.CheckOnClick = true;
            this.dlGruppierungAufheben.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dlGruppierungAufheben.Name = "dlGruppierungAufheben";
            this.dlGruppierungAufheben.Size = new System.Drawing.Size(194, 22);
            this.dlGruppierungAufheben.Text = "Gruppierung aufheben";
            this.dlGruppierungAufheben.Click += new System.EventHandler(this.dlGruppierungAufheben_Click);
            // 
            // dlSortKartenart
            // 
            this.dlSortKartenart.CheckOnClick = true;
            this.dlSortKartenart.Name = "dlSortKartenart";
            this.dlSortKartenart.Size = new System.Drawing.Size(194, 22);
            this.dlSortKartenart.Text = "Nach Kartenart";
            this.dlSortKartenart.Click += new System.EventHandler(this.dlSortKartenart_Click);
            // 
            // dlSortFraktionen
            // 
            this.dlSortFraktionen.CheckOnClick = true;
            this.dlSortFraktionen.Name = "dlSortFraktionen";
            this.dlSortFraktionen.Size = new System.Drawing.Size(194, 22);
            this.dlSortFraktionen.Text = "Nach Fraktionen";
            this.dlSortFraktionen.Click += new System.EventHandler(this.dlSortFraktionen_Click);
            // 
            // dlSortMonde
            // 
            this.dlSortMonde.CheckOnClick = true;
            this.dlSortMonde.Name = "dlSortMonde";
            this.dlSortMonde.Size = new System.Drawing.Size(194, 22);
            this.dlSortMonde.Text = "Nach Monden";
            this.dlSortMonde.Click += new System.EventHandler(this.dlSortMonde_Click);
            // 
            // dlSortSets
            // 
            this.dlSortSets.CheckOnClick = true;
            this.dlSortSets.Name = "dlSortSets";
            this.dlSortSets.Size = new System.Drawing.Size(194, 22);
            this.dlSortSets.Text = "Nach Sets";
            this.dlSortSets.Click += new System.EventHandler(this.dlSortSets_Click);
            // 
            // dlSortGangs
            // 
            this.dlSortGangs.CheckOnClick = true;
            this.dlSortGangs.Name = "dlSortGangs";
            this.dlSortGangs.Size = new System.Drawing.Size(194, 22);
            this.dlSortGangs.Text = "Nach Gangs";
            this.dlSortGangs.Click += new System.EventHandler(this.dlSortGangs_Click);
            // 
            // kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem
            // 
            this.kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem.Checked = true;
            this.kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem.CheckOnClick = true;
            this.kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem.Name = "kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem";
            this.kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem.Text = "Kartenanzahl in Gruppen anzeigen";
            this.kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(251, 6);
            // 
            // deckVerwerfenToolStripMenuItem1
            // 
            this.deckVerwerfenToolStripMenuItem1.Image = global::MDB2.Properties.Resources.Refresh_Cancel;
            this.deckVerwerfenToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.deckVerwerfenToolStripMenuItem1.Name = "deckVerwerfenToolStripMenuItem1";
            this.deckVerwerfenToolStripMenuItem1.Size = new System.Drawing.Size(254, 22);
            this.deckVerwerfenToolStripMenuItem1.Text = "Deck verwerfen";
            this.deckVerwerfenToolStripMenuItem1.Click += new System.EventHandler(this.deckVerwerfenToolStripMenuItem1_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hilfeToolStripMenuItem,
            this.toolStripSeparator7,
            this.toolStripMenuItem2,
            this.toolStripSeparator9,
            this.blueMoonSpielregelnPDFToolStripMenuItem,
            this.bukaInvasionSpielregelnPDFToolStripMenuItem,
            this.kartenFAQPDFToolStripMenuItem,
            this.toolStripSeparator8,
            this.überDenBlueMoonTMDeckCreatorToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.infoToolStripMenuItem.Text = "Hilfe / Info";
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.Image = global::MDB2.Properties.Resources.VSObject_Library;
            this.hilfeToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.hilfeToolStripMenuItem.Text = "Hilfe zum DeckDesigner...";
            this.hilfeToolStripMenuItem.Click += new System.EventHandler(this.hilfeToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(290, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::MDB2.Properties.Resources.BMLOGO;
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(293, 22);
            this.toolStripMenuItem2.Text = "Blue-Moon-Fans Forum besuchen...";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(290, 6);
            // 
            // blueMoonSpielregelnPDFToolStripMenuItem
            // 
            this.blueMoonSpielregelnPDFToolStripMenuItem.Image = global::MDB2.Properties.Resources.pdf;
            this.blueMoonSpielregelnPDFToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.blueMoonSpielregelnPDFToolStripMenuItem.Name = "blueMoonSpielregelnPDFToolStripMenuItem";
            this.blueMoonSpielregelnPDFToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.blueMoonSpielregelnPDFToolStripMenuItem.Text = "Spielregeln Basisspiel (PDF)...";
            this.blueMoonSpielregelnPDFToolStripMenuItem.Click += new System.EventHandler(this.blueMoonSpielregelnPDFToolStripMenuItem_Click);
            // 
            // bukaInvasionSpielregelnPDFToolStripMenuItem
            // 
            this.bukaInvasionSpielregelnPDFToolStripMenuItem.Image = global::MDB2.Properties.Resources.pdf;
            this.bukaInvasionSpielregelnPDFToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.bukaInvasionSpielregelnPDFToolStripMenuItem.Name = "bukaInvasionSpielregelnPDFToolStripMenuItem";
            this.bukaInvasionSpielregelnPDFToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.bukaInvasionSpielregelnPDFToolStripMenuItem.Text = "Spielregeln Buka Invasion (PDF)...";
            this.bukaInvasionSpielregelnPDFToolStripMenuItem.Click += new System.EventHandler(this.bukaInvasionSpielregelnPDFToolStripMenuItem_Click);
            // 
            // kartenFAQPDFToolStripMenuItem
            // 
            this.kartenFAQPDFToolStripMenuItem.Image = global::MDB2.Properties.Resources.pdf;
            this.kartenFAQPDFToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.kartenFAQPDFToolStripMenuItem.Name = "kartenFAQPDFToolStripMenuItem";
            this.kartenFAQPDFToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.kartenFAQPDFToolStripMenuItem.Text = "Karten FAQ (PDF)...";
            this.kartenFAQPDFToolStripMenuItem.Click += new System.EventHandler(this.kartenFAQPDFToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(290, 6);
            // 
            // überDenBlueMoonTMDeckCreatorToolStripMenuItem
            // 
            this.überDenBlueMoonTMDeckCreatorToolStripMenuItem.Image = global::MDB2.Properties.Resources.Information;
            this.überDenBlueMoonTMDeckCreatorToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.überDenBlueMoonTMDeckCreatorToolStripMenuItem.Name = "überDenBlueMoonTMDeckCreatorToolStripMenuItem";
            this.überDenBlueMoonTMDeckCreatorToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.überDenBlueMoonTMDeckCreatorToolStripMenuItem.Text = "Über den BlueMoon (TM) DeckDesigner...";
            this.überDenBlueMoonTMDeckCreatorToolStripMenuItem.Click += new System.EventHandler(this.überDenBlueMoonTMDeckCreatorToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cardList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.deckList);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(929, 447);
            this.splitContainer1.SplitterDistance = 122;
            this.splitContainer1.TabIndex = 3;
            // 
            // deckList
            // 
            this.deckList.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.deckList.AllowDrop = true;
            this.deckList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader17,
            this.columnHeader16,
            this.columnHeader18,
            this.columnHeader20});
            this.deckList.ContextMenuStrip = this.contextMenuStrip1;
            this.deckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deckList.FullRowSelect = true;
            this.deckList.Location = new System.Drawing.Point(0, 128);
            this.deckList.Name = "deckList";
            this.deckList.Size = new System.Drawing.Size(803, 319);
            this.deckList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.deckList.TabIndex = 2;
            this.deckList.UseCompatibleStateImageBehavior = false;
            this.deckList.View = System.Windows.Forms.View.Details;
            this.deckList.DragEnter += new System.Windows.Forms.DragEventHandler(this.deckList_DragEnter);
            this.deckList.DragDrop += new System.Windows.Forms.DragEventHandler(this.deckList_DragDrop);
            this.deckList.DoubleClick += new System.EventHandler(this.deckList_DoubleClick);
            this.deckList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deckList_KeyDown);
            this.deckList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.deckList_ColumnClick);
            this.deckList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.deckList_ItemSelectionChanged);
            this.deckList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.deckList_ItemDrag);
            this.deckList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deckList_MouseDown);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Fraktion";
            this.columnHeader9.Width = 50;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Name";
            this.columnHeader10.Width = 180;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Kartenart";
            this.columnHeader12.Width = 85;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Stärke";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader13.Width = 50;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Monde";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader14.Width = 50;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Symbol";
            this.columnHeader15.Width = 85;
            // 
            // columnHeader17
            // 
            this.columnHeader17.DisplayIndex = 7;
            this.columnHeader17.Text = "Gang";
            this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader17.Width = 50;
            // 
            // columnHeader16
            // 
            this.columnHeader16.DisplayIndex = 6;
            this.columnHeader16.Text = "Nummer";
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Set";
            this.columnHeader18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader18.Width = 30;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Bluff";
            this.columnHeader20.Width = 45;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(8);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(803, 128);
            this.panel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox4);
            this.groupBox2.Controls.Add(this.pictureBox3);
            this.groupBox2.Controls.Add(this.diMonde);
            this.groupBox2.Controls.Add(this.diKarten);
            this.groupBox2.Controls.Add(this.diErde);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.diFeuer);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(8, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(787, 60);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Deck-Informationen";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::MDB2.Properties.Resources.erde;
            this.pictureBox4.Location = new System.Drawing.Point(357, 17);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 10;
            this.pictureBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox4, "Gesamte Stärke aller Karten in ERDE (Stärke in ERDE pro Karte)");
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MDB2.Properties.Resources.feuer;
            this.pictureBox3.Location = new System.Drawing.Point(217, 17);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Gesamte Stärke aller Karten in FEUER (Stärke in FEUER pro Karte)");
            // 
            // diMonde
            // 
            this.diMonde.AutoSize = true;
            this.diMonde.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diMonde.Location = new System.Drawing.Point(149, 23);
            this.diMonde.Name = "diMonde";
            this.diMonde.Size = new System.Drawing.Size(39, 20);
            this.diMonde.TabIndex = 3;
            this.diMonde.Text = "0 /0";
            this.toolTip1.SetToolTip(this.diMonde, "Anzahl der Monde im Deck / Anzahl der verbleibenden (oder überschüssigen) Monde");
            // 
            // diKarten
            // 
            this.diKarten.AutoSize = true;
            this.diKarten.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diKarten.Location = new System.Drawing.Point(44, 23);
            this.diKarten.Name = "diKarten";
            this.diKarten.Size = new System.Drawing.Size(39, 20);
            this.diKarten.TabIndex = 4;
            this.diKarten.Text = "0 /0";
            this.toolTip1.SetToolTip(this.diKarten, "Anzahl der Karten im Deck / Anzahl der verbleibenden (oder überschüssigen) Karten");
            // 
            // diErde
            // 
            this.diErde.AutoSize = true;
            this.diErde.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.diErde.Location = new System.Drawing.Point(395, 23);
            this.diErde.Name = "diErde";
            this.diErde.Size = new System.Drawing.Size(71, 20);
            this.diErde.TabIndex = 6;
            this.diErde.Text = "0 (0.00)";
            this.toolTip1.SetToolTip(this.diErde, "Gesamte Stärke aller Karten in ERDE (Stärke in ERDE pro Karte)");
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::MDB2.Properties.Resources.cards;
            this.pictureBox2.Location = new System.Drawing.Point(6, 17);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Anzahl der Karten im Deck / Anzahl der verbleibenden (oder überschüssigen) Karten");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MDB2.Properties.Resources.moon;
            this.pictureBox1.Location = new System.Drawing.Point(111, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Anzahl der Monde im Deck / Anzahl der verbleibenden (oder überschüssigen) Monde");
            // 
            // diFeuer
            // 
            this.diFeuer.AutoSize = true;
            this.diFeuer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diFeuer.Location = new System.Drawing.Point(255, 23);
            this.diFeuer.Name = "diFeuer";
            this.diFeuer.Size = new System.Drawing.Size(71, 20);
            this.diFeuer.TabIndex = 5;
            this.diFeuer.Text = "0 (0.00)";
            this.toolTip1.SetToolTip(this.diFeuer, "Gesamte Stärke aller Karten in FEUER (Stärke in FEUER pro Karte)");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Anführer);
            this.groupBox1.Controls.Add(this.Inquisitor);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(787, 50);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Anführer und Inquisitor";
            // 
            // Anführer
            // 
            this.Anführer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Anführer.FormattingEnabled = true;
            this.Anführer.Location = new System.Drawing.Point(6, 19);
            this.Anführer.MaxDropDownItems = 12;
            this.Anführer.Name = "Anführer";
            this.Anführer.Size = new System.Drawing.Size(247, 21);
            this.Anführer.Sorted = true;
            this.Anführer.TabIndex = 0;
            this.toolTip1.SetToolTip(this.Anführer, "Wähle hier den Anführer seines Decks aus");
            this.Anführer.SelectedIndexChanged += new System.EventHandler(this.Anführer_SelectedIndexChanged);
            this.Anführer.MouseEnter += new System.EventHandler(this.Anführer_MouseEnter);
            // 
            // Inquisitor
            // 
            this.Inquisitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Inquisitor.FormattingEnabled = true;
            this.Inquisitor.Location = new System.Drawing.Point(259, 19);
            this.Inquisitor.Name = "Inquisitor";
            this.Inquisitor.Size = new System.Drawing.Size(207, 21);
            this.Inquisitor.Sorted = true;
            this.Inquisitor.TabIndex = 1;
            this.toolTip1.SetToolTip(this.Inquisitor, "Wähle hier einen Inquisitor für dein Deck aus");
            this.Inquisitor.SelectedIndexChanged += new System.EventHandler(this.Inquisitor_SelectedIndexChanged);
            this.Inquisitor.MouseEnter += new System.EventHandler(this.Inquisitor_MouseEnter);
            // 
            // saveFileDialogStd
            // 
            this.saveFileDialogStd.DefaultExt = "bmd";
            this.saveFileDialogStd.Filter = "BlueMoon Decks (*.bmd)|*.bmd";
            // 
            // openFileDialogStd
            // 
            this.openFileDialogStd.DefaultExt = "bmd";
            this.openFileDialogStd.Filter = "BlueMoon Deck (*.bmd)|*.bmd";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 471);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(929, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(206, 17);
            this.toolStripStatusLabel1.Text = "Es befinden sich keine Karten im Deck";
            // 
            // openFileDialogCT
            // 
            this.openFileDialogCT.DefaultExt = "ctd";
            this.openFileDialogCT.Filter = "CardTable Deck (*.ctd)|*.ctd";
            // 
            // saveFileDialogCT
            // 
            this.saveFileDialogCT.DefaultExt = "ctd";
            this.saveFileDialogCT.Filter = "CardTable Deck (*.ctd)|*.ctd";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(234, 6);
            // 
            // decklisteZuDeckHinzufügenToolStripMenuItem
            // 
            this.decklisteZuDeckHinzufügenToolStripMenuItem.Name = "decklisteZuDeckHinzufügenToolStripMenuItem";
            this.decklisteZuDeckHinzufügenToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.decklisteZuDeckHinzufügenToolStripMenuItem.Text = "Deckliste zu Deck hinzufügen...";
            this.decklisteZuDeckHinzufügenToolStripMenuItem.Click += new System.EventHandler(this.decklisteZuDeckHinzufügenToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 493);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu;
            this.Name = "FormMain";
            this.Text = "BlueMoon (TM) DeckDesigner";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ListView cardList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ComboBox Anführer;
        public System.Windows.Forms.ComboBox Inquisitor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label diMonde;
        private System.Windows.Forms.Label diKarten;
        private System.Windows.Forms.Label diErde;
        private System.Windows.Forms.Label diFeuer;
        private System.Windows.Forms.GroupBox groupBox2;
        public DoubleBufferedListView deckList;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ToolStripMenuItem neuesDeckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deckSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überDenBlueMoonTMDeckCreatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deckLadenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deckSpeichernUnterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.SaveFileDialog saveFileDialogStd;
        private System.Windows.Forms.OpenFileDialog openFileDialogStd;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem ansichtToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem kartengrafikAnzeigenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem decklisteAnzeigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cardTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportInCardTableDateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importVonCardTableDateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.OpenFileDialog openFileDialogCT;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ToolStripMenuItem kartenImVorratToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ansichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gruppierungAufhebenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nachKartenartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nachFraktionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nachMondenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nachSetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nachGangsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kartenImDeckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dlGruppierungAufheben;
        private System.Windows.Forms.ToolStripMenuItem dlSortKartenart;
        private System.Windows.Forms.ToolStripMenuItem dlSortFraktionen;
        private System.Windows.Forms.ToolStripMenuItem dlSortMonde;
        private System.Windows.Forms.ToolStripMenuItem dlSortSets;
        private System.Windows.Forms.ToolStripMenuItem dlSortGangs;
        private System.Windows.Forms.ToolStripMenuItem kartenanzahlInDeckgruppenAnzeigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deckVerwerfenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem statistikenAnzeigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem filternToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filterEntfernenToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialogCT;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem kartendetailsAnzeigenToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem sQLFilterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem blueMoonSpielregelnPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bukaInvasionSpielregelnPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kartenFAQPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nachKartenartSortierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fraktionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nachMondenSortierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nachSetstSortierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nachGangsSortierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem gruppierungAufhebenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem decklisteZuDeckHinzufügenToolStripMenuItem;
    }
}
