/*
 * Test fixtures. Catalogue fills a new temp-file database through plain SQL and records every temp
 * path it hands out. The assembly-level LeavesNoTrace attribute deletes those files after each
 * test.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using Quanorel.Hitbase.Configuration;
using Quanorel.Hitbase.DataBaseEngine;

[assembly: LeavesNoTrace]

/// <summary>
/// A new catalogue file in a temp folder, with one CD of three tracks.
/// </summary>
public static class Catalogue
{
    public static DataBase Create(string identity = "0815", bool sampler = false)
    {
        var db = new DataBase();
        db.Open(TempFile(".hdb"), false, false);
        // The CD and track rows below refer to these rows by position: ID 1 is The Band, 2 is
        // Guest, 3 is Composer One, and category 1 is Rock.
        Execute(db, "INSERT INTO [PersonGroup] ([Name]) VALUES ('The Band'), ('Guest'), ('Composer One')");
        Execute(db, "INSERT INTO [Category] ([Name]) VALUES ('Rock'), ('Jazz')");
        Execute(db, "INSERT INTO [Role] ([Name]) VALUES ('Guitar')");
        Execute(db, "INSERT INTO [CD] ([Identity], [Title], [ArtistID], [ComposerID], [IsSampler], [CategoryID], [Comment], [Label]) VALUES ('" + identity + "', 'First Album', 1, 3, " + (sampler ? 1 : 0) + ", 1, 'old comment', 'Label A')");
        // Tracks go in out of number order (2, 1, 3), so tests expecting One, Two, Three check
        // sorting by TrackNumber. Lengths are milliseconds, so 185000 shows as 3:05.
        Execute(db, "INSERT INTO [Track] ([CDID], [TrackNumber], [ArtistID], [Title], [Length], [Bpm], [Comment], [Lyrics]) VALUES (1, 2, 2, 'Two', 95000, 120, 'c2', 'l2'), (1, 1, 1, 'One', 185000, 90, 'c1', 'l1'), (1, 3, 2, 'Three', 61000, 100, 'c3', 'l3')");
        return db;
    }

    public static readonly List<string> TempFiles = new List<string>();

    /// <summary>
    /// A new file name in the temp folder; the file is deleted after the test.
    /// </summary>
    public static string TempFile(string extension)
    {
        // The N format writes a GUID as 32 hex digits without hyphens, giving each test file a
        // fresh name.
        TempFiles.Add(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension));
        return TempFiles.Last();
    }

    public static void Execute(DataBase db, string sql)
    {
        new SqlCeCommand(sql, db.Connection).ExecuteNonQuery();
    }
}

/// <summary>
/// Puts the program's settings back as they were before each test and deletes the test's temp files.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly)]
public class LeavesNoTraceAttribute : Xunit.Sdk.BeforeAfterTestAttribute
{
    Dictionary<string, object> settings;

    public override void Before(MethodInfo methodUnderTest)
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Global.HitbaseRegistryKey))
            settings = key?.GetValueNames().ToDictionary(name => name, name => key.GetValue(name));
    }

    public override void After(MethodInfo methodUnderTest)
    {
        // A key that was missing before the test is removed along with anything a test wrote under
        // it. Otherwise its values are wiped and the saved ones written back; subkeys are left as
        // they are.
        if (settings == null)
            Registry.CurrentUser.DeleteSubKeyTree(Global.HitbaseRegistryKey, false);
        else
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Global.HitbaseRegistryKey))
            {
                foreach (string name in key.GetValueNames())
                    key.DeleteValue(name);
                foreach (var setting in settings)
                    key.SetValue(setting.Key, setting.Value);
            }
        // Clearing the list after deleting keeps one test's files out of the next test's cleanup.
        Catalogue.TempFiles.ForEach(File.Delete);
        Catalogue.TempFiles.Clear();
    }
}
