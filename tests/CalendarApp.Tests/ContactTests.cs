/*
 * Tests Contact and ContactCollection against the shared test store. Each test checks both the
 * objects and the lines the store writes, in the form contact|Oid=id|Field=value. Named scans the
 * contact folder for a first name and returns null when no contact has it. StoredLine finds the
 * one stored line for a contact's id. The tests add, change and delete contacts in that shared
 * store.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Microsoft.WindowsMobile.PocketOutlook;
using PocketOutlookInterop;
using Xunit;

public class ContactTests
{
    internal static ContactCollection Contacts()
    {
        return PimInterop.GetContactFolder().Items;
    }

    internal static Contact Named(string firstName)
    {
        foreach (Contact contact in Contacts())
        {
            if (contact.FirstName == firstName)
                return contact;
        }
        return null;
    }

    private static string StoredLine(Contact contact)
    {
        // Adding "|" before matching makes the id end at a field boundary, so for id 1 a line with
        // Oid=12 does not match. SingleOrDefault returns null when the contact has no line and
        // throws when two lines share the id.
        return TestStore.Lines().SingleOrDefault(line => (line + "|").StartsWith("contact|Oid=" + contact.itemId + "|"));
    }

    [Fact]
    public void ReadsTheFieldsOfTheStoredContacts()
    {
        Contact ann = Named("Ann");
        Assert.Equal("Lee", ann.LastName);
        Assert.Equal("Northwind", ann.CompanyName);
        Assert.Equal("ann@example.com", ann.Email1Address);
        Assert.Equal("Springfield", ann.BusinessAddressCity);
        // A field the store holds no value for reads back as an empty string, not null.
        Assert.Equal("", ann.MobileTelephoneNumber);
        // ToString returns the file-as form, which is the last name, a comma, then the first name.
        Assert.Equal("Lee, Ann", ann.ToString());
        Assert.Equal(new DateTime(1990, 5, 17), ann.Birthday);
    }

    [Fact]
    public void AddNewAndUpdatePutTheContactIntoTheStore()
    {
        ContactCollection contacts = Contacts();
        int count = contacts.Count;
        Contact added = contacts.AddNew();
        added.FirstName = "Dora";
        added.LastName = "Added";
        added.Update();

        Assert.Equal(count + 1, contacts.Count);
        // AddNew appends at the end of the collection, and indexing returns the same object that
        // AddNew handed out.
        Assert.Same(added, contacts[count]);
        // Only the fields set before Update appear after the Oid.
        Assert.Equal("contact|Oid=" + added.itemId + "|FirstName=Dora|LastName=Added", StoredLine(added));
    }

    [Fact]
    public void ANewContactGoesIntoTheStoreThroughAdd()
    {
        Contact contact = new Contact();
        contact.FirstName = "Emil";
        // A contact that has not yet been added to a collection cannot be copied.
        Assert.Throws<PocketOutlookException>(() => contact.Copy());
        Contacts().Add(contact);
        contact.Birthday = new DateTime(2001, 2, 3);
        contact.Update();

        // Add gives the contact a nonzero id, and a field set after Add is still written by
        // Update, with a date stored as yyyy-MM-dd HH:mm.
        Assert.NotEqual(0, contact.itemId.IdValue);
        Assert.Equal("contact|Oid=" + contact.itemId + "|FirstName=Emil|Birthday=2001-02-03 00:00", StoredLine(contact));
    }

    [Fact]
    public void ChangingAFieldRaisesItsChangedEvent()
    {
        Contact bob = Named("Bob");
        int jobTitle = 0, fileAs = 0;
        EventHandler fileAsChanged = (sender, e) => fileAs++;
        bob.JobTitleChanged += (sender, e) => jobTitle++;
        bob.FileAsChanged += fileAsChanged;

        bob.JobTitle = "Driver";
        bob.FileAs = "Bob M.";
        // Once the handler is removed, the second FileAs change is not counted, so both counters
        // end at 1.
        bob.FileAsChanged -= fileAsChanged;
        bob.FileAs = "Miller, Bob";

        Assert.Equal(1, jobTitle);
        Assert.Equal(1, fileAs);
        Assert.Equal("Driver", bob.JobTitle);
    }

    [Fact]
    public void RestrictFindsTheMatchingContacts()
    {
        ContactCollection northwind = Contacts().Restrict("[CompanyName] = \"Northwind\"");
        // Values in double quotes and in single quotes are both accepted. An unknown operator such
        // as ~ throws ArgumentException, and a restricted collection refuses AddNew.
        Assert.Equal(new[] { "Ann", "Bob" }, northwind.Cast<Contact>().Select(contact => contact.FirstName));
        Assert.Empty(Contacts().Restrict("[LastName] = 'Nobody'"));
        Assert.Throws<ArgumentException>(() => Contacts().Restrict("[LastName] ~ 'Lee'"));
        Assert.Throws<NotSupportedException>(() => northwind.AddNew());
    }

    [Fact]
    public void CopyStoresANewContactWithTheSameFields()
    {
        Contact carla = Named("Carla");
        Contact copy = carla.Copy();

        Assert.Equal("Diaz", copy.LastName);
        Assert.True(copy.itemId != carla.itemId);
        // The two stored lines differ in their Oid, so they are compared only from |FileAs onward.
        Assert.Equal(StoredLine(carla).Substring(StoredLine(carla).IndexOf("|FileAs")), StoredLine(copy).Substring(StoredLine(copy).IndexOf("|FileAs")));
    }

    [Fact]
    public void DeleteRemovesTheContactAndTheLaterOnesMoveUp()
    {
        ContactCollection contacts = Contacts();
        Contact first = contacts.AddNew();
        first.Update();
        Contact second = contacts.AddNew();
        second.Update();
        int position = contacts.IndexOf(first);

        first.Delete();

        // Deleting a contact moves each later contact down one place, so second takes the index
        // that first had.
        Assert.Same(second, contacts[position]);
        Assert.False(contacts.Contains(first));
        Assert.Null(StoredLine(first));
        Assert.NotNull(StoredLine(second));
    }

    [Fact]
    public void SetPictureStoresAJpegThatPictureReadsBack()
    {
        string jpeg = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
        using (Bitmap bitmap = new Bitmap(4, 3))
            bitmap.Save(jpeg, ImageFormat.Jpeg);
        Contact ann = Named("Ann");

        ann.SetPicture(jpeg);
        ann.Update();

        using (Image picture = ann.Picture)
            Assert.Equal(new Size(4, 3), picture.Size);
        // The picture is stored as hex and begins with ffd8, the JPEG start-of-image marker; a
        // contact without a picture reads back null.
        Assert.Contains("|Picture=ffd8", StoredLine(ann));
        Assert.Null(Named("Bob").Picture);
    }

    [Fact]
    public void SetPictureRefusesAFileThatIsNoPicture()
    {
        string text = Path.GetTempFileName();
        File.WriteAllText(text, "no picture");
        Assert.Throws<ArgumentException>(() => Named("Carla").SetPicture(text));
    }

    [Fact]
    public void AContactOpensAgainByItsItemId()
    {
        // An ItemId reopens the same stored contact, while a Simple id that matches no stored
        // contact throws ArgumentException.
        Contact again = new Contact(Named("Ann").itemId);
        Assert.Equal("Ann", again.FirstName);
        Assert.Equal("Lee, Ann", again.FileAs);

        ItemId unknown = new ItemId();
        unknown.Kind = ItemId.IdKind.Simple;
        unknown.IdValue = 9999;
        Assert.Throws<ArgumentException>(() => new Contact(unknown));
    }

    [Fact]
    public void CopyToChecksItsArgumentsAndCopiesInOrder()
    {
        ContactCollection contacts = Contacts();
        // CopyTo rejects a null array, a negative index, and too little room after the index. When
        // there is room, it copies the contacts in enumeration order from the given index and
        // leaves earlier slots untouched.
        Assert.Throws<ArgumentNullException>(() => contacts.CopyTo(null, 0));
        Assert.Throws<ArgumentOutOfRangeException>(() => contacts.CopyTo(new Contact[contacts.Count], -1));
        // An array with exactly Count slots has room only when copying starts at index 0.
        Assert.Throws<ArgumentException>(() => contacts.CopyTo(new Contact[contacts.Count], 1));

        Contact[] array = new Contact[contacts.Count + 1];
        contacts.CopyTo(array, 1);
        Assert.Null(array[0]);
        Assert.Equal(contacts.Cast<Contact>(), array.Skip(1));
    }
}
