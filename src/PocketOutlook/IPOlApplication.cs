/*
 * Declares the dual COM interface for the application object, extending IPOutlookApp. It covers
 * logon, default folders, item creation and lookup by OID, the home and visiting city settings,
 * time zones, infrared receive, and hidden string, time and allocator helpers. Member order fixes
 * the vtable layout, so nothing may be reordered.
 */
using System;
using System.Runtime.InteropServices;

namespace PocketOutlook
{

    [ComImport]
    [Guid("7C3BBCC9-4075-40C2-BF3A-EC58BCB78ED5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IPOlApplication : IPOutlookApp
    {
        /// <summary>
        /// hWnd defaults to 0, so Logon can be called with no window handle.
        /// </summary>
        [DispId(0x60011000)]
        void Logon([In] int hWnd = 0);

        [DispId(0x60011001)]
        void Logoff();

        [DispId(0x60011002)]
        string Version
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60011002)]
            get;
        }

        /// <summary>
        /// The folder comes back as a Folder interface pointer chosen by the OlDefaultFolders
        /// value.
        /// </summary>
        [DispId(0x60011003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Folder GetDefaultFolder([In]
     [ComAliasName("PocketOutlook.OlDefaultFolders")] OlDefaultFolders olFolder);

        /// <summary>
        /// The item kind is passed as a raw int rather than the OlItemType enum, and the new item
        /// comes back as an untyped IDispatch object.
        /// </summary>
        [DispId(0x60011004)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateItem([In] int OlItemType);

        /// <summary>
        /// Returns the item with the given oid as an untyped IDispatch object.
        /// </summary>
        [DispId(0x60011005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetItemFromOid([In] int oid);

        /// <summary>
        /// Getter and setter share DispId 0x60011006 because they are the get and put halves of one
        /// COM property; VisitingCity works the same way.
        /// </summary>
        [DispId(0x60011006)]
        CityItem HomeCity
        {
            [DispId(0x60011006)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60011006)]
            set;
        }

        [DispId(0x60011008)]
        CityItem VisitingCity
        {
            [DispId(0x60011008)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60011008)]
            set;
        }

        /// <summary>
        /// CurrentCityIndex is read and written as an OlCurrentCity value under a single DispId.
        /// </summary>
        [DispId(0x6001100a)]
        [ComAliasName("PocketOutlook.OlCurrentCity")]
        OlCurrentCity CurrentCityIndex
        {
            [return: ComAliasName("PocketOutlook.OlCurrentCity")]
            [DispId(0x6001100a)]
            get;
            [param: In]
            [param: ComAliasName("PocketOutlook.OlCurrentCity")]
            [DispId(0x6001100a)]
            set;
        }

        [DispId(0x6001100c)]
        void ReceiveFromInfrared();

        [DispId(0x6001100d)]
        bool OutlookCompatible
        {
            [DispId(0x6001100d)]
            get;
        }

        [DispId(0x6001100e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeZone GetTimeZoneFromIndex([In] int cTimezone);

        /// <summary>
        /// Fills ptzInfo through an out struct for the given time-zone index, while
        /// GetTimeZoneFromIndex returns an interface instead.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x6001100f)]
        void GetTimeZoneInformationFromIndex([In] int cTimezone, out tag_TIME_ZONE_INFORMATION ptzInfo);

        [DispId(0x60011010)]
        IPOutlookApp Application
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60011010)]
            get;
        }

        /// <summary>
        /// Hidden helper that frees a BSTR on the native side; the string is marshalled as a BStr
        /// going in.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x60011011)]
        void SysFreeString([In]
     [MarshalAs(UnmanagedType.BStr)] string bstr);

        /// <summary>
        /// Converts between a DateTime and the tag_SYSTEMTIME struct, with the result written to an
        /// out parameter in both directions.
        /// </summary>
        [DispId(0x60011012)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void VariantTimeToSystemTime([In] DateTime date, out tag_SYSTEMTIME pst);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x60011013)]
        void SystemTimeToVariantTime([In] ref tag_SYSTEMTIME pst, out DateTime pDate);

        /// <summary>
        /// Returns the IMalloc allocator through an out parameter.
        /// </summary>
        [DispId(0x60021000)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetMalloc([MarshalAs(UnmanagedType.Interface)] out IMalloc ppMalloc);
    }
}
