/*
 * Declares the dual COM interface for appointments, covering recurrence, save, send, delete,
 * cancel, copy, display and hidden ink-body access. Because it is dual, declaration order sets the
 * vtable slots, so members must not be reordered.
 */
using System.Runtime.InteropServices;

namespace PocketOutlook
{


    [ComImport]
    [Guid("5B43F691-202C-11D2-8F18-0000F87A4335")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IAppointment
    {
        /// <summary>
        /// Removes the recurrence, while GetRecurrencePattern below returns the pattern object as
        /// an interface pointer.
        /// </summary>
        [DispId(0x60011000)]
        void ClearRecurrencePattern();

        [DispId(0x60011001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RecurrencePattern GetRecurrencePattern();

        [DispId(0x60011021)]
        void Save();

        [DispId(0x60011022)]
        void Send();

        [DispId(0x60011023)]
        void Delete();

        [DispId(0x60011024)]
        void Cancel();

        [DispId(0x60011025)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AppointmentItem Copy();

        [DispId(0x60011026)]
        void Display();

        /// <summary>
        /// set_BodyInk and get_BodyInk share one DispId as the put and get halves of a single
        /// hidden property.
        /// </summary>
        [DispId(0x60011028)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void set_BodyInk([In] ref tag_CEBLOB pcebl);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x60011028)]
        tag_CEBLOB get_BodyInk();
    }


}
