/*
 * Checks ItemId identity. Ids built in different ways for the same stored item or account compare
 * equal through ==, Equals, CompareTo, GetHashCode and ToString, while ids of different items do
 * not. A Copy stays equal after the original is disposed.
 */
using Microsoft.WindowsMobile.PocketOutlook;
using Xunit;

public class ItemIdTests
{
    [Fact]
    public void IdsOfTheSameStoredItemAreEqualAndOfOthersNot()
    {
        Contact ann = ContactTests.Named("Ann");
        // This id is built from the native pointer rather than taken from the contact, so two
        // separate ItemId objects for one item are compared.
        ItemId same = new ItemId(ann.GetItemPointer());
        ItemId other = ContactTests.Named("Bob").itemId;

        Assert.True(ann.itemId == same);
        Assert.True(ann.itemId.Equals(same));
        Assert.Equal(0, ann.itemId.CompareTo(same));
        Assert.Equal(ann.itemId.GetHashCode(), same.GetHashCode());
        Assert.Equal(ann.itemId.ToString(), same.ToString());

        Assert.True(ann.itemId != other);
        Assert.NotEqual(0, ann.itemId.CompareTo(other));
        Assert.NotEqual(ann.itemId.ToString(), other.ToString());
        // == accepts null on either side: a real id is not equal to null, and two nulls are equal.
        Assert.False(ann.itemId == null);
        Assert.True((ItemId)null == null);
    }

    [Fact]
    public void EntryIdsOfTheSameAccountAreEqualAndOfOthersNot()
    {
        // Two separate Find calls return separate objects that compare equal by value.
        Assert.True(TestStore.Find("Work") == TestStore.Find("Work"));
        Assert.True(TestStore.Find("Work") != TestStore.Find("Home"));
    }

    [Fact]
    public void ACopyIsEqualAndOutlivesTheOriginal()
    {
        ItemId work = TestStore.Find("Work");
        ItemId copy = work.Copy();
        // Disposing the original leaves the copy intact, and the copy still equals an id found
        // afresh.
        work.Dispose();
        Assert.True(copy == TestStore.Find("Work"));

        ItemId ann = ContactTests.Named("Ann").itemId;
        Assert.True(ann.Copy() == ann);
    }
}
