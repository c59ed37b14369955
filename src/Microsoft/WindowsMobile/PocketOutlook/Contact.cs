using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.WindowsCE;
using System.Drawing;
using System.Security.Permissions;
using PocketOutlookInterop;

namespace Microsoft.WindowsMobile.PocketOutlook
{
	/// <summary>
	/// Represents a contact in the Pocket Outlook Contact folder.
	/// </summary>
	/// <include file='Includes.xml' path='PocketOutlook/Contact/Class/*' />
	public class Contact : PimItem
	{
		private bool attributesLoaded;
		private string firstName;
		private string middleName;
		private string lastName;
		private string companyName;
		private string jobTitle;
		private string email1Address;
		private string businessTelephoneNumber;
		private string homeTelephoneNumber;
		private string mobileTelephoneNumber;
		private string businessFaxNumber;
		private string businessAddressStreet;
		private string businessAddressCity;
		private string businessAddressState;
		private string businessAddressPostalCode;
		private string businessAddressCountry;
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Constructor/*' />
		public Contact() : this((Folder)PimInterop.GetContactFolder())
		{
			isAdded = false;
			PimInterop.Retain();
			stale = true;
		}
		internal Contact(Folder folder)
			: base(folder)
		{
			if (folder.FolderKind != FolderKinds.ItemClass.Contacts)
				throw new ArgumentException(TextHelper.DecodeBase64Unicode("QwBhAG4AbgBvAHQAIABjAHIAZQBhAHQAZQAgAGEAIABjAG8AbgB0AGEAYwB0ACAAaQBuACAAYQAgAG4AbwBuAC0AYwBvAG4AdABhAGMAdAAgAGYAbwBsAGQAZQByAA=="));
			IntPtr hContact = IntPtr.Zero;

			int result = ContactNative.CreateItem(folder.StorePointer, ref hContact);

			SetItemPointer(hContact);

			PimInterop.CheckHResultAndRelease(result, GetItemPointer());

			itemId = new ItemId(GetItemPointer());

		}
		internal Contact(Folder folder, IntPtr contactPointer)
			: base(folder, contactPointer)
		{
			if (folder.FolderKind != FolderKinds.ItemClass.Contacts)
				throw new ArgumentException(TextHelper.DecodeBase64Unicode("QwBhAG4AbgBvAHQAIABjAHIAZQBhAHQAZQAgAGEAIABjAG8AbgB0AGEAYwB0ACAAaQBuACAAYQAgAG4AbwBuAC0AYwBvAG4AdABhAGMAdAAgAGYAbwBsAGQAZQByAA=="));
		}
		/// <summary>
		/// Creates a new contact object from an existing ItemId.
		/// </summary>
		/// <param name="itemId">An ItemId object indicating the Contact item to open.</param>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Constructor/*[@name="itemId"]/*' />
		public Contact(ItemId itemId) : base(itemId, FolderKinds.ItemClass.Contacts)
		{
			PimInterop.Retain();
			stale = true;
		}

		/// <summary>
		/// Occurs when the FirstName property is changed on this contact object.
		/// </summary>
		public event EventHandler FirstNameChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("RgBpAHIAcwB0AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("RgBpAHIAcwB0AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA="), value);
			}
		}

		/// <summary>
		/// Occurs when the GovernmentId property is changed on this contact object.
		/// </summary>
		public event EventHandler GovernmentIdChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("RwBvAHYAZQByAG4AbQBlAG4AdABJAGQAQwBoAGEAbgBnAGUAZAA="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("RwBvAHYAZQByAG4AbQBlAG4AdABJAGQAQwBoAGEAbgBnAGUAZAA="), value);
			}
		}

		/// <summary>
		/// Occurs when the Manager property is changed on this contact object.
		/// </summary>
		public event EventHandler ManagerChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("TQBhAG4AYQBnAGUAcgBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("TQBhAG4AYQBnAGUAcgBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the MiddleName property is changed on this contact object.
		/// </summary>
		public event EventHandler MiddleNameChanged
		{
			add
			{
				GetEvents().AddHandler("MiddleNameChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("MiddleNameChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the LastName property is changed on this contact object.
		/// </summary>
		public event EventHandler LastNameChanged
		{
			add
			{
				GetEvents().AddHandler("LastNameChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("LastNameChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the RingTone property is changed on this contact object.
		/// </summary>
		public event EventHandler RingToneChanged
		{
			add
			{
				GetEvents().AddHandler("RingToneChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("RingToneChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the Suffix property is changed on this contact object.
		/// </summary>
		public event EventHandler SuffixChanged
		{
			add
			{
				GetEvents().AddHandler("SuffixChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("SuffixChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the Title property is changed on this contact object.
		/// </summary>
		public event EventHandler TitleChanged
		{
			add
			{
				GetEvents().AddHandler("TitleChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("TitleChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the YomiFirstName property is changed on this contact object.
		/// </summary>
		public event EventHandler YomiFirstNameChanged
		{
			add
			{
				GetEvents().AddHandler("YomiFirstNameChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("YomiFirstNameChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the YomiLastName property is changed on this contact object.
		/// </summary>
		public event EventHandler YomiLastNameChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("WQBvAG0AaQBMAGEAcwB0AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("WQBvAG0AaQBMAGEAcwB0AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA="), value);
			}
		}

		/// <summary>
		/// Occurs when the FileAs property is changed on this contact object.
		/// </summary>
		public event EventHandler FileAsChanged
		{
			add
			{
				GetEvents().AddHandler(Resources.GetString(Resources.FileAsChangedEvent), value);
			}
			remove
			{
				GetEvents().RemoveHandler(Resources.GetString(Resources.FileAsChangedEvent), value);
			}
		}

		/// <summary>
		/// Occurs when the Nickname property is changed on this contact object.
		/// </summary>
		public event EventHandler NicknameChanged
		{
			add
			{
				GetEvents().AddHandler("NicknameChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("NicknameChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the JobTitle property is changed on this contact object.
		/// </summary>
		public event EventHandler JobTitleChanged
		{
			add
			{
				GetEvents().AddHandler("JobTitleChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("JobTitleChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the CompanyName property is changed on this contact object.
		/// </summary>
		public event EventHandler CompanyNameChanged
		{
			add
			{
				GetEvents().AddHandler("CompanyNameChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("CompanyNameChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the CustomerId property is changed on this contact object.
		/// </summary>
		public event EventHandler CustomerIdChanged
		{
			add
			{
				GetEvents().AddHandler("CustomerIdChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("CustomerIdChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the YomiCompanyName property is changed on this contact object.
		/// </summary>
		public event EventHandler YomiCompanyNameChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("WQBvAG0AaQBDAG8AbQBwAGEAbgB5AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("WQBvAG0AaQBDAG8AbQBwAGEAbgB5AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA="), value);
			}
		}

		/// <summary>
		/// Occurs when the Department property is changed on this contact object.
		/// </summary>
		public event EventHandler DepartmentChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("RABlAHAAYQByAHQAbQBlAG4AdABDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("RABlAHAAYQByAHQAbQBlAG4AdABDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the Spouse property is changed on this contact object.
		/// </summary>
		public event EventHandler SpouseChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("UwBwAG8AdQBzAGUAQwBoAGEAbgBnAGUAZAA="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("UwBwAG8AdQBzAGUAQwBoAGEAbgBnAGUAZAA="), value);
			}
		}

		/// <summary>
		/// Occurs when the Children property is changed on this contact object.
		/// </summary>
		public event EventHandler ChildrenChanged
		{
			add
			{
				GetEvents().AddHandler("ChildrenChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("ChildrenChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the BusinessTelephoneNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler BusinessTelephoneNumberChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA"), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA"), value);
			}
		}

		/// <summary>
		/// Occurs when the Business2TelephoneNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler Business2TelephoneNumberChanged
		{
			add
			{
				GetEvents().AddHandler("Business2TelephoneNumberChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("Business2TelephoneNumberChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the BusinessFaxNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler BusinessFaxNumberChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEYAYQB4AE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA"), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEYAYQB4AE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA"), value);
			}
		}

		/// <summary>
		/// Occurs when the CarTelephoneNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler CarTelephoneNumberChanged
		{
			add
			{
				GetEvents().AddHandler("CarTelephoneNumberChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("CarTelephoneNumberChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the CompanyTelephoneNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler CompanyTelephoneNumberChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("QwBvAG0AcABhAG4AeQBUAGUAbABlAHAAaABvAG4AZQBOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("QwBvAG0AcABhAG4AeQBUAGUAbABlAHAAaABvAG4AZQBOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the HomeTelephoneNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler HomeTelephoneNumberChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBUAGUAbABlAHAAaABvAG4AZQBOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBUAGUAbABlAHAAaABvAG4AZQBOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the HomeFaxNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler HomeFaxNumberChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBGAGEAeABOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBGAGEAeABOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the Home2TelephoneNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler Home2TelephoneNumberChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQAyAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA"), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQAyAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA"), value);
			}
		}

		/// <summary>
		/// Occurs when the MobileTelephoneNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler MobileTelephoneNumberChanged
		{
			add
			{
				GetEvents().AddHandler("MobileTelephoneNumberChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("MobileTelephoneNumberChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the PagerNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler PagerNumberChanged
		{
			add
			{
				GetEvents().AddHandler("PagerNumberChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("PagerNumberChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the AssistantTelephoneNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler AssistantTelephoneNumberChanged
		{
			add
			{
				GetEvents().AddHandler("AssistantTelephoneNumberChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("AssistantTelephoneNumberChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the RadioTelephoneNumber property is changed on this contact object.
		/// </summary>
		public event EventHandler RadioTelephoneNumberChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("UgBhAGQAaQBvAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA"), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("UgBhAGQAaQBvAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA"), value);
			}
		}

		/// <summary>
		/// Occurs when the AssistantName property is changed on this contact object.
		/// </summary>
		public event EventHandler AssistantNameChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("QQBzAHMAaQBzAHQAYQBuAHQATgBhAG0AZQBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("QQBzAHMAaQBzAHQAYQBuAHQATgBhAG0AZQBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the Body property is changed on this contact object.
		/// </summary>
		public event EventHandler BodyChanged
		{
			add
			{
				GetEvents().AddHandler("BodyChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("BodyChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the Categories property is changed on this contact object.
		/// </summary>
		public event EventHandler CategoriesChanged
		{
			add
			{
				GetEvents().AddHandler("CategoriesChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("CategoriesChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the Email1Address property is changed on this contact object.
		/// </summary>
		public event EventHandler Email1AddressChanged
		{
			add
			{

				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADEAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADEAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the Email2Address property is changed on this contact object.
		/// </summary>
		public event EventHandler Email2AddressChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADIAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADIAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the Email3Address property is changed on this contact object.
		/// </summary>
		public event EventHandler Email3AddressChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADMAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADMAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the IM1Address property is changed on this contact object.
		/// </summary>
		public event EventHandler IM1AddressChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SQBNADEAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SQBNADEAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the IM2Address property is changed on this contact object.
		/// </summary>
		public event EventHandler IM2AddressChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SQBNADIAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SQBNADIAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the IM3Address property is changed on this contact object.
		/// </summary>
		public event EventHandler IM3AddressChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SQBNADMAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SQBNADMAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the OfficeLocation property is changed on this contact object.
		/// </summary>
		public event EventHandler OfficeLocationChanged
		{
			add
			{
				GetEvents().AddHandler("OfficeLocationChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("OfficeLocationChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the WebPage property is changed on this contact object.
		/// </summary>
		public event EventHandler WebPageChanged
		{
			add
			{
				GetEvents().AddHandler("WebPageChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("WebPageChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the AccountName property is changed on this contact object.
		/// </summary>
		public event EventHandler AccountNameChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("QQBjAGMAbwB1AG4AdABOAGEAbQBlAEMAaABhAG4AZwBlAGQA"), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("QQBjAGMAbwB1AG4AdABOAGEAbQBlAEMAaABhAG4AZwBlAGQA"), value);
			}
		}

		/// <summary>
		/// Occurs when the Anniversary property is changed on this contact object.
		/// </summary>
		public event EventHandler AnniversaryChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("QQBuAG4AaQB2AGUAcgBzAGEAcgB5AEMAaABhAG4AZwBlAGQA"), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("QQBuAG4AaQB2AGUAcgBzAGEAcgB5AEMAaABhAG4AZwBlAGQA"), value);
			}
		}

		/// <summary>
		/// Occurs when the Birthday property is changed on this contact object.
		/// </summary>
		public event EventHandler BirthdayChanged
		{
			add
			{
				GetEvents().AddHandler("BirthdayChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("BirthdayChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the Picture property is changed on this contact object.
		/// </summary>
		public event EventHandler PictureChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("UABpAGMAdAB1AHIAZQBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("UABpAGMAdAB1AHIAZQBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the HomeAddressStreet property is changed on this contact object.
		/// </summary>
		public event EventHandler HomeAddressStreetChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFMAdAByAGUAZQB0AEMAaABhAG4AZwBlAGQA"), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFMAdAByAGUAZQB0AEMAaABhAG4AZwBlAGQA"), value);
			}
		}

		/// <summary>
		/// Occurs when the HomeAddressCity property is changed on this contact object.
		/// </summary>
		public event EventHandler HomeAddressCityChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAEMAaQB0AHkAQwBoAGEAbgBnAGUAZAA="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAEMAaQB0AHkAQwBoAGEAbgBnAGUAZAA="), value);
			}
		}

		/// <summary>
		/// Occurs when the HomeAddressState property is changed on this contact object.
		/// </summary>
		public event EventHandler HomeAddressStateChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFMAdABhAHQAZQBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFMAdABhAHQAZQBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the HomeAddressPostalCode property is changed on this contact object.
		/// </summary>
		public event EventHandler HomeAddressPostalCodeChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFAAbwBzAHQAYQBsAEMAbwBkAGUAQwBoAGEAbgBnAGUAZAA="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFAAbwBzAHQAYQBsAEMAbwBkAGUAQwBoAGEAbgBnAGUAZAA="), value);
			}
		}

		/// <summary>
		/// Occurs when the HomeAddressCountry property is changed on this contact object.
		/// </summary>
		public event EventHandler HomeAddressCountryChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAEMAbwB1AG4AdAByAHkAQwBoAGEAbgBnAGUAZAA="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAEMAbwB1AG4AdAByAHkAQwBoAGEAbgBnAGUAZAA="), value);
			}
		}

		/// <summary>
		/// Occurs when the BusinessAddressStreet property is changed on this contact object.
		/// </summary>
		public event EventHandler BusinessAddressStreetChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAUwB0AHIAZQBlAHQAQwBoAGEAbgBnAGUAZAA="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAUwB0AHIAZQBlAHQAQwBoAGEAbgBnAGUAZAA="), value);
			}
		}

		/// <summary>
		/// Occurs when the BusinessAddressCity property is changed on this contact object.
		/// </summary>
		public event EventHandler BusinessAddressCityChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAQwBpAHQAeQBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAQwBpAHQAeQBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the BusinessAddressState property is changed on this contact object.
		/// </summary>
		public event EventHandler BusinessAddressStateChanged
		{
			add
			{
				GetEvents().AddHandler("BusinessAddressStateChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("BusinessAddressStateChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the BusinessAddressPostalCode property is changed on this contact object.
		/// </summary>
		public event EventHandler BusinessAddressPostalCodeChanged
		{
			add
			{
				GetEvents().AddHandler("BusinessAddressPostalCodeChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("BusinessAddressPostalCodeChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the BusinessAddressCountry property is changed on this contact object.
		/// </summary>
		public event EventHandler BusinessAddressCountryChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAQwBvAHUAbgB0AHIAeQBDAGgAYQBuAGcAZQBkAA=="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAQwBvAHUAbgB0AHIAeQBDAGgAYQBuAGcAZQBkAA=="), value);
			}
		}

		/// <summary>
		/// Occurs when the OtherAddressStreet property is changed on this contact object.
		/// </summary>
		public event EventHandler OtherAddressStreetChanged
		{
			add
			{
				GetEvents().AddHandler(TextHelper.DecodeBase64Unicode("TwB0AGgAZQByAEEAZABkAHIAZQBzAHMAUwB0AHIAZQBlAHQAQwBoAGEAbgBnAGUAZAA="), value);
			}
			remove
			{
				GetEvents().RemoveHandler(TextHelper.DecodeBase64Unicode("TwB0AGgAZQByAEEAZABkAHIAZQBzAHMAUwB0AHIAZQBlAHQAQwBoAGEAbgBnAGUAZAA="), value);
			}
		}

		/// <summary>
		/// Occurs when the OtherAddressCity property is changed on this contact object.
		/// </summary>
		public event EventHandler OtherAddressCityChanged
		{
			add
			{
				GetEvents().AddHandler("OtherAddressCityChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("OtherAddressCityChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the OtherAddressState property is changed on this contact object.
		/// </summary>
		public event EventHandler OtherAddressStateChanged
		{
			add
			{
				GetEvents().AddHandler("OtherAddressStateChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("OtherAddressStateChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the OtherAddressPostalCode property is changed on this contact object.
		/// </summary>
		public event EventHandler OtherAddressPostalCodeChanged
		{
			add
			{
				GetEvents().AddHandler("OtherAddressPostalCodeChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("OtherAddressPostalCodeChanged", value);
			}
		}

		/// <summary>
		/// Occurs when the OtherAddressCountry property is changed on this contact object.
		/// </summary>
		public event EventHandler OtherAddressCountryChanged
		{
			add
			{
				GetEvents().AddHandler("OtherAddressCountryChanged", value);
			}
			remove
			{
				GetEvents().RemoveHandler("OtherAddressCountryChanged", value);
			}
		}

		/// <summary>
		/// Gets or sets the first name associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the first name to associate with the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/FirstName/*' />
		public string FirstName
		{
			get
			{
				if (firstName == null && !attributesLoaded)
					LoadAllAttributes();
				return firstName;
			}
			set
			{
				SetAttribute((int)ContactProperty.FirstName, value);
				firstName = value;
				if (GetEvents()[TextHelper.DecodeBase64Unicode("RgBpAHIAcwB0AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA=")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("RgBpAHIAcwB0AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA=")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the middle name associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the middle name to associate with the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/MiddleName/*' />
		public string MiddleName
		{
			get
			{
				if (middleName == null && !attributesLoaded)
					LoadAllAttributes();
				return middleName;
			}
			set
			{
				SetAttribute((int)ContactProperty.MiddleName, value);
				middleName = value;
				if (GetEvents()["MiddleNameChanged"] != null)
					((EventHandler)GetEvents()["MiddleNameChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the last name associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the last name to associate with the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/LastName/*' />
		public string LastName
		{
			get
			{
				if (lastName == null && !attributesLoaded)
					LoadAllAttributes();
				return lastName;
			}
			set
			{
				SetAttribute((int)ContactProperty.LastName, value);
				lastName = value;
				if (GetEvents()["LastNameChanged"] != null)
					((EventHandler)GetEvents()["LastNameChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the suffix associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the suffix to associate with the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Suffix/*' />
		public string Suffix
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Suffix);
			}
			set
			{
				SetAttribute((int)ContactProperty.Suffix, value);
				if (GetEvents()["SuffixChanged"] != null)
					((EventHandler)GetEvents()["SuffixChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the title associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the title to associate with the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Title/*' />
		public string Title
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Title);
			}
			set
			{
				SetAttribute((int)ContactProperty.Title, value);
				if (GetEvents()["TitleChanged"] != null)
					((EventHandler)GetEvents()["TitleChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the yomi first name associated with the Contact object.
		/// </summary>
		/// <value>A String value(containing at most 64 characters) indicating
		/// the yomi first name to associate with the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/YomiFirstName/*' />
		public string YomiFirstName
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.YomiFirstName);
			}
			set
			{
				SetAttribute((int)ContactProperty.YomiFirstName, value);
				if (GetEvents()["YomiFirstNameChanged"] != null)
					((EventHandler)GetEvents()["YomiFirstNameChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the yomi last name associated with the Contact object.
		/// </summary>
		/// <value>A String value(containing at most 64 characters) indicating
		/// the yomi last name to associate with the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/YomiLastName/*' />
		public string YomiLastName
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.YomiLastName);
			}
			set
			{
				SetAttribute((int)ContactProperty.YomiLastName, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("WQBvAG0AaQBMAGEAcwB0AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA=")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("WQBvAG0AaQBMAGEAcwB0AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA=")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the file as string for the contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the "file as" to be used with the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/FileAs/*' />
		public string FileAs
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.FileAs);
			}
			set
			{
				SetAttribute((int)ContactProperty.FileAs, value);
				if (GetEvents()[Resources.GetString(Resources.FileAsChangedEvent)] != null)
					((EventHandler)GetEvents()[Resources.GetString(Resources.FileAsChangedEvent)])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the nickname to be used with the contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the nickname to be associated with the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Nickname/*' />
		public string Nickname
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Nickname);
			}
			set
			{
				SetAttribute((int)ContactProperty.Nickname, value);
				if (GetEvents()["NicknameChanged"] != null)
					((EventHandler)GetEvents()["NicknameChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Job title of the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the Job title
		/// to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/JobTitle/*' />
		public string JobTitle
		{
			get
			{
				if (jobTitle == null && !attributesLoaded)
					LoadAllAttributes();
				return jobTitle;
			}
			set
			{
				SetAttribute((int)ContactProperty.JobTitle, value);
				jobTitle = value;
				if (GetEvents()["JobTitleChanged"] != null)
					((EventHandler)GetEvents()["JobTitleChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Company name associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the Company name
		/// to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/CompanyName/*' />
		public string CompanyName
		{
			get
			{
				if (companyName == null && !attributesLoaded)
					LoadAllAttributes();
				return companyName;
			}
			set
			{
				SetAttribute((int)ContactProperty.CompanyName, value);
				companyName = value;
				if (GetEvents()["CompanyNameChanged"] != null)
					((EventHandler)GetEvents()["CompanyNameChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the yomi company name associated with the Contact object.
		/// </summary>
		/// <value>A String value indicating the yomi company name
		/// to be associated with the contact.
		/// </value>
		public string YomiCompanyName
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.YomiCompanyName);
			}
			set
			{
				SetAttribute((int)ContactProperty.YomiCompanyName, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("WQBvAG0AaQBDAG8AbQBwAGEAbgB5AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA=")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("WQBvAG0AaQBDAG8AbQBwAGEAbgB5AE4AYQBtAGUAQwBoAGEAbgBnAGUAZAA=")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the department associated with the Contact object.
		/// </summary>
		/// <value>A String value indicating the department
		/// to be associated with the contact.
		/// </value>
		public string Department
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Department);
			}
			set
			{
				SetAttribute((int)ContactProperty.Department, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("RABlAHAAYQByAHQAbQBlAG4AdABDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("RABlAHAAYQByAHQAbQBlAG4AdABDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the customer ID associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the customer ID
		/// to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/CustomerId/*' />
		public string CustomerId
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.CustomerId);
			}
			set
			{
				SetAttribute((int)ContactProperty.CustomerId, value);
				if (GetEvents()["CustomerIdChanged"] != null)
					((EventHandler)GetEvents()["CustomerIdChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the government ID associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the government ID
		/// to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/GovernmentId/*' />
		public string GovernmentId
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.GovernmentId);
			}
			set
			{
				SetAttribute((int)ContactProperty.GovernmentId, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("RwBvAHYAZQByAG4AbQBlAG4AdABJAGQAQwBoAGEAbgBnAGUAZAA=")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("RwBvAHYAZQByAG4AbQBlAG4AdABJAGQAQwBoAGEAbgBnAGUAZAA=")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the name of the Manager for the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the Managers name
		/// the contact reports to.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Manager/*' />
		public string Manager
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Manager);
			}
			set
			{
				SetAttribute((int)ContactProperty.Manager, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("TQBhAG4AYQBnAGUAcgBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("TQBhAG4AYQBnAGUAcgBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the name of the Account for the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the account
		/// the contact is associated with.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/AccountName/*' />
		public string AccountName
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.AccountName);
			}
			set
			{
				SetAttribute((int)ContactProperty.AccountName, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("QQBjAGMAbwB1AG4AdABOAGEAbQBlAEMAaABhAG4AZwBlAGQA")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("QQBjAGMAbwB1AG4AdABOAGEAbQBlAEMAaABhAG4AZwBlAGQA")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the IM1 address for the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the instant
		/// message address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/IM1Address/*' />
		public string IM1Address
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.IM1Address);
			}
			set
			{
				SetAttribute((int)ContactProperty.IM1Address, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SQBNADEAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SQBNADEAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the IM2 address for the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the instant
		/// message address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/IM2Address/*' />
		public string IM2Address
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.IM2Address);
			}
			set
			{
				SetAttribute((int)ContactProperty.IM2Address, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SQBNADIAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SQBNADIAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the IM3 address for the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the instant
		/// message address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/IM3Address/*' />
		public string IM3Address
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.IM3Address);
			}
			set
			{
				SetAttribute((int)ContactProperty.IM3Address, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SQBNADMAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SQBNADMAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the office locaction for the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the office locaction
		/// to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/OfficeLocation/*' />
		public string OfficeLocation
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.OfficeLocation);
			}
			set
			{
				SetAttribute((int)ContactProperty.OfficeLocation, value);
				if (GetEvents()["OfficeLocationChanged"] != null)
					((EventHandler)GetEvents()["OfficeLocationChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the spouce name associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the spouce name
		/// to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Spouse/*' />
		public string Spouse
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Spouse);
			}
			set
			{
				SetAttribute((int)ContactProperty.Spouse, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("UwBwAG8AdQBzAGUAQwBoAGEAbgBnAGUAZAA=")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("UwBwAG8AdQBzAGUAQwBoAGEAbgBnAGUAZAA=")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the name of the Contact object's childern.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the childerns names
		/// to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Children/*' />
		public string Children
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Children);
			}
			set
			{
				SetAttribute((int)ContactProperty.Children, value);
				if (GetEvents()["ChildrenChanged"] != null)
					((EventHandler)GetEvents()["ChildrenChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Business Phone number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the Business Phone number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/BusinessTelephoneNumber/*' />
		public string BusinessTelephoneNumber
		{
			get
			{
				if (businessTelephoneNumber == null && !attributesLoaded)
					LoadAllAttributes();
				return businessTelephoneNumber;
			}
			set
			{
				SetAttribute((int)ContactProperty.BusinessTelephoneNumber, value);
				businessTelephoneNumber = value;
				if (GetEvents()[TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Business2 Phone number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the Business2 Phone number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Business2TelephoneNumber/*' />
		public string Business2TelephoneNumber
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Business2TelephoneNumber);
			}
			set
			{
				SetAttribute((int)ContactProperty.Business2TelephoneNumber, value);
				if (GetEvents()["Business2TelephoneNumberChanged"] != null)
					((EventHandler)GetEvents()["Business2TelephoneNumberChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Business Fax number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the Business Fax number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/BusinessFaxNumber/*' />
		public string BusinessFaxNumber
		{
			get
			{
				if (businessFaxNumber == null && !attributesLoaded)
					LoadAllAttributes();
				return businessFaxNumber;
			}
			set
			{
				SetAttribute((int)ContactProperty.BusinessFaxNumber, value);
				businessFaxNumber = value;
				if (GetEvents()[TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEYAYQB4AE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEYAYQB4AE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Car Phone number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the Car Phone number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/CarTelephoneNumber/*' />
		public string CarTelephoneNumber
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.CarTelephoneNumber);
			}
			set
			{
				SetAttribute((int)ContactProperty.CarTelephoneNumber, value);
				if (GetEvents()["CarTelephoneNumberChanged"] != null)
					((EventHandler)GetEvents()["CarTelephoneNumberChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the company main phone number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the company main phone number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/CompanyTelephoneNumber/*' />
		public string CompanyTelephoneNumber
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.CompanyTelephoneNumber);
			}
			set
			{
				SetAttribute((int)ContactProperty.CompanyTelephoneNumber, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("QwBvAG0AcABhAG4AeQBUAGUAbABlAHAAaABvAG4AZQBOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("QwBvAG0AcABhAG4AeQBUAGUAbABlAHAAaABvAG4AZQBOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Home Phone number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the Home Phone number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/HomeTelephoneNumber/*' />
		public string HomeTelephoneNumber
		{
			get
			{
				if (homeTelephoneNumber == null && !attributesLoaded)
					LoadAllAttributes();
				return homeTelephoneNumber;
			}
			set
			{
				SetAttribute((int)ContactProperty.HomeTelephoneNumber, value);
				homeTelephoneNumber = value;
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBUAGUAbABlAHAAaABvAG4AZQBOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBUAGUAbABlAHAAaABvAG4AZQBOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Home2 Phone number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the Home2 Phone number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Home2TelephoneNumber/*' />
		public string Home2TelephoneNumber
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Home2TelephoneNumber);
			}
			set
			{
				SetAttribute((int)ContactProperty.Home2TelephoneNumber, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQAyAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQAyAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Home Fax number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the Home Fax number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/HomeFaxNumber/*' />
		public string HomeFaxNumber
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.HomeFaxNumber);
			}
			set
			{
				SetAttribute((int)ContactProperty.HomeFaxNumber, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBGAGEAeABOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBGAGEAeABOAHUAbQBiAGUAcgBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the pager number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the pager number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/PagerNumber/*' />
		public string PagerNumber
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.PagerNumber);
			}
			set
			{
				SetAttribute((int)ContactProperty.PagerNumber, value);
				if (GetEvents()["PagerNumberChanged"] != null)
					((EventHandler)GetEvents()["PagerNumberChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Assistant Phone number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the Assistant Phone number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/AssistantTelephoneNumber/*' />
		public string AssistantTelephoneNumber
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.AssistantTelephoneNumber);
			}
			set
			{
				SetAttribute((int)ContactProperty.AssistantTelephoneNumber, value);
				if (GetEvents()["AssistantTelephoneNumberChanged"] != null)
					((EventHandler)GetEvents()["AssistantTelephoneNumberChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Radio Phone number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the Radio Phone number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/RadioTelephoneNumber/*' />
		public string RadioTelephoneNumber
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.RadioTelephoneNumber);
			}
			set
			{
				SetAttribute((int)ContactProperty.RadioTelephoneNumber, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("UgBhAGQAaQBvAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("UgBhAGQAaQBvAFQAZQBsAGUAcABoAG8AbgBlAE4AdQBtAGIAZQByAEMAaABhAG4AZwBlAGQA")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the name of the assistant associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the name
		/// of the assistant.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/AssistantName/*' />
		public string AssistantName
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.AssistantName);
			}
			set
			{
				SetAttribute((int)ContactProperty.AssistantName, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("QQBzAHMAaQBzAHQAYQBuAHQATgBhAG0AZQBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("QQBzAHMAaQBzAHQAYQBuAHQATgBhAG0AZQBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the body text for the Contact object.
		/// </summary>
		/// <value>A String value indicating the body text
		/// to be associated with the contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Body/*' />
		public string Body
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Body);
			}
			set
			{
				SetAttribute((int)ContactProperty.Body, value);
				if (GetEvents()["BodyChanged"] != null)
					((EventHandler)GetEvents()["BodyChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the categories associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating  the categories
		/// the contact is associated with, each item is separated by a semicolon (';').
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Categories/*' />
		public string Categories
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Categories);
			}
			set
			{
				SetAttribute((int)ContactProperty.Categories, value);
				if (GetEvents()["CategoriesChanged"] != null)
					((EventHandler)GetEvents()["CategoriesChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the first email address associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// an email address for the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Email1Address/*' />
		public string Email1Address
		{
			get
			{
				if (email1Address == null && !attributesLoaded)
					LoadAllAttributes();
				return email1Address;
			}
			set
			{
				SetAttribute((int)ContactProperty.Email1Address, value);
				email1Address = value;
				if (GetEvents()[TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADEAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADEAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the second email address associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// an email address for the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Email2Address/*' />
		public string Email2Address
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Email2Address);
			}
			set
			{
				SetAttribute((int)ContactProperty.Email2Address, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADIAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADIAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the third email address associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// an email address for the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Email3Address/*' />
		public string Email3Address
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.Email3Address);
			}
			set
			{
				SetAttribute((int)ContactProperty.Email3Address, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADMAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("RQBtAGEAaQBsADMAQQBkAGQAcgBlAHMAcwBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the ring tone associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the ring tone for the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/RingTone/*' />
		public string RingTone
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.RingTone);
			}
			set
			{
				SetAttribute((int)ContactProperty.RingTone, value);
				if (GetEvents()["RingToneChanged"] != null)
					((EventHandler)GetEvents()["RingToneChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the home address street associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the street
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/HomeAddressStreet/*' />
		public string HomeAddressStreet
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.HomeAddressStreet);
			}
			set
			{
				SetAttribute((int)ContactProperty.HomeAddressStreet, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFMAdAByAGUAZQB0AEMAaABhAG4AZwBlAGQA")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFMAdAByAGUAZQB0AEMAaABhAG4AZwBlAGQA")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the home address city associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the city
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/HomeAddressCity/*' />
		public string HomeAddressCity
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.HomeAddressCity);
			}
			set
			{
				SetAttribute((int)ContactProperty.HomeAddressCity, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAEMAaQB0AHkAQwBoAGEAbgBnAGUAZAA=")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAEMAaQB0AHkAQwBoAGEAbgBnAGUAZAA=")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the home address state associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the state
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/HomeAddressState/*' />
		public string HomeAddressState
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.HomeAddressState);
			}
			set
			{
				SetAttribute((int)ContactProperty.HomeAddressState, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFMAdABhAHQAZQBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFMAdABhAHQAZQBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the home address postal code associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the postal code
		/// for this address.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/HomeAddressPostalCode/*' />
		public string HomeAddressPostalCode
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.HomeAddressPostalCode);
			}
			set
			{
				SetAttribute((int)ContactProperty.HomeAddressPostalCode, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFAAbwBzAHQAYQBsAEMAbwBkAGUAQwBoAGEAbgBnAGUAZAA=")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAFAAbwBzAHQAYQBsAEMAbwBkAGUAQwBoAGEAbgBnAGUAZAA=")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the home address country associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the country
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/HomeAddressCountry/*' />
		public string HomeAddressCountry
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.HomeAddressCountry);
			}
			set
			{
				SetAttribute((int)ContactProperty.HomeAddressCountry, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAEMAbwB1AG4AdAByAHkAQwBoAGEAbgBnAGUAZAA=")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("SABvAG0AZQBBAGQAZAByAGUAcwBzAEMAbwB1AG4AdAByAHkAQwBoAGEAbgBnAGUAZAA=")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the business address street associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the street
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/BusinessAddressStreet/*' />
		public string BusinessAddressStreet
		{
			get
			{
				if (businessAddressStreet == null && !attributesLoaded)
					LoadAllAttributes();
				return businessAddressStreet;
			}
			set
			{
				SetAttribute((int)ContactProperty.BusinessAddressStreet, value);
				businessAddressStreet = value;
				if (GetEvents()[TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAUwB0AHIAZQBlAHQAQwBoAGEAbgBnAGUAZAA=")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAUwB0AHIAZQBlAHQAQwBoAGEAbgBnAGUAZAA=")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the business address city associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the city
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/BusinessAddressCity/*' />
		public string BusinessAddressCity
		{
			get
			{
				if (businessAddressCity == null && !attributesLoaded)
					LoadAllAttributes();
				return businessAddressCity;
			}
			set
			{
				SetAttribute((int)ContactProperty.BusinessAddressCity, value);
				businessAddressCity = value;
				if (GetEvents()[TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAQwBpAHQAeQBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAQwBpAHQAeQBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the business address state associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the state
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/BusinessAddressState/*' />
		public string BusinessAddressState
		{
			get
			{
				if (businessAddressState == null && !attributesLoaded)
					LoadAllAttributes();
				return businessAddressState;
			}
			set
			{
				SetAttribute((int)ContactProperty.BusinessAddressState, value);
				businessAddressState = value;
				if (GetEvents()["BusinessAddressStateChanged"] != null)
					((EventHandler)GetEvents()["BusinessAddressStateChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the business address postal code associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the postal code
		/// for this address.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/BusinessAddressPostalCode/*' />
		public string BusinessAddressPostalCode
		{
			get
			{
				if (businessAddressPostalCode == null && !attributesLoaded)
					LoadAllAttributes();
				return businessAddressPostalCode;
			}
			set
			{
				SetAttribute((int)ContactProperty.BusinessAddressPostalCode, value);
				businessAddressPostalCode = value;
				if (GetEvents()["BusinessAddressPostalCodeChanged"] != null)
					((EventHandler)GetEvents()["BusinessAddressPostalCodeChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the business address country associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the country
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/BusinessAddressCountry/*' />
		public string BusinessAddressCountry
		{
			get
			{
				if (businessAddressCountry == null && !attributesLoaded)
					LoadAllAttributes();
				return businessAddressCountry;
			}
			set
			{
				SetAttribute((int)ContactProperty.BusinessAddressCountry, value);
				businessAddressCountry = value;
				if (GetEvents()[TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAQwBvAHUAbgB0AHIAeQBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("QgB1AHMAaQBuAGUAcwBzAEEAZABkAHIAZQBzAHMAQwBvAHUAbgB0AHIAeQBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the other address street associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the street
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/OtherAddressStreet/*' />
		public string OtherAddressStreet
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.OtherAddressStreet);
			}
			set
			{
				SetAttribute((int)ContactProperty.OtherAddressStreet, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("TwB0AGgAZQByAEEAZABkAHIAZQBzAHMAUwB0AHIAZQBlAHQAQwBoAGEAbgBnAGUAZAA=")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("TwB0AGgAZQByAEEAZABkAHIAZQBzAHMAUwB0AHIAZQBlAHQAQwBoAGEAbgBnAGUAZAA=")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the other address city associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the city
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/OtherAddressCity/*' />
		public string OtherAddressCity
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.OtherAddressCity);
			}
			set
			{
				SetAttribute((int)ContactProperty.OtherAddressCity, value);
				if (GetEvents()["OtherAddressCityChanged"] != null)
					((EventHandler)GetEvents()["OtherAddressCityChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the other address state associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the state
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/OtherAddressState/*' />
		public string OtherAddressState
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.OtherAddressState);
			}
			set
			{
				SetAttribute((int)ContactProperty.OtherAddressState, value);
				if (GetEvents()["OtherAddressStateChanged"] != null)
					((EventHandler)GetEvents()["OtherAddressStateChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the other address postal code associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the postal code
		/// for this address.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/OtherAddressPostalCode/*' />
		public string OtherAddressPostalCode
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.OtherAddressPostalCode);
			}
			set
			{
				SetAttribute((int)ContactProperty.OtherAddressPostalCode, value);
				if (GetEvents()["OtherAddressPostalCodeChanged"] != null)
					((EventHandler)GetEvents()["OtherAddressPostalCodeChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the other address country associated with the Contact object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating the country
		/// address for this contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/OtherAddressCountry/*' />
		public string OtherAddressCountry
		{
			get
			{
				return GetStringAttribute((int)ContactProperty.OtherAddressCountry);
			}
			set
			{
				SetAttribute((int)ContactProperty.OtherAddressCountry, value);
				if (GetEvents()["OtherAddressCountryChanged"] != null)
					((EventHandler)GetEvents()["OtherAddressCountryChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the anniversary date for the Contact object.
		/// </summary>
		/// <value>A DateTime value indicating the anniversary date
		/// for the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Anniversary/*' />
		public DateTime Anniversary
		{
			get
			{
				return GetDateTimeAttribute((int)ContactProperty.Anniversary);
			}
			set
			{
				SetDateTimeAttribute((int)ContactProperty.Anniversary, value);
				if (GetEvents()[TextHelper.DecodeBase64Unicode("QQBuAG4AaQB2AGUAcgBzAGEAcgB5AEMAaABhAG4AZwBlAGQA")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("QQBuAG4AaQB2AGUAcgBzAGEAcgB5AEMAaABhAG4AZwBlAGQA")])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the Birthday date for the Contact object.
		/// </summary>
		/// <value>A DateTime value indicating the Birthday date
		/// for the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Birthday/*' />
		public DateTime Birthday
		{
			get
			{
				return GetDateTimeAttribute((int)ContactProperty.Birthday);
			}
			set
			{
				SetDateTimeAttribute((int)ContactProperty.Birthday, value);
				if (GetEvents()["BirthdayChanged"] != null)
					((EventHandler)GetEvents()["BirthdayChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the mobile Phone number associated with the Contact Object.
		/// </summary>
		/// <value>A String value (containing at most 255 characters) indicating
		/// the mobile Phone number to be associated with the contact.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/MobileTelephoneNumber/*' />
		public string MobileTelephoneNumber
		{
			get
			{
				if (mobileTelephoneNumber == null && !attributesLoaded)
					LoadAllAttributes();
				return mobileTelephoneNumber;
			}
			set
			{
				SetAttribute((int)ContactProperty.MobileTelephoneNumber, value);
				mobileTelephoneNumber = value;
				if (GetEvents()["MobileTelephoneNumberChanged"] != null)
					((EventHandler)GetEvents()["MobileTelephoneNumberChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the web page associated with the Contact object.
		/// </summary>
		/// <value>A String value indicating the web page to associate with the Contact object.
		/// </value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/WebPage/*' />
		public Uri WebPage
		{
			get
			{
				string result = GetStringAttribute((int)ContactProperty.WebPage);
				if (result == null || result.Length == 0)
					return null;
				try
				{return new Uri(result);}
				catch(UriFormatException)
				{return null;}
			}
			set
			{
				SetAttribute((int)ContactProperty.WebPage, value == null ? string.Empty : value.ToString());
				if (GetEvents()["WebPageChanged"] != null)
					((EventHandler)GetEvents()["WebPageChanged"])(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Gets or sets the picture for this Contact.
		/// </summary>
		/// <value>An Image object that will be used as the contacts picture.</value>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Property/Picture/*' />
		public Image Picture
		{
			get
			{
				IntPtr data = new IntPtr(0);
				int length = 0;
				ContactNative.GetPicture(GetItemPointer(), ref data, ref length);
				MemoryStream ms;
				Image result = null;
				if(length != 0)
				{
					byte[] b = new byte[length];
					Marshal.Copy(data, b, 0, length);
					ms = new MemoryStream();
					ms.Write(b,0,length);
					ms.Position = 0;
					result = new Bitmap(ms);
					ms.Close();
				}
				
				ContactNative.FreePicture(ref data);
				return result;

			}
		}
		/// <summary>
		/// Sets a picture to be used as the contact object's picture.
		/// </summary>
		/// <param name="fileName">String value containing the path to a valid jpeg picture file.
		/// Cannot be null or empty.
		/// </param>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Method/SetPicture/*' />
		public void SetPicture(string fileName)
		{
			bool exceptionOccurred = false;
			FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
			byte[] b = new byte[fs.Length];
			fs.Read(b, 0, (int)fs.Length);
			fs.Position = 0;
			try
			{
				Image pic = Image.FromStream(fs);
				ContactNative.SetPictureData(GetItemPointer(), ref b[0], b.Length);

			}
			catch (ArgumentException)
			{//the file does not contain a valid picture.
				exceptionOccurred = true;
			}
			finally
			{
				fs.Close();
				if(exceptionOccurred)
					throw new ArgumentException(TextHelper.DecodeBase64Unicode("VABoAGUAIABmAGkAbABlACAAZABvAGUAcwAgAG4AbwB0ACAAYwBvAG4AdABhAGkAbgAgAGEAIABjAG8AcgByAGUAYwB0AGwAeQAgAGYAbwByAG0AYQB0AHQAZQBkACAAcABpAGMAdAB1AHIAZQA="));
				if (GetEvents()[TextHelper.DecodeBase64Unicode("UABpAGMAdAB1AHIAZQBDAGgAYQBuAGcAZQBkAA==")] != null)
					((EventHandler)GetEvents()[TextHelper.DecodeBase64Unicode("UABpAGMAdAB1AHIAZQBDAGgAYQBuAGcAZQBkAA==")])(this, EventArgs.Empty);
			}

		}
		private void LoadAllAttributes()
		{
			IntPtr hProp = new IntPtr(0);
			int[] attrs = {
							  (int)ContactProperty.FirstName,
							  (int)ContactProperty.MiddleName,
							  (int)ContactProperty.LastName,
							  (int)ContactProperty.CompanyName,
							  (int)ContactProperty.JobTitle,
							  (int)ContactProperty.Email1Address,
							  (int)ContactProperty.BusinessTelephoneNumber,
							  (int)ContactProperty.HomeTelephoneNumber,
							  (int)ContactProperty.MobileTelephoneNumber,
							  (int)ContactProperty.BusinessFaxNumber,
							  (int)ContactProperty.BusinessAddressCity,
							  (int)ContactProperty.BusinessAddressCountry,
							  (int)ContactProperty.BusinessAddressPostalCode,
							  (int)ContactProperty.BusinessAddressState,
							  (int)ContactProperty.BusinessAddressStreet
						  };
			IntPtr[] values = new IntPtr[attrs.Length];
			int result = ContactNative.GetPropertyArray(sessionHandle, GetItemPointer(), ref hProp, ref attrs[0], ref values[0], (short)attrs.Length);
			try
			{
				PimInterop.CheckHResult(result);
				firstName = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[0]));
				middleName = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[1]));
				lastName = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[2]));
				companyName = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[3]));
				jobTitle = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[4]));
				email1Address = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[5]));
				businessTelephoneNumber = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[6]));
				homeTelephoneNumber = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[7]));
				mobileTelephoneNumber = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[8]));
				businessFaxNumber = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[9]));
				businessAddressStreet = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[14]));
				businessAddressCity = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[10]));
				businessAddressState = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[13]));
				businessAddressPostalCode = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[12]));
				businessAddressCountry = PimInterop.NullToEmpty(Marshal.PtrToStringUni(values[11]));
				attributesLoaded = true;
			}
			finally
			{
				PimInterop.NativeMethods.CloseItemHandle(hProp);
			}
		}
		/// <summary>
		/// Saves and updates any changes to this contact to the Pocket PC device.
		/// </summary>
		/// <include file='Includes.xml' path='PocketOutlook/PimItem/Method/Update/*' />
		public override void Update()
		{
			if (isAdded)
			{
				PimInterop.CheckHResult(PimItem.ItemNative.SaveItem(GetItemPointer()));
				if (itemIdPending)
					itemId = new ItemId(GetItemPointer());
			}
			base.Update();
		}
		/// <summary>
		/// Deletes this Contact item.
		/// </summary>
		/// <remarks>
		/// If this item was loaded using the indexer property of Contacts collection,
		/// any subsequent items will "move up" one position ofter it is deleted. 
		/// </remarks>
		public void Delete()
		{	
			int pos = parentCollection.IndexOf(this);
			PimInterop.CheckHResult(PimItem.ItemNative.DeleteItem(GetItemPointer()));			
			Delete(pos);

		}
		/// <summary>
		/// Creates an exact copy of this Contact object.
		/// </summary>
		/// <returns>A new Contact item that is an exact copy of this Contact item.</returns>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Method/Copy/*' />
		public Contact Copy()
		{
			if (!isAdded)
				throw new PocketOutlookException(TextHelper.DecodeBase64Unicode("QQBuACAAaQB0AGUAbQAgAG4AZQBlAGQAcwAgAHQAbwAgAGIAZQAgAGEAZABkAGUAZAAgAHQAbwAgAHQAaABlACAAUABpAG0ASQB0AGUAbQBDAG8AbABsAGUAYwB0AGkAbwBuACAAYgBlAGYAbwByAGUAIABpAHQAIABjAGEAbgAgAGIAZQAgAGMAbwBwAGkAZQBkAA=="));
			IntPtr hContact = IntPtr.Zero;
			PimInterop.CheckHResult(PimItem.ItemNative.CopyItem(GetItemPointer(), ref hContact));
			return new Contact((Folder)PimInterop.GetContactFolder(), hContact);

		}
		/// <summary>
		/// Gets the string needed to represent this object.
		/// </summary>
		/// <returns>The string value to represent this object.</returns>
		/// <include file='Includes.xml' path='PocketOutlook/Contact/Method/ToString/*' />
		public override string ToString()
		{
			return FileAs;
		}

		private sealed class ContactNative
		{
			[DllImport("pimstore.dll", EntryPoint = "#79", SetLastError = true)]
			public static extern int CreateItem(IntPtr store, ref IntPtr item);
			[DllImport("pimstore.dll", EntryPoint = "#54", SetLastError = true)]
			public static extern int GetPicture(IntPtr item, ref IntPtr data, ref int length);
			[DllImport("pimstore.dll", EntryPoint = "#55", SetLastError = true)]
			public static extern int SetPictureData(IntPtr item, ref byte data, int length);
			[DllImport("pimstore.dll", EntryPoint = "#56", SetLastError = true)]
			public static extern int FreePicture(ref IntPtr data);
			[DllImport("pimstore.dll", EntryPoint = "#100", SetLastError = true)]
			public static extern int GetPropertyArray(IntPtr session, IntPtr item, ref IntPtr buffer, ref int propertyIds, ref IntPtr values, short count);
		}
	}
}
