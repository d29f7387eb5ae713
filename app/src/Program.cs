/*
 * Reads the command line, opens the catalogue and finds the CD by its identity, or makes an empty
 * one. When an archive is named and the CD has tracks, it fills the CD from that archive. It then
 * runs the main form, which holds the catalogue and the CD for the whole session, loads the design
 * for the CD's category and wires each menu item to the main window. The toolbox is created on
 * first use and disposed when the form closes. The catalogue is closed once the form is gone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quanorel.Hitbase.DataBaseEngine;
using Quanorel.Hitbase.MainWindowDesigner;

/// <summary>
/// The start: CDCatalogue catalogue-file [CD-identity] [--archive archive-file]. Opens the
/// catalogue, shows the CD in the main window with the design saved for its category and leaves
/// the calls that the main window gives its host to a menu.
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: CDCatalogue <catalogue file> [<CD identity>] [--archive <archive file>]");
            return;
        }
        int archiveIndex = Array.IndexOf(args, "--archive");
        // The second argument is the identity unless it is the --archive switch itself. For
        // "cat.sdf 42 --archive a.txt", archiveIndex is 2 and identity is "42". For "cat.sdf
        // --archive a.txt", archiveIndex is 1 and identity stays null.
        string identity = args.Length > 1 && archiveIndex != 1 ? args[1] : null;

        Application.EnableVisualStyles();
        var db = new DataBase();
        db.Open(args[0], false, false);
        // A null identity or a null lookup result gives a new, empty CD carrying the identity as
        // given, so the window always has a CD to show.
        CD cd = (identity == null ? null : db.GetCDByIdentity(identity)) ?? new CD { Identity = identity };
        // The archive lookup fills the CD's tracks from the archive, so it needs the CD's tracks.
        if (archiveIndex >= 0 && cd.NumberOfTracks > 0)
        {
            var archive = new CCDArchive();
            archive.m_Archives.Add(new CConfigArchive(CConfigArchive.enumArchiveTypes.archiveFile, args[archiveIndex + 1], 1, 1, 0, 0, ""));
            archive.SearchCD(cd);
        }
        // Run returns only after the main form has closed, so the catalogue stays open for the
        // whole session.
        Application.Run(new MainForm(db, cd));
        db.Close();
    }
}

class MainForm : Form
{
    readonly MainWindowCDUserControl mainWindow = new MainWindowCDUserControl { Dock = DockStyle.Fill };
    readonly PropertyGrid propertyGrid = new Quanorel.Hitbase.MainWindowDesigner.Controls.HitbasePropertyGrid { Dock = DockStyle.Right, Width = 240, Visible = false };
    readonly DataBase db;
    readonly CD cd;
    ToolboxFieldsForm toolbox;

    public MainForm(DataBase db, CD cd)
    {
        this.db = db;
        this.cd = cd;
        Text = Application.ProductName + " - " + cd.Artist + " - " + cd.Title;
        ClientSize = new Size(900, 560);
        // WinForms docks controls from the last added to the first. The grid (added next) and the
        // menu (added last) therefore claim the right edge and the top before Fill gives the main
        // window the rest. Adding the main window after them would let it cover them.
        Controls.Add(mainWindow);
        Controls.Add(propertyGrid);
        mainWindow.PropertyGrid = propertyGrid;

        var menu = new MenuStrip();
        var file = (ToolStripMenuItem)menu.Items.Add("&File");
        // The CD is written to the catalogue only when the main window's Save returns true.
        file.DropDownItems.Add("&Save CD", null, delegate { if (mainWindow.Save()) db.SaveCD(cd); });
        file.DropDownItems.Add("Save design in catalogue...", null, delegate { mainWindow.SaveDialogDesign(); });
        file.DropDownItems.Add("Open design from catalogue", null, delegate { mainWindow.OpenDialogDesign(CategoryId); });
        file.DropDownItems.Add("Save design file...", null, delegate { WithFile(new SaveFileDialog(), f => mainWindow.SaveDialogToFilename(f)); });
        file.DropDownItems.Add("Open design file...", null, delegate { WithFile(new OpenFileDialog(), f => mainWindow.OpenFromFilename(f)); });
        file.DropDownItems.Add("Import design...", null, delegate { WithFile(new OpenFileDialog(), f => mainWindow.DialogImport(f, CategoryId)); });
        file.DropDownItems.Add("Export design...", null, delegate { WithFile(new SaveFileDialog(), f => mainWindow.DialogExport(f, CategoryId)); });
        file.DropDownItems.Add("E&xit", null, delegate { Close(); });
        var edit = (ToolStripMenuItem)menu.Items.Add("&Edit");
        edit.DropDownItems.Add("&Undo", null, delegate { mainWindow.Undo(1); });
        edit.DropDownItems.Add("&Redo", null, delegate { mainWindow.Redo(1); });
        var view = (ToolStripMenuItem)menu.Items.Add("&View");
        var designMode = new ToolStripMenuItem("&Design mode") { CheckOnClick = true };
        designMode.CheckedChanged += delegate { SetDesignMode(designMode.Checked); };
        var playlist = new ToolStripMenuItem("&Playlist") { CheckOnClick = true };
        playlist.CheckedChanged += delegate { mainWindow.SetVirtual(playlist.Checked); mainWindow.UpdateAllControls(); };
        view.DropDownItems.Add(designMode);
        view.DropDownItems.Add(playlist);
        Controls.Add(menu);
        MainMenuStrip = menu;

        mainWindow.SetDataSource(db, cd);
        // A category without a design of its own shows the default design shipped beside the program.
        if (!mainWindow.OpenDialogDesign(CategoryId))
            mainWindow.OpenFromFilename(System.IO.Path.Combine(Application.StartupPath, "DefaultDialog.xml"));
        FormClosed += delegate { toolbox?.Dispose(); };
    }

    /// <summary>
    /// The category is looked up in the catalogue on each read, so a menu item uses the CD's
    /// category as it stands when clicked.
    /// </summary>
    int CategoryId
    {
        get { return db.GetCategoryID(cd.Category); }
    }

    static void WithFile(FileDialog dialog, Action<string> action)
    {
        // The filter has two entries: XML files first, chosen by default, then every file under
        // the label *.*.
        dialog.Filter = "XML (*.xml)|*.xml|*.*|*.*";
        if (dialog.ShowDialog() == DialogResult.OK)
            action(dialog.FileName);
    }

    /// <summary>
    /// The toolbox stands beside the window and the property grid in it while design mode is on.
    /// </summary>
    void SetDesignMode(bool on)
    {
        mainWindow.SetDesignMode(on);
        propertyGrid.Visible = on;
        // The toolbox is made once, on the first switch into design mode, and reused after that.
        // It is moved to the main window's top right corner only if its StartPosition isn't
        // already Manual.
        if (on && toolbox == null)
        {
            toolbox = new ToolboxFieldsForm(mainWindow);
            if (toolbox.StartPosition != FormStartPosition.Manual)
            {
                toolbox.StartPosition = FormStartPosition.Manual;
                toolbox.Location = new Point(Right, Top);
            }
        }
        if (on)
            toolbox.Show();
        else
            toolbox?.Hide();
    }
}
