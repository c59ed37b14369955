/*
 * Drives FormCalendar through a subclass that passes key and mouse input to its protected
 * handlers, against the appointments of the test store. Open sets the culture to en-US and the
 * month to March 2025 before each test. That keeps day names, the first day of the week and the
 * grid layout the same on every machine, and the asserted days and tap coordinates depend on this.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DalbeRex.PPC.Calendar;
using Microsoft.WindowsMobile.PocketOutlook;
using Xunit;

public class CalendarTests
{
    /// <summary>
    /// OnKeyDown and OnMouseDown are protected, so the subclass wraps them to feed in input as the
    /// form would receive it.
    /// </summary>
    private class Calendar : FormCalendar
    {
        internal void Key(Keys key)
        {
            OnKeyDown(new KeyEventArgs(key));
        }

        internal void Tap(int x, int y)
        {
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }
    }

    private static Calendar Open()
    {
        // en-US weeks start on Sunday, which places 23 February in the first cell of the March
        // grid.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        Calendar calendar = new Calendar();
        calendar.Show();
        calendar.Month = new DateTime(2025, 3, 1);
        return calendar;
    }

    [Fact]
    public void ShowsTheAppointmentsOfTheStoreByDay()
    {
        using (Calendar calendar = Open())
        {
            Appointment review = (Appointment)Assert.Single(calendar.GetAppointments(new DateTime(2025, 3, 4)));
            Assert.Equal("Review", review.Subject);
            Assert.Equal(new DateTime(2025, 3, 4, 9, 0, 0), review.Start);
            Assert.Equal(new DateTime(2025, 3, 4, 10, 0, 0), review.End);
            // An appointment that lies within one day carries no series mark.
            Assert.Equal(MonthViewAppointmentSerie.None, calendar.GetSerie(new DateTime(2025, 3, 4), calendar.GetAppointments(new DateTime(2025, 3, 4))));
            calendar.Close();
        }
    }

    [Fact]
    public void MarksAnAppointmentOverSeveralDaysAsOneSeries()
    {
        using (Calendar calendar = Open())
        {
            // An appointment that runs over 10 to 12 March is marked Start, Mid and End on its
            // three days, and it does not appear on the 13th.
            Assert.Equal(MonthViewAppointmentSerie.Start, calendar.GetSerie(new DateTime(2025, 3, 10), calendar.GetAppointments(new DateTime(2025, 3, 10))));
            Assert.Equal(MonthViewAppointmentSerie.Mid, calendar.GetSerie(new DateTime(2025, 3, 11), calendar.GetAppointments(new DateTime(2025, 3, 11))));
            Assert.Equal(MonthViewAppointmentSerie.End, calendar.GetSerie(new DateTime(2025, 3, 12), calendar.GetAppointments(new DateTime(2025, 3, 12))));
            Assert.Empty(calendar.GetAppointments(new DateTime(2025, 3, 13)));
            calendar.Close();
        }
    }

    [Fact]
    public void AnAppointmentEndingAtMidnightStaysOnItsDay()
    {
        using (Calendar calendar = Open())
        {
            // The appointment appears only on the 20th, marked None as a one-day appointment, and
            // not on the 21st.
            Assert.Single(calendar.GetAppointments(new DateTime(2025, 3, 20)));
            Assert.Equal(MonthViewAppointmentSerie.None, calendar.GetSerie(new DateTime(2025, 3, 20), calendar.GetAppointments(new DateTime(2025, 3, 20))));
            Assert.Empty(calendar.GetAppointments(new DateTime(2025, 3, 21)));
            calendar.Close();
        }
    }

    [Fact]
    public void KeysAndArrowsChangeTheMonthAndATapSelectsADay()
    {
        using (Calendar calendar = Open())
        {
            // Left steps back one month. A tap near the top right corner steps forward a month,
            // and a tap near the top left steps back.
            calendar.Key(Keys.Left);
            Assert.Equal(new DateTime(2025, 2, 1), calendar.Month);
            calendar.Key(Keys.Right);
            calendar.Tap(calendar.ClientSize.Width - 5, 5);
            Assert.Equal(new DateTime(2025, 4, 1), calendar.Month);
            calendar.Tap(5, 5);
            Assert.Equal(new DateTime(2025, 3, 1), calendar.Month);

            // March 2025 starts on a Saturday, so the weeks shown start on 23 February.
            int dayWidth = calendar.ClientSize.Width / 7;
            // Worked out: the grid starts on 23 February, so this y falls in the second week row,
            // 2 to 8 March, and column 3 is Wednesday, which is 5 March.
            calendar.Tap(3 * dayWidth + 5, 24 + 16 + 22 + 5);
            Assert.Equal(new DateTime(2025, 3, 5), calendar.SelectedDay);
            // Five rows further down is the sixth week, 30 March to 5 April, where column 2 is
            // Tuesday 1 April; selecting a day of the next month also moves Month to April.
            calendar.Tap(2 * dayWidth + 5, 24 + 16 + 5 * 22 + 5);
            Assert.Equal(new DateTime(2025, 4, 1), calendar.SelectedDay);
            Assert.Equal(new DateTime(2025, 4, 1), calendar.Month);
            calendar.Close();
        }
    }
}
