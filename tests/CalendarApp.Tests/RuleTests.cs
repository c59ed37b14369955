/*
 * Checks the interop helpers and argument handling: PimInterop's date conversion against
 * DateTime.ToOADate, a round trip through HslColor, HRESULT checks, and the argument checks in
 * EmailAccountCollection.CopyTo.
 */
using System;
using System.Drawing;
using Colors;
using Microsoft.WindowsMobile.PocketOutlook;
using PocketOutlookInterop;
using Xunit;

public class RuleTests
{
    [Theory]
    [InlineData("2025-03-01T18:30:15")]
    [InlineData("2024-02-29T12:00:00")]
    [InlineData("1899-12-29T06:00:00")]
    public void ToOleDateGivesTheOleAutomationDate(string date)
    {
        DateTime value = DateTime.Parse(date);
        // The values must match to nine decimal places. The cases include a leap day and a time
        // just before the OLE epoch, where ToOADate uses its negative-day encoding.
        Assert.Equal(value.ToOADate(), PimInterop.ToOleDate(value), 9);
    }

    [Fact]
    public void HslColorOfAGrayGivesTheSameGrayBack()
    {
        Color gray = Color.FromArgb(128, 128, 128);
        // A gray has no saturation, so converting to HSL and back must give the same channels.
        Assert.Equal(gray.ToArgb(), new HslColor(gray).ToColor().ToArgb());
    }

    [Fact]
    public void CheckHResultThrowsOnlyForFailures()
    {
        // Zero and positive codes pass; only the negative code with its high bit set throws.
        PimInterop.CheckHResult(0);
        PimInterop.CheckHResult(1);
        Assert.Throws<System.ComponentModel.Win32Exception>(() => PimInterop.CheckHResult(unchecked((int)0x80004005)));
        // A success code with a zero pointer still throws.
        Assert.Throws<PocketOutlookException>(() => PimInterop.CheckHResultAndRelease(0, IntPtr.Zero));
    }

    [Fact]
    public void EmailAccountCopyToChecksItsArguments()
    {
        EmailAccountCollection accounts = new EmailAccountCollection();
        Assert.Throws<ArgumentNullException>(() => accounts.CopyTo((EmailAccount[])null, 0));
        Assert.Throws<ArgumentOutOfRangeException>(() => accounts.CopyTo(new EmailAccount[1], -1));
        // A two-dimensional array is rejected, and so is a start index past the end. Index 1 on a
        // one-slot array passes because the empty collection copies nothing.
        Assert.Throws<ArgumentException>(() => accounts.CopyTo(new EmailAccount[1, 1], 0));
        Assert.Throws<ArgumentException>(() => accounts.CopyTo(new EmailAccount[1], 2));
        accounts.CopyTo(new EmailAccount[1], 1);
    }
}
