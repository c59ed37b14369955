/*
 * Shows a borderless, maximized progress form that draws a headline, info text and a progress bar
 * into an offscreen bitmap and copies it, centered, onto the form. One constructor takes a
 * background image whose size sets the bitmap size, plus caller-given rectangles for the text and
 * the bar. The other takes a size and plain colors and uses a computed layout with a centered
 * headline. Setting Headline or Info invalidates the form to force a repaint. Dispose releases the
 * brushes, the bitmap and both fonts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;


namespace DalbeRex.PPC.Calendar
{
	public class FormProgress : System.Windows.Forms.Form
	{
		#region private Felder

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Offscreen bitmap of width × height that OnBackPaint redraws completely on every paint
		/// before OnPaint copies it to the form.
		/// </summary>
		private Image background = null;
		private Brush brush = null;
		private Brush brushHeadline = null;
		private Brush brushFore = null;
		private Brush brushBackground = null;

		private Font boldFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
		private Font smallFont = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
		private Image customBackground = null;

		private Color colorBack = Color.Red;
		private Color colorHeadline = Color.White;
		private Color colorInfo = Color.Gray;
		private Color colorProgress = Color.White;
		/// <summary>
		/// Stays -1 until a constructor sets it, so CreateGraphicObjects can only run after that
		/// assignment.
		/// </summary>
		private int width = -1;
		private int height = -1;

		private string headline = string.Empty;
		private string info = string.Empty;
		private int progress = 0;
		/// <summary>
		/// Used only when a custom background is set; the plain-color layout computes its own
		/// rectangles in OnBackPaint.
		/// </summary>
		private RectangleF rectInfo;
		private RectangleF rectProgress;

		#endregion


		#region Klassen-Konstruktoren / -Destruktoren

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="FormProgress"/> Klasse.
		/// </summary>
		public FormProgress(Image BackgroundImage, RectangleF InfoRect, RectangleF ProgressBarRect,
							Color InfoColor, Color ProgressColor)
		{
			InitializeComponent();

			customBackground = BackgroundImage;
			// The image's own size becomes the bitmap size, so the background is drawn without
			// scaling.
			width = customBackground.Width;
			height = customBackground.Height;
			colorInfo = InfoColor; colorProgress = ProgressColor;
			rectInfo = InfoRect; rectProgress = ProgressBarRect;

			// Called last because it reads the width, height and colors assigned above.
			CreateGraphicObjects();

		}

		public FormProgress(int Width, int Height, Color BackgroundColor, Color HeadlineColor, Color InfoColor,
							Color ProgressColor)
		{
			InitializeComponent();

			width = Width;
			height = Height;


			colorBack = BackgroundColor;
			colorHeadline = HeadlineColor;
			colorInfo = InfoColor;
			colorProgress = ProgressColor;

			CreateGraphicObjects();
		}


		/// <summary>
		/// Gibt die von der Klasse belegten Ressourcen frei.
		/// </summary>
		/// <param name="disposing">"`true`, falls der Aufruf zum Freigeben verwalteter Ressourcen erfolgte, andernfalls `Falsch`"</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				DisposeGraphicObjects();
				boldFont.Dispose();
				smallFont.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Benötigte Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht
		/// mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// FormProgress
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(240, 320);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimizeBox = false;
			this.Name = "FormProgress";
			this.Text = "Loading...";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}


		#endregion

		#region Klassen-Eigenschaften

		public string Headline
		{
			get
			{
				return headline;
			}

			set
			{
				headline = value;
				Invalidate();
			}
		}


		public string Info
		{
			get
			{
				return info;
			}

			set
			{
				info = value;
				Invalidate();
			}
		}


		/// <summary>
		/// The setter does not call Invalidate, so a new value shows up only on the next repaint.
		/// </summary>
		public int Progress
		{
			get
			{
				return progress;
			}

			set
			{
				progress = value;
			}
		}


		#endregion



		#region Klassen-Methoden

		protected void CreateGraphicObjects()
		{
			// Frees any earlier bitmap and brushes first, so calling this again replaces them
			// instead of keeping old ones alive.
			DisposeGraphicObjects();

			background = new Bitmap(width, height);

			brush = new SolidBrush(colorBack);
			brushHeadline = new SolidBrush(colorHeadline);
			brushFore = new SolidBrush(colorInfo);
			brushBackground = new SolidBrush(colorProgress);
		}


		protected void DisposeGraphicObjects()
		{
			if (background != null)
			{
				background.Dispose();
				background = null;
			}

			if (brush != null)
			{
				brush.Dispose();
				brush = null;
			}

			if (brushHeadline != null)
			{
				brushHeadline.Dispose();
				brushHeadline = null;
			}

			if (brushFore != null)
			{
				brushFore.Dispose();
				brushFore = null;
			}

			if (brushBackground != null)
			{
				brushBackground.Dispose();
				brushBackground = null;
			}
		}


		/// <summary>
		/// Background erasing is skipped because OnPaint draws the complete offscreen bitmap
		/// itself.
		/// </summary>
		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
		{
			// Nichts tun
		}


		protected override void OnPaint(PaintEventArgs e)
		{
			if (background == null)
				return;

			// The bitmap is centered: for a 240×320 form and a 200×100 bitmap it lands at (20,
			// 110).
			OnBackPaint(background);

			// Bild auf das Control zeichnen
			e.Graphics.DrawImage(background, (Width - width) / 2, (Height - height) / 2);
		}


		private void OnBackPaint(Image image)
		{
			Graphics g = Graphics.FromImage(image);

			SizeF size = g.MeasureString(headline, boldFont);
			// Default layout has 5 px side margins, puts the info text 8 px plus the headline
			// height below the top, and places a 7 px bar 15 px above the bottom.
			RectangleF rect = new RectangleF(5, 8 + (int)size.Height, image.Width - 10, image.Height - 20);
			RectangleF progressRect = new RectangleF(5, image.Height - 15, image.Width - 10, 7);

			if (customBackground != null)
			{
				System.Drawing.Imaging.ImageAttributes attribs = new System.Drawing.Imaging.ImageAttributes();

				// The top-left pixel's color is made transparent, so every pixel of that color
				// lets the existing bitmap content show through.
				attribs.SetColorKey(((Bitmap)customBackground).GetPixel(0, 0), ((Bitmap)customBackground).GetPixel(0, 0));

				g.DrawImage(customBackground, new Rectangle(0, 0, image.Width, image.Height),
								0, 0, customBackground.Width, customBackground.Height, GraphicsUnit.Pixel, attribs);
				attribs.Dispose();
				rect = rectInfo;
				progressRect = rectProgress;
			}
			else
			{
				g.FillRectangle(brush, 0, 0, image.Width, image.Height);

				// Text schreiben
				g.DrawString(headline, boldFont, brushHeadline,
						new RectangleF((image.Width - (int)size.Width) / 2, 3, image.Width - 6, (int)size.Height));
			}


			g.DrawString(info, smallFont, brushFore, rect);

			// Fortschrittsbalken zeichnen
			g.FillRectangle(brushBackground, (int)progressRect.X, (int)progressRect.Y, (int)(progressRect.Width * progress / 100f), (int)progressRect.Height);
			// Only the Graphics object is released here; the bitmap stays owned by the form until
			// DisposeGraphicObjects.
			g.Dispose();
		}

		#endregion
	}
}
