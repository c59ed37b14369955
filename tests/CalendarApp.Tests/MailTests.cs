/*
 * Tests the email side of the shared session: looking up accounts by index and name, how long
 * account objects stay usable, sending messages, reading a stored message and change
 * notifications. Each test reaches the session through ItemPropertyReader.GetSession. Sent
 * messages are checked by reading the store file back line by line. Several tests finish with a
 * fresh account lookup to show that disposing or invalidating one object leaves the shared session
 * working for later tests.
 */
using System;
using System.Linq;
using Microsoft.WindowsMobile.PocketOutlook;
using OutlookNotifications;
using PimPropertyAccess;
using Xunit;

public class MailTests
{
    private static EmailAccountCollection Accounts()
    {
        return ItemPropertyReader.GetSession().GetEmailAccounts();
    }

    private static string SentLine(string subject)
    {
        // Assert.Single fails on zero or several matching lines, so each sending test needs its
        // own subject. The pipes around the subject stop a longer subject that starts the same way
        // from matching.
        return Assert.Single(TestStore.Lines(), line => line.StartsWith("message|") && line.Contains("|Subject=" + subject + "|"));
    }

    [Fact]
    public void TheSessionHoldsTheEmailAccountsByIndexAndName()
    {
        EmailAccountCollection accounts = Accounts();
        // Cast is needed because the collection enumerates untyped items; the names must come back
        // in this order.
        Assert.Equal(new[] { "Work", "Home", "Old" }, accounts.Cast<EmailAccount>().Select(account => account.Name));
        // Looking up by index and by name gives the same object, not two separate wrappers.
        Assert.Same(accounts[1], accounts["Home"]);
        Assert.Equal("IMAP4", accounts["Work"].Transport);
        // An unknown name gives null, but index 3 (one past the three accounts) throws.
        Assert.Null(accounts["Nowhere"]);
        Assert.Throws<IndexOutOfRangeException>(() => accounts[3]);

        EmailAccount[] array = new EmailAccount[4];
        // Copying at offset 1 into four slots leaves slot 0 empty and fills slots 1 to 3, so
        // Skip(1) lines up with the collection.
        accounts.CopyTo(array, 1);
        Assert.Equal(accounts.Cast<EmailAccount>(), array.Skip(1));
    }

    [Fact]
    public void DisposedAccountsAreNoLongerValid()
    {
        // Opens the shared session before a second ItemStore is created, so the last check can
        // show that disposing the second store does not affect it.
        Accounts();
        ItemStore session = new ItemStore();
        EmailAccount work = session.GetEmailAccounts()["Work"];
        EmailAccount home = session.GetEmailAccounts()["Home"];

        // Disposing one account invalidates only that account; disposing the session then
        // invalidates the other account taken from it.
        work.Dispose();
        Assert.Throws<NullReferenceException>(() => work.Transport);
        Assert.Equal("POP3", home.Transport);
        session.Dispose();
        Assert.Throws<NullReferenceException>(() => home.Transport);
        Assert.Equal("IMAP4", Accounts()["Work"].Transport);
    }

    [Fact]
    public void SendPutsTheMessageWithAllItHoldsAmongTheAccountsSentMessages()
    {
        EmailMessage message = new EmailMessage();
        message.To.Add(new Recipient("Ann Lee", "ann@example.com"));
        message.To.Add(new Recipient("Bob", "bob@example.org"));
        message.CC.Add(new Recipient("Carla", "carla@example.net"));
        message.Bcc.Add(new Recipient("Dora", "dora@example.com"));
        message.Subject = "Plan";
        message.BodyText = "Line one\nLine two";
        message.Importance = Importance.High;
        message.Sensitivity = Sensitivity.Private;
        message.Attachments.Add(new Attachment("plan.doc"));
        message.Attachments.Add(new Attachment("budget.xls"));

        message.Send(Accounts()["Work"]);

        // The newline in the body is stored as a backslash and n. Recipients are joined by "; " as
        // a name with the address in angle brackets, and attachments are joined by ";".
        Assert.Equal("message|Account=Work|Folder=Sent|Flags=40|Status=131072|AccountName=Work|Subject=Plan|Importance=2|Sensitivity=2"
            + "|SenderAddress=me@work.example|Body=Line one\\nLine two|To=Ann Lee <ann@example.com>; Bob <bob@example.org>"
            + "|Cc=Carla <carla@example.net>|Bcc=Dora <dora@example.com>|Attachments=plan.doc;budget.xls", SentLine("Plan"));
        // Sending writes to the store but gives the message object no ItemId.
        Assert.Null(message.ItemId);
    }

    [Fact]
    public void SendByNameThroughAnotherAccountMovesTheMessageToItsStore()
    {
        EmailMessage message = new EmailMessage();
        message.To.Add(new Recipient("Ann Lee", "ann@example.com"));
        message.Subject = "From home";

        // Sending by account name picks that account's store folder and sender address without an
        // account lookup.
        message.Send("Home");

        Assert.StartsWith("message|Account=Home|Folder=Sent|", SentLine("From home"));
        Assert.Contains("|SenderAddress=me@home.example|", SentLine("From home"));
    }

    [Fact]
    public void SendRefusesAnUnknownAccountAndAMessageReadFromTheStore()
    {
        Assert.Throws<ArgumentException>(() => new EmailMessage().Send("Nowhere"));
        EmailMessage welcome = new EmailMessage(TestStore.Find("Welcome"));
        // A message opened from the store cannot be sent, even through a valid account.
        Assert.Throws<PocketOutlookException>(() => welcome.Send(Accounts()[0]));
    }

    [Fact]
    public void AMessageInTheInboxOpensByItsItemId()
    {
        // Find looks up the stored entry id by subject.
        EmailMessage welcome = new EmailMessage(TestStore.Find("Welcome"));

        Assert.Equal("Welcome", welcome.Subject);
        Assert.Equal("Hello,\nwelcome.", welcome.BodyText);
        Assert.Equal("Ann Lee", welcome.From.Name);
        Assert.Equal("ann@example.com", welcome.From.Address);
        Assert.True(welcome.Read);
        Assert.Equal(new DateTime(2025, 3, 1, 8, 30, 0), welcome.Received);
        Assert.Equal(new DateTime(2025, 3, 1, 8, 31, 0), welcome.LastModified);
        Assert.Equal(Importance.High, welcome.Importance);
        Assert.Equal(Sensitivity.Confidential, welcome.Sensitivity);
        // To enumerates untyped items, so the single entry is cast to Recipient.
        Recipient me = (Recipient)Assert.Single(welcome.To);
        Assert.Equal("Me", me.Name);
        Assert.Equal("me@work.example", me.Address);
        Assert.Equal("bob@example.org", ((Recipient)Assert.Single(welcome.CC)).Address);
        Assert.Empty(welcome.Bcc);
    }

    [Fact]
    public void AReportedChangeRaisesItemChangedWithTheItemsId()
    {
        ItemStore session = ItemPropertyReader.GetSession();
        ItemId changed = null;
        // The handler is removed straight after the change, so changes reported by later tests on
        // the shared session do not reach this closure.
        ItemChangedHandler handler = (sender, e) => changed = e.GetItemId();
        session.ItemChanged += handler;
        TestStore.Change(TestStore.Find("Welcome"));
        session.ItemChanged -= handler;

        Assert.True(changed == TestStore.Find("Welcome"));
        Assert.Equal("IMAP4", Accounts()["Work"].Transport);
    }

    [Fact]
    public void AReportedChangeOfAnAccountMarksItNoLongerValid()
    {
        EmailAccount old = Accounts()["Old"];
        Assert.Equal("POP3", old.Transport);

        // Reporting a change to the account's own entry id invalidates that object, while a fresh
        // lookup of another account still works.
        TestStore.Change(old.GetItemId());

        Assert.Throws<NullReferenceException>(() => old.Transport);
        Assert.Equal("IMAP4", Accounts()["Work"].Transport);
    }

    [Fact]
    public void TheSessionHoldsTheSmsAccountAndAReportedChangeMarksItNoLongerValid()
    {
        SmsAccount sms = ItemPropertyReader.GetSession().GetSmsAccount();
        Assert.Equal("Texts", sms.Name);
        // The account owns its handle until a change to its entry is reported.
        Assert.True(sms.GetOwnsHandle());

        TestStore.Change(TestStore.Find("Texts"));

        Assert.False(sms.GetOwnsHandle());
    }
}
