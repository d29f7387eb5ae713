using System;
using System.Data.SqlServerCe;
using System.IO;
using Quanorel.Hitbase.DataBaseEngine;

/// <summary>
/// A new catalogue file in a temp folder, with one CD of three tracks.
/// </summary>
public static class Catalogue
{
    public static DataBase Create(string identity = "0815", bool sampler = false)
    {
        var db = new DataBase();
        db.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".hdb"), false, false);
        Execute(db, "INSERT INTO [PersonGroup] ([Name]) VALUES ('The Band'), ('Guest'), ('Composer One')");
        Execute(db, "INSERT INTO [Category] ([Name]) VALUES ('Rock'), ('Jazz')");
        Execute(db, "INSERT INTO [Role] ([Name]) VALUES ('Guitar')");
        Execute(db, "INSERT INTO [CD] ([Identity], [Title], [ArtistID], [ComposerID], [IsSampler], [CategoryID], [Comment], [Label]) VALUES ('" + identity + "', 'First Album', 1, 3, " + (sampler ? 1 : 0) + ", 1, 'old comment', 'Label A')");
        Execute(db, "INSERT INTO [Track] ([CDID], [TrackNumber], [ArtistID], [Title], [Length], [Bpm], [Comment], [Lyrics]) VALUES (1, 2, 2, 'Two', 95000, 120, 'c2', 'l2'), (1, 1, 1, 'One', 185000, 90, 'c1', 'l1'), (1, 3, 2, 'Three', 61000, 100, 'c3', 'l3')");
        return db;
    }

    public static void Execute(DataBase db, string sql)
    {
        new SqlCeCommand(sql, db.Connection).ExecuteNonQuery();
    }
}
