using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using PocketOutlookInterop;


namespace DalbeRex.PPC.Calendar
{
	/// <summary>
	/// The calendar: a month of the device's appointments, and the appointments of the selected
	/// day below it.
	/// </summary>
	public class FormCalendar : System.Windows.Forms.Form
	{
		#region private Felder

		private System.ComponentModel.IContainer components = null;

		private Image background = null;
		private Brush brushBack = null;
		private Brush brushTitle = null;
		private Brush brushFore = null;
		private Brush brushOtherMonth = null;
		private Brush brushSelected = null;
		private Brush brushAppointment = null;
		private Pen penToday = null;

		private Font boldFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
		private Font smallFont = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);

		private Color colorBack = Color.White;
		private Color colorTitle = Color.Navy;
		private Color colorFore = Color.Black;
		private Color colorOtherMonth = Color.Gray;
		private Color colorSelected = Color.LightSteelBlue;
		private Color colorAppointment = Color.SeaGreen;
		private Color colorToday = Color.Red;

		private const int TitleHeight = 24;
		private const int WeekdayHeight = 16;
		private const int DayHeight = 22;
		private const int LineHeight = 14;

		private ArrayList appointments = new ArrayList();
		private DateTime month;
		private DateTime selectedDay;

		#endregion


		#region Klassen-Konstruktoren / -Destruktoren

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="FormCalendar"/> Klasse mit dem Monat von heute.
		/// </summary>
		public FormCalendar()
		{
			InitializeComponent();

			selectedDay = DateTime.Today;
			month = new DateTime(selectedDay.Year, selectedDay.Month, 1);

			CreateGraphicObjects();
		}


		/// <summary>
		/// Gibt die von der Klasse belegten Ressourcen frei.
		/// </summary>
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

		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// FormCalendar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(240, 320);
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "FormCalendar";
			this.Text = "Calendar";
			this.ResumeLayout(false);
		}


		#endregion

		#region Klassen-Eigenschaften

		/// <summary>
		/// The first day of the month shown.
		/// </summary>
		public DateTime Month
		{
			get
			{
				return month;
			}

			set
			{
				month = new DateTime(value.Year, value.Month, 1);
				Invalidate();
			}
		}


		public DateTime SelectedDay
		{
			get
			{
				return selectedDay;
			}

			set
			{
				selectedDay = value.Date;
				Invalidate();
			}
		}


		#endregion



		#region Klassen-Methoden

		/// <summary>
		/// The session stays open while the window is open; the appointments are read while the
		/// progress screen shows.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			PimInterop.Retain();
			LoadAppointments();
		}


		protected override void OnClosed(EventArgs e)
		{
			PimInterop.Release();
			base.OnClosed(e);
		}


		private void LoadAppointments()
		{
			PimItemCollection items = PimInterop.GetAppointmentFolder().Items;
			FormProgress progress = new FormProgress(200, 60, colorTitle, Color.White, Color.LightGray, Color.White);
			progress.Headline = "Reading appointments...";
			progress.Show();

			appointments.Clear();
			for (int i = 0; i < items.Count; i++)
			{
				Appointment appointment = (Appointment)items[i];
				progress.Info = appointment.Subject;
				progress.Progress = (i + 1) * 100 / items.Count;
				progress.Refresh();
				appointments.Add(appointment);
			}

			progress.Close();
			Invalidate();
		}


		/// <summary>
		/// The appointments that cover the day, in the order of the calendar folder.
		/// </summary>
		internal ArrayList GetAppointments(DateTime day)
		{
			ArrayList result = new ArrayList();
			foreach (Appointment appointment in appointments)
			{
				if (appointment.Start.Date <= day && day <= GetLastDay(appointment))
					result.Add(appointment);
			}
			return result;
		}


		/// <summary>
		/// Where the day lies in the first of its appointments (from GetAppointments) that runs
		/// over several days; None when no such appointment covers it.
		/// </summary>
		internal MonthViewAppointmentSerie GetSerie(DateTime day, ArrayList dayAppointments)
		{
			foreach (Appointment appointment in dayAppointments)
			{
				DateTime first = appointment.Start.Date;
				DateTime last = GetLastDay(appointment);
				if (first == last)
					continue;
				if (day == first)
					return MonthViewAppointmentSerie.Start;
				if (day == last)
					return MonthViewAppointmentSerie.End;
				return MonthViewAppointmentSerie.Mid;
			}
			return MonthViewAppointmentSerie.None;
		}


		/// <summary>
		/// An appointment that ends at midnight does not reach into the day that starts then.
		/// </summary>
		private static DateTime GetLastDay(Appointment appointment)
		{
			DateTime start = appointment.Start;
			DateTime end = appointment.End;
			if (end > start && end == end.Date)
				return end.Date.AddDays(-1);
			return end < start ? start.Date : end.Date;
		}


		/// <summary>
		/// The day in the top left cell: the week's first day on or before the first of the month.
		/// </summary>
		private DateTime GetFirstCellDay()
		{
			int offset = ((int)month.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
			return month.AddDays(-offset);
		}


		private Rectangle GetDayRect(int cell)
		{
			int dayWidth = ClientSize.Width / 7;
			return new Rectangle((cell % 7) * dayWidth, TitleHeight + WeekdayHeight + (cell / 7) * DayHeight, dayWidth, DayHeight);
		}


		protected void CreateGraphicObjects()
		{
			DisposeGraphicObjects();

			brushBack = new SolidBrush(colorBack);
			brushTitle = new SolidBrush(colorTitle);
			brushFore = new SolidBrush(colorFore);
			brushOtherMonth = new SolidBrush(colorOtherMonth);
			brushSelected = new SolidBrush(colorSelected);
			brushAppointment = new SolidBrush(colorAppointment);
			penToday = new Pen(colorToday);
		}


		protected void DisposeGraphicObjects()
		{
			foreach (IDisposable graphicObject in new IDisposable[] { background, brushBack, brushTitle, brushFore, brushOtherMonth, brushSelected, brushAppointment, penToday })
			{
				if (graphicObject != null)
					graphicObject.Dispose();
			}
			background = null;
		}


		/// <summary>
		/// Left empty because OnPaint covers the whole window from its buffer.
		/// </summary>
		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
		{
			// Nichts tun
		}


		protected override void OnPaint(PaintEventArgs e)
		{
			if (ClientSize.Width <= 0 || ClientSize.Height <= 0)
				return;

			if (background == null || background.Size != ClientSize)
			{
				if (background != null)
					background.Dispose();
				background = new Bitmap(ClientSize.Width, ClientSize.Height);
			}

			OnBackPaint(background);

			// Bild auf das Control zeichnen
			e.Graphics.DrawImage(background, 0, 0);
		}


		private void OnBackPaint(Image image)
		{
			Graphics g = Graphics.FromImage(image);
			DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
			int dayWidth = image.Width / 7;

			g.FillRectangle(brushBack, 0, 0, image.Width, image.Height);

			// Titel mit den Pfeilen
			g.FillRectangle(brushTitle, 0, 0, image.Width, TitleHeight);
			string title = month.ToString("MMMM yyyy", format);
			SizeF size = g.MeasureString(title, boldFont);
			g.DrawString(title, boldFont, brushBack, (image.Width - size.Width) / 2, (TitleHeight - size.Height) / 2);
			g.DrawString("<", boldFont, brushBack, 6, (TitleHeight - size.Height) / 2);
			g.DrawString(">", boldFont, brushBack, image.Width - 6 - g.MeasureString(">", boldFont).Width, (TitleHeight - size.Height) / 2);

			// Wochentage
			for (int i = 0; i < 7; i++)
			{
				string name = format.AbbreviatedDayNames[((int)format.FirstDayOfWeek + i) % 7];
				g.DrawString(name, smallFont, brushTitle, i * dayWidth + 2, TitleHeight + 2);
			}

			// Tage
			DateTime day = GetFirstCellDay();
			for (int cell = 0; cell < 42; cell++, day = day.AddDays(1))
			{
				Rectangle rect = GetDayRect(cell);
				if (day == selectedDay)
					g.FillRectangle(brushSelected, rect);
				if (day == DateTime.Today)
					g.DrawRectangle(penToday, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
				g.DrawString(day.Day.ToString(format), smallFont, day.Month == month.Month ? brushFore : brushOtherMonth, rect.X + 2, rect.Y + 1);

				ArrayList dayAppointments = GetAppointments(day);
				if (dayAppointments.Count == 0)
					continue;
				// A series is one bar through its days; a day with other appointments gets a mark.
				int barY = rect.Bottom - 5;
				switch (GetSerie(day, dayAppointments))
				{
					case MonthViewAppointmentSerie.Start:
						g.FillRectangle(brushAppointment, rect.X + rect.Width / 2, barY, rect.Width - rect.Width / 2, 3);
						break;
					case MonthViewAppointmentSerie.Mid:
						g.FillRectangle(brushAppointment, rect.X, barY, rect.Width, 3);
						break;
					case MonthViewAppointmentSerie.End:
						g.FillRectangle(brushAppointment, rect.X, barY, rect.Width / 2, 3);
						break;
					default:
						g.FillRectangle(brushAppointment, rect.Right - 8, rect.Y + 3, 5, 5);
						break;
				}
			}

			// Termine des gewählten Tages
			int y = GetDayRect(41).Bottom + 4;
			g.DrawString(selectedDay.ToString("D", format), boldFont, brushTitle, 2, y);
			y += (int)size.Height + 2;
			foreach (Appointment appointment in GetAppointments(selectedDay))
			{
				string line = appointment.Start.ToString("t", format) + " - " + appointment.End.ToString("t", format) + "  " + appointment.Subject;
				g.DrawString(line, smallFont, brushFore, new RectangleF(2, y, image.Width - 4, LineHeight));
				y += LineHeight;
			}

			g.Dispose();
		}


		/// <summary>
		/// A tap on an arrow changes the month; a tap on a day selects it, and a day of the month
		/// before or after also shows that month.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			if (e.Y < TitleHeight)
			{
				if (e.X < TitleHeight)
					Month = month.AddMonths(-1);
				else if (e.X >= ClientSize.Width - TitleHeight)
					Month = month.AddMonths(1);
				return;
			}

			for (int cell = 0; cell < 42; cell++)
			{
				if (GetDayRect(cell).Contains(e.X, e.Y))
				{
					SelectedDay = GetFirstCellDay().AddDays(cell);
					Month = selectedDay;
					return;
				}
			}
		}


		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			if (e.KeyCode == Keys.Left)
				Month = month.AddMonths(-1);
			else if (e.KeyCode == Keys.Right)
				Month = month.AddMonths(1);
		}

		#endregion
	}
}
