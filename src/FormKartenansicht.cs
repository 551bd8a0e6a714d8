using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MDB2
{
	/// <summary>
	/// Zusammenfassung für Kartenansicht.
	/// </summary>
	public class FormKartenansicht : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components = null;

        // Konstruktor: Initialisieren
        public FormKartenansicht()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent adds nothing to components, so it stays null and needs this
            // check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void showImage(String id)
        { 
            // Kartenansicht anzeigen; das bisherige Bild wird danach freigegeben
            Image altesBild = BackgroundImage;
            try
            {
                // Any load failure falls back to blank.jpg. If that file is missing too, the
                // exception leaves this method. Path.Combine gives the separator of this system.
                BackgroundImage = Image.FromFile(Path.Combine(Application.StartupPath, "Data", "Images", id + ".jpg"));
            }
            catch (Exception)
            {    
                BackgroundImage = Image.FromFile(Path.Combine(Application.StartupPath, "Data", "Images", "blank.jpg"));
            } 
            if (altesBild != null) altesBild.Dispose();
        }

        #region Vom Windows Form Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // ImageShower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(272, 446);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "ImageShower";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Zum Schließen ins Bild klicken";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ImageShower_MouseClick);
            this.Resize += new System.EventHandler(this.ImageShower_Resize);
            this.ResumeLayout(false);
		}
		#endregion

		// Wenn das Fenster einen MouseClick kriegt, wird es versteckt, nicht geschlossen, wegen der Performance
		private void ImageShower_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{

            // Rechtsklick setzt die Transparenz
            if (e.Button == MouseButtons.Right)
            {
                // Right click toggles between full and half opacity. Any other opacity value is
                // reset to 1.0.
                if (Opacity == 1.0) Opacity = 0.5; else Opacity = 1.0;
            }

            // Linksklick schließt das Fenster
            else Hide();
		}

        // Aspect Ratio des Bildes beibehalten, wenn das Fenster verkleinert/vergrößert wird
		private void ImageShower_Resize(object sender, System.EventArgs e)
		{
			// The window keeps a fixed height-to-width ratio. For example, width 272 gives 272 ×
			// 1.67857 = 456.6, truncated to 456. Setting Height raises Resize again, but that pass
			// computes the same height and stops.
			this.Height = (int)(this.Width * 1.67857);
		}

    }
}
