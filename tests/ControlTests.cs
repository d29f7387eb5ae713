/*
 * UI tests of the main window's designer controls, each run inside a Designer that supplies the
 * window, the shown CD and its database. They cover the track list's cell texts, editing, saved
 * column layouts, copy and paste with undo, playlist mode and search, then the cover buttons, the
 * participants list and the toolbox of fields. Most track-list checks read cell texts from the
 * inner grid, so a change to column order or text format shows up here.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quanorel.Hitbase.Controls;
using Quanorel.Hitbase.DataBaseEngine;
using Quanorel.Hitbase.MainWindowDesigner;
using Quanorel.Hitbase.MainWindowDesigner.Controls;
using XPTable.Models;
using Xunit;

public class TrackListTests
{
    static Table TableOf(HitbaseControl trackList)
    {
        return (Table)trackList.GetControl();
    }

    static string[] Row(Table table, int row)
    {
        return table.TableModel.Rows[row].Cells.Select(c => c.Text).ToArray();
    }

    [Fact]
    public void TracksShowInTheColumnsWithTheCDArtistUnlessASampler()
    {
        using (var d = new Designer())
        {
            Table table = TableOf(d.Place(ControlToolEnum.TrackList));
            Assert.Equal(3, table.RowCount);
            // Row 0 is track 1 although the catalogue stores track 2 first; 185000 ms gives 3:05
            // and 95000 ms gives 1:35.
            Assert.Equal(new[] { "1.", "The Band", "One", "3:05" }, Row(table, 0));
            Assert.Equal(new[] { "2.", "The Band", "Two", "1:35" }, Row(table, 1));
            // Only Title can be edited on a normal CD. On a sampler, Artist becomes editable and
            // shows each track's own artist, such as Guest for track 2.
            Assert.Equal(new[] { false, false, true, false }, table.ColumnModel.Columns.Select(c => c.Editable));
        }
        using (var d = new Designer(sampler: true))
        {
            Table table = TableOf(d.Place(ControlToolEnum.TrackList));
            Assert.Equal("Guest", Row(table, 1)[1]);
            Assert.True(table.ColumnModel.Columns[1].Editable);
        }
    }

    [Fact]
    public void ACellEditIsReportedAndSaveWritesItIntoTheCD()
    {
        using (var d = new Designer())
        {
            Table table = TableOf(d.Place(ControlToolEnum.TrackList));
            EndEditEventArgs edit = null;
            d.Window.TrackListEndEdit += (sender, e) => edit = e;

            // Column 2 is Title. The grid adds its editor as its only TextBox child, which the
            // test fills before StopEditing commits it.
            table.EditCell(0, 2);
            table.Controls.OfType<TextBox>().Single().Text = "Uno";
            table.StopEditing();

            // The window passes the grid's edit on as TrackListEndEdit with the row, field and
            // both texts; Save then writes the new title into the CD's first track.
            Assert.Equal(0, edit.Row);
            Assert.Equal(Field.Title, edit.Field);
            Assert.Equal("One", edit.OldText);
            Assert.Equal("Uno", edit.NewText);
            d.Window.Save();
            Assert.Equal("Uno", d.Cd.Tracks[0].Title);
        }
    }

    [Fact]
    public void ColumnLayoutsAreSavedApartForThePlaylist()
    {
        using (var d = new Designer())
        {
            var trackList = (HitbaseTrackList)d.Place(ControlToolEnum.TrackList);
            // Removing Artist at index 1 shifts Title to index 1, so the width of 321 lands on
            // Title.
            trackList.TrackListColumns.RemoveAt(1);
            ((TrackListColumn)trackList.TrackListColumns[1]).Width = 321;
            trackList.SaveConfiguration();

            // A new normal track list loads the saved three-column layout, while a playlist track
            // list still has four columns, so the two layouts are kept apart.
            var other = new HitbaseTrackList(d.Window);
            other.LoadConfiguration();
            Assert.Equal("Number Title Length", string.Join(" ", other.TrackListColumns.Cast<TrackListColumn>().Select(c => c.TrackField)));
            Assert.Equal(321, ((TrackListColumn)other.TrackListColumns[1]).Width);
            var playlist = new HitbaseTrackList(d.Window) { VirtualTrackList = true };
            playlist.LoadConfiguration();
            Assert.Equal(4, playlist.TrackListColumns.Count);
        }
    }

    [Fact]
    public void ACopiedTrackListKeepsItsColumnsAndADeletedOneComesBack()
    {
        using (var d = new Designer())
        {
            var trackList = (HitbaseTrackList)d.Place(ControlToolEnum.TrackList);
            // The width is set on the grid column, yet the copy's TrackListColumns show Title:123,
            // so grid width changes reach the track list's own column list before copying.
            TableOf(trackList).ColumnModel.Columns[2].Width = 123;
            d.Window.CopyToClipboard();
            d.Window.PasteFromClipboard();

            var copy = (HitbaseTrackList)d.Window.GetSelectedControls().Single();
            Assert.NotSame(trackList, copy);
            Assert.Equal(new[] { "Number:30", "Artist:200", "Title:123", "Length:50" }, copy.TrackListColumns.Cast<TrackListColumn>().Select(c => c.TrackField + ":" + c.Width));
            Assert.Equal(TableOf(trackList).ColumnModel.Columns.Select(c => c.Text + c.Width), TableOf(copy).ColumnModel.Columns.Select(c => c.Text + c.Width));
            Assert.Equal(new[] { "1.", "The Band", "One", "3:05" }, Row(TableOf(copy), 0));

            // Delete removes the selected copy, and Undo(1) brings it back, leaving two track
            // lists.
            d.Window.Delete();
            d.Window.Undo(1);
            Assert.Equal(2, d.Window.GetAllControlsOfType(typeof(HitbaseTrackList)).Count);
        }
    }

    [Fact]
    public void PlaylistModeShowsTheListAndSwapsLines()
    {
        using (var d = new Designer())
        {
            var title = d.Place(ControlToolEnum.Field, Field.CDTitle);
            // A second SetVirtual(true) must not add a second playlist track list, and the CD
            // title field stays hidden while playlist mode is on.
            d.Window.SetVirtual(true);
            d.Window.SetVirtual(true);
            var playlist = d.Window.GetAllControlsOfType(typeof(HitbaseTrackList)).Cast<HitbaseTrackList>().Single();
            Assert.True(playlist.VirtualTrackList);
            Assert.False(title.GetControl().Visible);
            Table table = TableOf(playlist);

            d.Window.SwapLines(0, 2);
            Assert.Equal(new[] { "1.", "The Band", "Three", "1:01" }, Row(table, 0));
            Assert.Equal("3.", Row(table, 2)[0]);
            Assert.Equal("One", Row(table, 2)[2]);

            d.Window.SetVirtual(false);
            Assert.True(title.GetControl().Visible);
            Assert.Empty(d.Window.GetAllControlsOfType(typeof(HitbaseTrackList)));
        }
    }

    [Fact]
    public void SearchFindsTheNextMatchAndWrapsAround()
    {
        using (var d = new Designer(sampler: true))
        {
            // The third track has no artist, so its cell in the sampler's Artist column is empty.
            Catalogue.Execute(d.Db, "UPDATE [Track] SET [ArtistID] = NULL WHERE [TrackNumber] = 3");
            d.Window.SetDataSource(d.Db, d.Db.GetCDByIdentity("0815"));
            var trackList = (HitbaseTrackList)d.Place(ControlToolEnum.TrackList);
            // Matching ignores case, and each search starts after the current selection: from row
            // 1, ONE is found only by wrapping back to row 0.
            Assert.True(trackList.Search("two"));
            Assert.Equal(new[] { 1 }, trackList.SelectedIndices);
            Assert.True(trackList.Search("ONE"));
            Assert.Equal(new[] { 0 }, d.Window.SelectedTracks);

            // The message that nothing was found is closed as soon as it shows.
            var timer = new Timer { Interval = 200, Enabled = true };
            // A WinForms Timer ticks through the message loop that the modal message box runs, so
            // it can close every form but the designer's while Search is still waiting.
            timer.Tick += delegate { foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != d.Form).ToList()) form.Close(); };
            Assert.False(trackList.Search("nowhere"));
            timer.Dispose();
        }
    }
}

public class CoverAndParticipantsTests
{
    [Fact]
    public void CoversShowTheirCaptionAndOnlyTheFrontLoadsFromTheWeb()
    {
        using (var d = new Designer())
        {
            var front = (ChoosePictureButton)d.Place(ControlToolEnum.Field, Field.FrontCover).GetControl();
            var back = (ChoosePictureButton)d.Place(ControlToolEnum.Field, Field.BackCover).GetControl();

            Assert.Equal(CoverType.Front, front.CoverType);
            Assert.True(front.EnableLoadFromWeb);
            Assert.NotEqual(front.Text, back.Text);
            Assert.Equal(CoverType.Back, back.CoverType);
            Assert.False(back.EnableLoadFromWeb);
            Assert.Same(d.Cd, back.CD);
        }
    }

    [Fact]
    public void AChosenPictureGoesIntoTheCDAndIsReported()
    {
        using (var d = new Designer())
        {
            var label = (ChoosePictureButton)d.Place(ControlToolEnum.Field, Field.LabelCover).GetControl();
            int changes = 0;
            d.Window.OnCDCoverChanged = (sender, e) => changes++;
            string file = Catalogue.TempFile(".png");
            new System.Drawing.Bitmap(4, 4).Save(file);

            // Setting ImageFilename alone stores the path as the CD's label cover, reports one
            // change and loads the picture as the background.
            label.ImageFilename = file;

            Assert.Equal(file, d.Cd.LabelCover);
            Assert.Equal(1, changes);
            Assert.NotNull(label.BackgroundImage);
        }
    }

    [Fact]
    public void TheParticipantsOfTheShownCDAreListed()
    {
        using (var d = new Designer())
        {
            var adapter = new Quanorel.Hitbase.DataBaseEngine.ParticipantDataSetTableAdapters.ParticipantTableAdapter(d.Db);
            // Of the two participant rows added, only one is listed; its subitems give Guest,
            // Guitar, then 3 and solo.
            adapter.Insert(2, 1, 1, 3, "solo");
            adapter.Insert(1, null, 2, null, "other CD");
            var list = (ListView)d.Place(ControlToolEnum.Participants).GetControl();

            var item = Assert.Single(list.Items.Cast<ListViewItem>());
            Assert.Equal(new[] { "Guest", "Guitar", "3", "solo" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        }
    }
}

public class ToolboxTests
{
    [Fact]
    public void TheToolboxNamesTheUserFieldsMirrorsTheToolAndStaysOpen()
    {
        using (var d = new Designer())
        {
            // A CD user field number 2 named Signed is added and the same file reopened, after
            // which the toolbox labels its User2 button Signed.
            Catalogue.Execute(d.Db, "INSERT INTO [UserField] ([IsTrackField], [Number], [Name]) VALUES (0, 2, 'Signed')");
            d.Db.Open(d.Db.Connection.ConnectionString.Substring("Data Source=".Length), false, false);
            // The placement string is left, top, width and height, as the bounds check shows, and
            // moving the window writes it back at once.
            Quanorel.Hitbase.Configuration.Settings.SetValue("ToolboxWindowPlacement", "30,40,150,500");
            using (var toolbox = new ToolboxFieldsForm(d.Window))
            {
                toolbox.Show();
                Assert.Equal(new System.Drawing.Rectangle(30, 40, 150, 500), toolbox.Bounds);
                toolbox.Left = 60;
                Assert.Equal("60,40,150,500", Quanorel.Hitbase.Configuration.Settings.GetValue("ToolboxWindowPlacement", null));
                var strip = toolbox.Controls.OfType<ToolStrip>().Single();
                var user2 = (ToolStripButton)strip.Items["toolStripButtonUser2"];
                Assert.Equal("Signed", user2.Text);

                // The button stays checked after the click, until placing a control unchecks it;
                // the placed caption is the field name with a colon.
                user2.PerformClick();
                Assert.Equal(ControlToolEnum.Field, d.Window.SelectedControlTool);
                Assert.Equal(Field.User2, d.Window.SelectedField);
                Assert.True(user2.Checked);
                Assert.Equal("Signed:", ((HitbaseLabel)PlaceCaption(d)).Text);
                Assert.False(user2.Checked);

                // An ordinary Close leaves the window visible. OnFormClosing is protected, hence
                // the reflection call with an application-exit reason, which is not cancelled.
                toolbox.Close();
                Assert.True(toolbox.Visible);
                // The application's exit closes it.
                var exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                typeof(Form).GetMethod("OnFormClosing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(toolbox, new object[] { exit });
                Assert.False(exit.Cancel);
            }
        }
    }

    static HitbaseControl PlaceCaption(Designer d)
    {
        d.Window.AddHitbaseControlFromMouseClick(null, new System.Drawing.Point(10, 10));
        return d.Window.GetAllControlsOfField(Field.User2).OfType<HitbaseLabel>().Single();
    }
}
