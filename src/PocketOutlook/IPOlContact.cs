/*
 * Declares a COM interop contract that lets managed code read and write the fields of a contact
 * record held by an unmanaged object, and call Save, Delete, Copy and Display on it. The runtime
 * wraps the unmanaged object and routes each property access or method call across the COM
 * boundary. Strings cross as BSTRs, dates as OLE Automation dates, and enums as integers tagged
 * with type-library alias names. The type extends IContact, so an instance can be passed wherever
 * that interface is expected.
 */
using System;
using System.Runtime.InteropServices;

namespace PocketOutlook
{
    /// <summary>
    /// ComImport means no managed class implements this interface. Calls bind to an existing
    /// unmanaged object through the GUID below, which must match the interface the object exposes,
    /// or casting the object to this type fails with InvalidCastException. No InterfaceType
    /// attribute is given, so the interface is treated as dual, and declaration order fixes each
    /// member's vtable slot. Inserting, removing or reordering members shifts every later slot and
    /// sends calls to the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("62A7F71D-AD2B-43C8-A59A-7275AD6EA980")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPOlContact : IContact
    {
        /// <summary>
        /// The getter and setter share one DispId, which is how late-bound callers see a single
        /// property, while early-bound calls use two vtable slots, getter first. DateTime is
        /// marshaled as an OLE Automation DATE, not as ticks.
        /// </summary>
        System.DateTime Birthday { [DispId(1610743808)] get; [DispId(1610743808)] [param: In] set; }
        System.DateTime Anniversary { [DispId(1610743809)] get; [DispId(1610743809)] [param: In] set; }
        /// <summary>
        /// Each string property is marshaled as a BSTR. On get, the runtime copies the returned
        /// BSTR into a managed string and frees it. On set, it allocates a BSTR for the duration of
        /// the call, and a null string is passed as a null BSTR. DispIds rise by one per property
        /// from Birthday: 1610743808, then Anniversary 1610743809, then BusinessFaxNumber
        /// 1610743810.
        /// </summary>
        string BusinessFaxNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743810)] get; [DispId(1610743810)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string CompanyName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743811)] get; [DispId(1610743811)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Department { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743812)] get; [DispId(1610743812)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Email1Address { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743813)] get; [DispId(1610743813)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string MobileTelephoneNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743814)] get; [DispId(1610743814)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string OfficeLocation { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743815)] get; [DispId(1610743815)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string PagerNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743816)] get; [DispId(1610743816)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string BusinessTelephoneNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743817)] get; [DispId(1610743817)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string JobTitle { [return: MarshalAs(UnmanagedType.BStr)][DispId(1610743818)] get; [DispId(1610743818)] [param: In, MarshalAs(UnmanagedType.BStr)]set; }
        string HomeTelephoneNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743819)] get; [DispId(1610743819)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Email2Address { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743820)] get; [DispId(1610743820)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Spouse { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743821)] get; [DispId(1610743821)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Email3Address { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743822)] get; [DispId(1610743822)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Home2TelephoneNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743823)] get; [DispId(1610743823)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string HomeFaxNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743824)] get; [DispId(1610743824)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string CarTelephoneNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743825)] get; [DispId(1610743825)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string AssistantName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743826)] get; [DispId(1610743826)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string AssistantTelephoneNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743827)] get; [DispId(1610743827)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Children { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743828)] get; [DispId(1610743828)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Categories { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743829)] get; [DispId(1610743829)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string WebPage { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743830)] get; [DispId(1610743830)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Business2TelephoneNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743831)] get; [DispId(1610743831)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Title { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743832)] get; [DispId(1610743832)] [param: In, MarshalAs(UnmanagedType.BStr)]set; }
        string FirstName { [return: MarshalAs(UnmanagedType.BStr)][DispId(1610743833)] get; [DispId(1610743833)] [param: In, MarshalAs(UnmanagedType.BStr)]set; }
        string MiddleName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743834)] get; [DispId(1610743834)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string LastName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743835)] get; [DispId(1610743835)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Suffix { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743836)] get; [DispId(1610743836)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The home, other and business addresses each take five consecutive properties in the same
        /// order (street, city, state, postal code, country), using DispIds 1610743837 through
        /// 1610743851.
        /// </summary>
        string HomeAddressStreet { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743837)] get; [DispId(1610743837)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string HomeAddressCity { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743838)] get; [DispId(1610743838)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string HomeAddressState { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743839)] get; [DispId(1610743839)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string HomeAddressPostalCode { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743840)] get; [DispId(1610743840)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string HomeAddressCountry { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743841)] get; [DispId(1610743841)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string OtherAddressStreet { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743842)] get; [DispId(1610743842)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string OtherAddressCity { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743843)] get; [DispId(1610743843)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string OtherAddressState { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743844)] get; [DispId(1610743844)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string OtherAddressPostalCode { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743845)] get; [DispId(1610743845)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string OtherAddressCountry { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743846)] get; [DispId(1610743846)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string BusinessAddressStreet { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743847)] get; [DispId(1610743847)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string BusinessAddressCity { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743848)] get; [DispId(1610743848)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string BusinessAddressState { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743849)] get; [DispId(1610743849)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string BusinessAddressPostalCode { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743850)] get; [DispId(1610743850)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string BusinessAddressCountry { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743851)] get; [DispId(1610743851)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string RadioTelephoneNumber { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743852)] get; [DispId(1610743852)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string FileAs { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743853)] get; [DispId(1610743853)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string Body { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743854)] get; [DispId(1610743854)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string YomiCompanyName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743855)] get; [DispId(1610743855)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string YomiFirstName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743856)] get; [DispId(1610743856)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string YomiLastName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743857)] get; [DispId(1610743857)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Methods follow the properties in vtable order. Their DispIds jump from 1610743857 to
        /// 1610743908, so a member's id cannot be worked out by counting the properties before it.
        /// </summary>
        [DispId(1610743908)]
        void Save();
        [DispId(1610743909)]
        void Delete();
        /// <summary>
        /// The result is marshaled as an interface pointer and wrapped as an IContact. To reach the
        /// contact fields declared here, cast the result to IPOlContact, which makes the runtime
        /// query the object for this GUID.
        /// </summary>
        [DispId(1610743910)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IContact Copy();
        [DispId(1610743911)]
        void Display();
        /// <summary>
        /// ObjectId has only a getter, so it takes a single vtable slot.
        /// </summary>
        int ObjectId { [DispId(1610743912)] get; }
        /// <summary>
        /// BodyInk is declared as two hidden methods rather than a property, sharing DispId
        /// 1610743913. The setter comes first, so its vtable slot precedes the getter's, which is
        /// the reverse of the property pattern above. Swapping the two declarations would swap the
        /// native calls. [In] ref passes the caller's struct by address as input.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1610743913)]
        void set_BodyInk([In] ref tag_CEBLOB pcebl);
        /// <summary>
        /// The getter returns the struct by value, so the caller receives its own copy of the field
        /// values.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1610743913)]
        tag_CEBLOB get_BodyInk();
        /// <summary>
        /// Application is read-only and returns an interface pointer that the runtime wraps as
        /// IPOutlookApp.
        /// </summary>
        IPOutlookApp Application { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1610743915)] get; }
        /// <summary>
        /// ComAliasName records the enum's type-library alias while the value crosses as its
        /// underlying integer. DispIds from here start a second run at 1610809344 and rise by one
        /// per property.
        /// </summary>
        OlFidelity BodyFidelity { [return: ComAliasName("PocketOutlook.OlFidelity")] [DispId(1610809344)] get; [DispId(1610809344)] [param: In, ComAliasName("PocketOutlook.OlFidelity")] set; }
        string InstantMessagingAddress { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610809345)] get; [DispId(1610809345)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// FlagStatus is marshaled the same way as BodyFidelity, as an integer under its enum
        /// alias.
        /// </summary>
        OlFlagStatus FlagStatus { [return: ComAliasName("PocketOutlook.OlFlagStatus")] [DispId(1610809346)] get; [DispId(1610809346)] [param: In, ComAliasName("PocketOutlook.OlFlagStatus")] set; }
        string FlagRequest { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610809347)] get; [DispId(1610809347)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// FlagDueBy uses the same DATE conversion as Birthday and Anniversary.
        /// </summary>
        System.DateTime FlagDueBy { [DispId(1610809348)] get; [DispId(1610809348)] [param: In] set; }
    }
}
