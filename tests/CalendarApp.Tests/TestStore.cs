using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.WindowsMobile.PocketOutlook;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

/// <summary>
/// The store stand-in that every test runs on: a copy of pimstore-test.txt, named by PIMSTORE
/// before any session opens.
/// </summary>
internal static class TestStore
{
    internal static readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pimstore-test-" + Guid.NewGuid().ToString("N") + ".txt");

    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Create()
    {
        File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pimstore-test.txt"), Path, true);
        Environment.SetEnvironmentVariable("PIMSTORE", Path);
    }

    internal static string[] Lines()
    {
        return File.ReadAllLines(Path);
    }

    /// <summary>
    /// The entry id of an account or a message as the device shows it, found by name or subject.
    /// </summary>
    internal static ItemId Find(string nameOrSubject)
    {
        PimPropertyAccess.ItemPropertyReader.GetSession();
        IntPtr entryId = IntPtr.Zero;
        uint size = 0;
        Assert(FindEntry(nameOrSubject, ref entryId, ref size));
        return new ItemId(entryId, size);
    }

    /// <summary>
    /// The device changes the account or message: the store reports it.
    /// </summary>
    internal static void Change(ItemId id)
    {
        Assert(ReportChange(id.Handle, id.Size));
    }

    private static void Assert(int result)
    {
        Xunit.Assert.Equal(0, result);
    }

    [DllImport("libpimstore.so", CharSet = CharSet.Unicode)]
    private static extern int FindEntry(string text, ref IntPtr entryId, ref uint size);

    [DllImport("libpimstore.so")]
    private static extern int ReportChange(IntPtr entryId, uint size);
}
