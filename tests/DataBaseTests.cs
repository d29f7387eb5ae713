/*
 * Runs the database engine against a catalogue made by Catalogue.Create, which holds a CD with
 * identity 0815 and three tracks. The tests read that CD, save edits and reopen the same file
 * through a second DataBase. They also load user field definitions after inserting them with SQL,
 * and drive the Participant and Dialog table adapters through fill, insert, update and delete.
 */
using System.Linq;
using Quanorel.Hitbase.DataBaseEngine;
using Quanorel.Hitbase.DataBaseEngine.DialogDataSetTableAdapters;
using Quanorel.Hitbase.DataBaseEngine.ParticipantDataSetTableAdapters;
using Xunit;

public class DataBaseTests
{
    [Fact]
    public void ACDIsFoundByItsIdentityWithItsTracksInOrder()
    {
        DataBase db = Catalogue.Create();

        CD cd = db.GetCDByIdentity("0815");

        Assert.Equal("First Album", cd.Title);
        Assert.Equal("The Band", cd.Artist);
        Assert.Equal("Composer One", cd.Composer);
        Assert.Equal("Rock", cd.Category);
        Assert.Equal(3, cd.NumberOfTracks);
        Assert.Equal(new[] { "One", "Two", "Three" }, cd.Tracks.Select(t => t.Title));
        Assert.Equal("Guest", cd.Tracks[1].Artist);
        Assert.Equal(95000, cd.Tracks[1].Length);
        Assert.Null(db.GetCDByIdentity("unknown"));
        db.Close();
    }

    [Fact]
    public void ASavedCDIsReadBackWithItsEditsAndNewNames()
    {
        DataBase db = Catalogue.Create();
        CD cd = db.GetCDByIdentity("0815");
        cd.Title = "Second Album";
        cd.Composer = "";
        cd.Category = "Jazz";
        cd.Medium = "Vinyl";
        cd.FrontCover = "front.png";
        cd.Tracks[1].Title = "Two (edit)";
        cd.Tracks[1].Artist = "New Guest";
        // Removing the third track and saving deletes it from the file, as the reread list of two
        // titles shows.
        cd.Tracks.RemoveAt(2);
        db.SaveCD(cd);
        db.SaveCD(new CD { Identity = "0816", Title = "Added", Tracks = { new Track { Title = "Only" } } });

        var again = new DataBase();
        // The file path is what follows the Data Source= prefix of the connection string. A second
        // DataBase therefore opens the same file and sees only what SaveCD wrote.
        again.Open(db.Connection.ConnectionString.Substring("Data Source=".Length), false, false);
        CD read = again.GetCDByIdentity("0815");
        Assert.Equal("Second Album", read.Title);
        // Artist was not edited and keeps its value, and the empty composer is read back as an
        // empty string, not null.
        Assert.Equal("The Band", read.Artist);
        Assert.Equal("", read.Composer);
        Assert.Equal("Jazz", read.Category);
        Assert.Equal("Vinyl", read.Medium);
        Assert.Equal("front.png", read.FrontCover);
        Assert.Equal(new[] { "One", "Two (edit)" }, read.Tracks.Select(t => t.Title));
        Assert.Equal("New Guest", read.Tracks[1].Artist);
        Assert.Equal(95000, read.Tracks[1].Length);
        Assert.Equal("Only", again.GetCDByIdentity("0816").Tracks.Single().Title);
        // The new category name Jazz is listed next to Rock, with Jazz first.
        Assert.Equal(new[] { "Jazz", "Rock" }, again.AvailableCategories);
        again.Close();
    }

    [Fact]
    public void UserFieldsComeFromTheCatalogue()
    {
        DataBase db = Catalogue.Create();
        Catalogue.Execute(db, "INSERT INTO [UserField] ([IsTrackField], [Number], [Name], [Type]) VALUES (0, 2, 'Signed', 0), (1, 1, 'Live', 2)");
        // Opening again after the insert is what loads the new UserField rows into Master.
        db.Open(db.Connection.ConnectionString.Substring("Data Source=".Length), false, false);
        Track track = db.GetCDByIdentity("0815").Tracks[0];

        Assert.Equal("Signed", db.Master.UserCDFields[1].Name);
        // Number is one-based: the row with Number 2 fills index 1, and index 0 has no name.
        Assert.Null(db.Master.UserCDFields[0].Name);
        Assert.Equal(UserFieldType.Flag, db.GetUserFieldType(Field.UserTrackField1));
        // The track field with Type 2 is a Flag, so its value reads as a CheckState and starts
        // Unchecked.
        Assert.Equal(System.Windows.Forms.CheckState.Unchecked, db.GetUserFieldValue(track, 0));
        db.SetUserFieldValue(track, 0, System.Windows.Forms.CheckState.Checked);
        Assert.Equal(System.Windows.Forms.CheckState.Checked, db.GetUserFieldValue(track, 0));
        db.SetUserFieldValue(track, 1, 42);
        // The int 42 is read back as the string "42" for the second track field.
        Assert.Equal("42", db.GetUserFieldValue(track, 1));
    }

    [Fact]
    public void ParticipantAdapterInsertsFillsUpdatesAndDeletes()
    {
        DataBase db = Catalogue.Create();
        var adapter = new ParticipantTableAdapter(db);
        adapter.Insert(1, 1, 1, 2, "solo");
        adapter.Insert(2, 1, 2, null, "other CD");

        var table = new ParticipantDataSet.ParticipantDataTable();
        adapter.FillByCdId(table, 1);
        // Each FillByCdId leaves only the rows of the requested CD in the table, so filling with
        // 1, then 2, then 1 finds a single row each time.
        var row = Assert.Single(table);
        Assert.Equal(2, row.TrackNumber);
        Assert.Equal("solo", row.Comment);
        adapter.FillByCdId(table, 2);
        Assert.Equal("other CD", Assert.Single(table).Comment);
        adapter.FillByCdId(table, 1);
        row = Assert.Single(table);

        row.Comment = "rhythm";
        adapter.Update(row);
        Assert.Equal("rhythm", adapter.GetDataByCdId(1)[0].Comment);
        // The participant inserted with a null track number keeps DBNull in that column.
        Assert.True(adapter.GetDataByCdId(2)[0].IsTrackNumberNull());
        Assert.Equal(2, adapter.GetData().Count);

        adapter.Delete(row.ParticipantID);
        Assert.Empty(adapter.GetDataByCdId(1));
    }

    [Fact]
    public void DialogAdapterKeepsOneDesignPerCategory()
    {
        DataBase db = Catalogue.Create();
        var adapter = new DialogTableAdapter(db);
        var dataSet = new DialogDataSet();

        adapter.FillByCategoryID(dataSet.Dialog, 1);
        Assert.Equal(0, dataSet.Dialog.Count);
        dataSet.Dialog.AddDialogRow(1, "<a/>");
        adapter.Update(dataSet.Dialog);

        adapter.FillByCategoryID(dataSet.Dialog, 1);
        Assert.Equal("<a/>", dataSet.Dialog[0].DialogXML);
        dataSet.Dialog[0].DialogXML = "<b/>";
        adapter.Update(dataSet.Dialog[0]);

        var again = new DialogDataSet();
        adapter.FillByCategoryID(again.Dialog, 1);
        // A fresh data set filled for category 1 finds one row holding the edit, so Update changed
        // the stored design instead of adding a second one.
        Assert.Equal("<b/>", Assert.Single(again.Dialog).DialogXML);
        adapter.FillByCategoryID(again.Dialog, 2);
        Assert.Equal(0, again.Dialog.Count);
    }
}
