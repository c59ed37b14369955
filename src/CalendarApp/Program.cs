/*
 * Runs the calendar form's message loop until that form closes.
 */
namespace CalendarApp
{
    using System;

    static class Program
    {
        [MTAThread]
        static void Main()
        {
            System.Windows.Forms.Application.Run(new global::DalbeRex.PPC.Calendar.FormCalendar());
        }
    }

}
