/*
 * Drives the main window designer through the Designer fixture, which shows a real form on a fresh
 * catalogue in design mode. Tests place controls with the toolbox tools, bind them to the CD, and
 * save and reload designs from files and from per-category storage. They also check undo and redo
 * of placing, moving, property edits and deletes. Mouse input and property grid edits are
 * simulated through reflection, and Designer.CloseMessageBoxes shuts modal boxes so a failing open
 * does not block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Quanorel.Hitbase.DataBaseEngine;
using Quanorel.Hitbase.MainWindowDesigner;
using Quanorel.Hitbase.MainWindowDesigner.Controls;
using Xunit;

public class MainWindowTests
{
    [Fact]
    public void PlacingAFieldAddsItsCaptionAndButtonAndReturnsToThePointer()
    {
        using (var d = new Designer())
        {
            var label = (HitbaseLabel)d.Place(ControlToolEnum.Label, x: 5, y: 5);
            var textBox = d.Place(ControlToolEnum.Field, Field.CDTitle, 10, 40);
            var combo = (HitbaseComboBox)d.Place(ControlToolEnum.Field, Field.Category, 10, 80);

            // After each placement the tool falls back to the pointer, so every Place call sets
            // the tool again.
            Assert.Equal(ControlToolEnum.Pointer, d.Window.SelectedControlTool);
            Assert.Equal(Field.None, label.Field);
            Assert.IsType<HitbaseTextBox>(textBox);
            // A field is placed as a caption label at the click's x, 3 pixels lower, with its
            // editor 100 pixels to the right. A click at 10,40 therefore puts the caption at 10,43
            // and the text box at 110,40.
            Assert.Equal(new Point(110, 40), new Point(textBox.Left, textBox.Top));
            var caption = d.Window.GetAllControlsOfField(Field.CDTitle).OfType<HitbaseLabel>().Single();
            Assert.Equal("Title:", caption.Text);
            Assert.Equal(new Point(10, 43), new Point(caption.Left, caption.Top));
            Assert.Equal("...", d.Window.GetAllControlsOfField(Field.Category).OfType<HitbaseButton>().Single().Text);
            Assert.Equal(ComboBoxStyle.DropDownList, combo.DropDownStyle);
            // There are six controls: the free label, the title's box and caption, and the
            // category's combo box, caption and ... button.
            Assert.Equal(6, d.Window.GetAllControls().Count);
        }
    }

    [Fact]
    public void EveryFieldOfTheToolboxPlacesAControl()
    {
        using (var d = new Designer())
        {
            foreach (Field field in new[] { Field.CDInterpret, Field.Composer, Field.CDTitle, Field.Sampler, Field.OriginalCD, Field.Category, Field.Medium,
                Field.Comment, Field.Copyright, Field.Date, Field.Codes, Field.ArchiveNumber, Field.YearRecorded, Field.Location, Field.Language,
                Field.Rating, Field.Price, Field.Label, Field.UPC, Field.Homepage, Field.ID, Field.User1, Field.User2, Field.User3, Field.User4,
                Field.User5, Field.FrontCover, Field.BackCover, Field.LabelCover })
                Assert.Equal(field, d.Place(ControlToolEnum.Field, field).Field);
            Assert.IsType<HitbaseTrackList>(d.Place(ControlToolEnum.TrackList));
            Assert.IsType<HitbaseParticipants>(d.Place(ControlToolEnum.Participants));
            Assert.Equal(StringTableText("MoreFields"), ((HitbaseButton)d.Place(ControlToolEnum.OtherFields)).Text);
            Assert.IsType<HitbaseSeperator>(d.Place(ControlToolEnum.Seperator));

            // A field that the field tool has no control for places nothing.
            int count = d.Window.GetAllControls().Count;
            d.Window.SelectedControlTool = ControlToolEnum.Field;
            d.Window.SelectedField = Field.Lyrics;
            d.Window.AddHitbaseControlFromMouseClick(null, new Point(10, 10));
            Assert.Equal(count, d.Window.GetAllControls().Count);
        }
    }

    static string StringTableText(string key)
    {
        // GetString reads the entry for the current UI culture from the designer assembly's
        // StringTable, so the checks follow whatever language those resources hold.
        return new System.Resources.ResourceManager("Quanorel.Hitbase.MainWindowDesigner.StringTable", typeof(MainWindowCDUserControl).Assembly).GetString(key);
    }

    [Fact]
    public void TheCDIsShownAndSaveWritesTheEditsBack()
    {
        using (var d = new Designer())
        {
            var title = d.Place(ControlToolEnum.Field, Field.CDTitle);
            var sampler = d.Place(ControlToolEnum.Field, Field.Sampler, 10, 60);
            var comment = d.Place(ControlToolEnum.Field, Field.Comment, 10, 90);
            // UpdateAllControls fills the placed controls from the CD that the fixture bound with
            // SetDataSource.
            d.Window.UpdateAllControls();
            Assert.Equal("First Album", title.GetControl().Text);
            Assert.Equal("old comment", comment.GetControl().Text);

            title.GetControl().Text = "New Title";
            ((CheckBox)sampler.GetControl()).Checked = true;
            // Save copies the control values into the CD object, including the sampler check box,
            // and leaves the unchanged comment as it was.
            Assert.True(d.Window.Save());

            Assert.Equal("New Title", d.Cd.Title);
            Assert.True(d.Cd.Sampler);
            Assert.Equal("old comment", d.Cd.Comment);
        }
    }

    [Fact]
    public void ADesignComesBackFromAFileWithItsControlsAndProperties()
    {
        string file = Catalogue.TempFile(".xml");
        using (var d = new Designer())
        {
            var label = (HitbaseLabel)d.Place(ControlToolEnum.Label, x: 20, y: 30);
            d.Window.ChangeProperty(label, "Font", new Font("DejaVu Sans", 12, FontStyle.Bold | FontStyle.Italic));
            d.Window.ChangeProperty(label, "TextColor", Color.FromArgb(255, 128, 0));
            d.Window.ChangeProperty(label, "BackColor", Color.Yellow);
            d.Place(ControlToolEnum.Field, Field.Medium, 20, 60);
            var trackList = (HitbaseTrackList)d.Place(ControlToolEnum.TrackList, x: 20, y: 100);
            // The removed track list column must survive the save, as the reloaded column list
            // shows.
            trackList.TrackListColumns.RemoveAt(1);
            Assert.True(d.Window.SaveDialogToFilename(file));
        }
        using (var d = new Designer())
        {
            d.Window.OpenFromFilename(file);
            var all = d.Window.GetAllControls();

            // The controls load in this order: the label, then the Medium combo box followed by
            // its caption and its button, then the track list.
            Assert.Equal(new[] { "HitbaseLabel", "HitbaseComboBox", "HitbaseLabel", "HitbaseButton", "HitbaseTrackList" }, all.Select(c => c.GetType().Name));
            var label = (HitbaseLabel)all[0];
            // The position 20,30 comes from the click; 100 by 14 is the size a new label gets.
            Assert.Equal(new Rectangle(20, 30, 100, 14), label.GetControl().Bounds);
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, label.Font.Style);
            Assert.Equal(12, label.Font.SizeInPoints);
            // Colours are compared by ARGB value, because Color equality also compares whether a
            // colour is named.
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), label.TextColor.ToArgb());
            Assert.Equal(Color.Yellow, label.BackColor);
            Assert.Equal("AvailableMediums", ((HitbaseComboBox)all[1]).ListValuesPropertyName);
            Assert.Equal(Field.Medium, all[1].Field);
            Assert.Equal("Number Title Length", string.Join(" ", ((HitbaseTrackList)all[4]).TrackListColumns.Cast<TrackListColumn>().Select(c => c.TrackField)));

            // A file that is no design is not loaded, and the design shown stays.
            string broken = Catalogue.TempFile(".xml");
            File.WriteAllText(broken, "<broken");
            // The open may show a modal message box for the broken file, so it runs inside
            // CloseMessageBoxes, whose timer closes modal forms every 100 ms.
            Assert.False(Designer.CloseMessageBoxes(() => d.Window.OpenFromFilename(broken)));
            Assert.Equal(5, d.Window.GetAllControls().Count);
        }
    }

    [Fact]
    public void ADesignSavedForACategoryOpensAgainAndImportReplacesIt()
    {
        string file = Catalogue.TempFile(".xml");
        using (var d = new Designer())
        {
            Assert.False(d.Window.OpenDialogDesign(1));
            d.Place(ControlToolEnum.Field, Field.CDTitle);
            Assert.True(d.Window.SaveDialogDesign(1));
            // The design stored for category 1 is exported to the file, which the second window
            // imports into category 2.
            d.Window.DialogExport(file, 1);
        }
        using (var d = new Designer())
        {
            d.Place(ControlToolEnum.Label);
            d.Window.SaveDialogDesign(2);
            Assert.True(d.Window.DialogImport(file, 2));
            Assert.True(d.Window.OpenDialogDesign(2));
            // Import replaced the label design saved for category 2. Only the title box and its
            // caption are there, and the box shows the CD's title.
            Assert.Equal(2, d.Window.GetAllControls().Count);
            Assert.Equal("First Album", d.Window.GetAllControlsOfField(Field.CDTitle).OfType<HitbaseTextBox>().Single().GetControl().Text);
        }
    }

    [Fact]
    public void IsHitbaseDialogAndGetFontFromString()
    {
        string error = "";
        Assert.True(MainWindowCDUserControl.IsHitbaseDialog("<HitbaseDialogData><Controls /></HitbaseDialogData>", ref error));
        Assert.False(MainWindowCDUserControl.IsHitbaseDialog("<Other />", ref error));
        // A well-formed document without the expected root sets error to the string table's
        // HitbaseDialogDataNotFound text. Malformed XML also gives false.
        Assert.Equal(StringTableText("HitbaseDialogDataNotFound"), error);
        Assert.False(MainWindowCDUserControl.IsHitbaseDialog("<broken", ref error));

        Font font = MainWindowCDUserControl.GetFontFromString("DejaVu Sans; 10 pt; style=Bold, Underline");
        Assert.Equal(10, font.Size);
        Assert.Equal(FontStyle.Bold | FontStyle.Underline, font.Style);
        Assert.Equal(11, MainWindowCDUserControl.GetFontFromString("DejaVu Sans; 11pt; style=Bold").Size);
        Assert.Equal(FontStyle.Regular, MainWindowCDUserControl.GetFontFromString("DejaVu Sans; 9").Style);
        // The size may be written as "10 pt" or "11pt". A missing style part gives Regular, and a
        // string without a size part gives null.
        Assert.Null(MainWindowCDUserControl.GetFontFromString("DejaVu Sans"));
    }

    [Fact]
    public void UndoAndRedoPlacementMoveDeleteAndPropertyChange()
    {
        using (var d = new Designer())
        {
            var label = d.Place(ControlToolEnum.Label, x: 10, y: 10);
            int id = label.ControlID;
            Point start = Point.Empty;
            d.Window.MoveSelection(5, 7, true, false, null, ref start);
            d.Window.ChangeProperty(label, "Width", 150);
            d.Window.Delete();
            Assert.Empty(d.Window.GetAllControls());

            // Undo steps come back in reverse order: the delete, then the width change to 150,
            // then the move, then the placement.
            d.Window.Undo(1);
            label = d.Window.FindHitbaseControlFromID(id);
            Assert.Equal(150, label.Width);
            d.Window.Undo(1);
            Assert.Equal(100, label.Width);
            d.Window.Undo(1);
            Assert.Equal(new Point(10, 10), new Point(label.Left, label.Top));
            d.Window.Undo(1);
            Assert.Null(d.Window.FindHitbaseControlFromID(id));

            d.Window.Redo(3);
            label = d.Window.FindHitbaseControlFromID(id);
            // Redo(3) replays placement, move and width: 10+5 and 10+7 for the position, width 150
            // and the default height 14.
            Assert.Equal(new Rectangle(15, 17, 150, 14), label.GetControl().Bounds);
            d.Window.Redo(1);
            Assert.Empty(d.Window.GetAllControls());
        }
    }

    [Fact]
    public void CopyPasteAndCut()
    {
        using (var d = new Designer())
        {
            var label = (HitbaseLabel)d.Place(ControlToolEnum.Label);
            label.Text = "copied";
            d.Window.CopyToClipboard();
            // The copy goes to the clipboard and is pasted as a new control with its own ID. Only
            // the pasted control is selected afterwards.
            d.Window.PasteFromClipboard();

            var all = d.Window.GetAllControls().Cast<HitbaseLabel>().ToList();
            Assert.Equal(2, all.Count);
            Assert.All(all, c => Assert.Equal("copied", c.Text));
            Assert.NotEqual(all[0].ControlID, all[1].ControlID);
            Assert.Single(d.Window.GetSelectedControls());

            d.Window.CutAndCopyToClipboard();
            // Cutting removes the selected control, which is the pasted copy, and one undo step
            // brings it back.
            Assert.Single(d.Window.GetAllControls());
            d.Window.Undo(1);
            Assert.Equal(2, d.Window.GetAllControls().Count);
        }
    }

    static (HitbaseTabControl, HitbaseTabPage[]) TabControlWithPages(Designer d, int pages)
    {
        var tabControl = new HitbaseTabControl(d.Window);
        // The tab control is added without a parent. Each page is added at NumberOfTabPages, read
        // before each add, so the pages keep the order of the list.
        d.Window.AddHitbaseControl(null, -1, tabControl);
        var list = Enumerable.Range(0, pages).Select(i => new HitbaseTabPage(d.Window) { Caption = "page" + i }).ToArray();
        foreach (var page in list)
            d.Window.AddHitbaseControl(tabControl, tabControl.NumberOfTabPages, page);
        return (tabControl, list);
    }

    [Fact]
    public void ATabControlIsDeletedWithItsPagesAndTheirControls()
    {
        using (var d = new Designer())
        {
            var (tabControl, pages) = TabControlWithPages(d, 2);
            var onPage = d.Place(ControlToolEnum.Label, x: 5, y: 5, parent: pages[0]);
            Assert.Same(pages[0], onPage.Parent);

            d.Window.ClearSelection();
            tabControl.Selected = true;
            d.Window.Delete();
            Assert.Empty(d.Window.GetAllControls());
            d.Window.Undo(1);
            // One undo brings back four controls: the tab control, its two pages and the label on
            // the first page.
            Assert.Equal(4, d.Window.GetAllControls().Count);
            Assert.Equal(2, ((HitbaseTabControl)d.Window.FindHitbaseControlFromID(tabControl.ControlID)).NumberOfTabPages);
        }
    }

    [Fact]
    public void TabPagesMoveAndTheSelectionFollows()
    {
        using (var d = new Designer())
        {
            var (tabControl, pages) = TabControlWithPages(d, 3);
            tabControl.CurrentSelection = 1;

            tabControl.MovePageBackward(pages[1].TabPage);
            Assert.Same(pages[1], tabControl.GetSelectedPage());
            // Moving the selected middle page backward puts it at index 2, and the selection
            // follows it. A second move at the last index changes nothing.
            Assert.Equal(2, tabControl.CurrentSelection);
            tabControl.MovePageBackward(pages[1].TabPage);
            Assert.Equal(2, tabControl.CurrentSelection);
            tabControl.MovePageForward(pages[1].TabPage);
            tabControl.MovePageForward(pages[1].TabPage);
            tabControl.MovePageForward(pages[1].TabPage);
            // Three forward moves take the page from 2 to 1 to 0, and the third stops at 0 with
            // the selection still on it.
            Assert.Equal(0, tabControl.CurrentSelection);
            Assert.Same(pages[1], tabControl.GetSelectedPage());
        }
    }

    [Fact]
    public void AlignAndAutoArrange()
    {
        using (var d = new Designer())
        {
            var first = d.Place(ControlToolEnum.Label, x: 40, y: 100);
            var second = d.Place(ControlToolEnum.Label, x: 10, y: 20);
            // Aligning one control does nothing and leaves the undo steps as they were.
            d.Window.AlignSelection(Alignment.Left);
            Assert.Equal(10, second.Left);
            d.Window.ClearSelection();
            first.SetActive();
            second.Selected = true;

            // With first active and second also selected, alignment follows the active control, so
            // second's left becomes 40.
            d.Window.AlignSelection(Alignment.Left);
            Assert.Equal(40, second.Left);
            d.Window.AlignSelection(Alignment.Bottom);
            // Both labels have the default height 14, so aligning their bottoms puts second's top
            // at 100 as well.
            Assert.Equal(100, second.Top);
            d.Window.Undo(1);
            Assert.Equal(20, second.Top);

            d.Window.AutoArrangeChilds();
            Assert.True(second.GetControl().TabIndex < first.GetControl().TabIndex);
        }
    }

    static void Mouse(Control control, string method, int x, int y)
    {
        // Calls Control's protected mouse handler of that name, passing a left button press with
        // one click at x, y.
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
    }

    [Fact]
    public void ALassoSelectionAlignsToTheFirstControlItTook()
    {
        // The lasso runs both with and without a property grid attached, as the grid argument of
        // Designer chooses.
        foreach (bool grid in new[] { true, false })
        using (var d = new Designer(grid: grid))
        {
            var first = d.Place(ControlToolEnum.Label, x: 80, y: 100);
            var second = d.Place(ControlToolEnum.Label, x: 160, y: 200);
            // The screen cursor is put on the drag's start point so that it agrees with the
            // simulated press.
            Cursor.Position = d.Window.PointToScreen(new Point(1, 1));
            Mouse(d.Window, "OnMouseDown", 1, 1);
            Mouse(d.Window, "OnMouseMove", 400, 400);
            Mouse(d.Window, "OnMouseUp", 400, 400);
            Assert.Equal(2, d.Window.GetSelectedControls().Count);

            d.Window.AlignSelection(Alignment.Left);
            Assert.Equal(80, first.Left);
            // first was the label the lasso took first, so both align to its left of 80 rather
            // than to 160.
            Assert.Equal(80, second.Left);
        }
    }

    [Fact]
    public void UndoOfAGridEditBringsBackTheOldValueAndRedoTheNewOne()
    {
        using (var d = new Designer())
        {
            var label = d.Place(ControlToolEnum.Label, x: 80, y: 100);
            label.SetActive();
            GridItem root = d.Grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            // The grid's rows are grouped by category under a root item, so the Left row is
            // searched for through every category.
            GridItem left = root.GridItems.Cast<GridItem>().SelectMany(category => category.GridItems.Cast<GridItem>()).Single(item => item.Label == "Left");
            // The grid's own edit, as the text typed into its row sets it.
            object[] arguments = { 250, null };
            // SetValue takes the new value and a string by reference; arguments supplies null for
            // that string.
            left.GetType().GetMethod("SetValue", new[] { typeof(object), typeof(string).MakeByRefType() }).Invoke(left, arguments);
            Assert.Equal(250, label.Left);

            d.Window.Undo(1);
            // The edit made in the grid is one undo step: undo brings back 80, and redo brings
            // back 250.
            Assert.Equal(80, label.Left);
            d.Window.Redo(1);
            Assert.Equal(250, label.Left);
        }
    }
}
