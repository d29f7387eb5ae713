using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quanorel.Hitbase.DataBaseEngine;
using Quanorel.Hitbase.MainWindowDesigner;
using Quanorel.Hitbase.MainWindowDesigner.Controls;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A main window in a shown form on a new catalogue, showing its CD; disposing closes the form.
/// </summary>
public sealed class Designer : IDisposable
{
    public readonly Form Form = new Form { ClientSize = new Size(800, 600) };
    public readonly MainWindowCDUserControl Window = new MainWindowCDUserControl { Dock = DockStyle.Fill };
    public readonly HitbasePropertyGrid Grid = new HitbasePropertyGrid { Dock = DockStyle.Right };
    public readonly DataBase Db;
    public readonly CD Cd;

    public Designer(bool sampler = false, bool grid = true)
    {
        Db = Catalogue.Create("0815", sampler);
        Cd = Db.GetCDByIdentity("0815");
        Form.Controls.Add(Window);
        Form.Controls.Add(Grid);
        if (grid)
            Window.PropertyGrid = Grid;
        Form.Show();
        Window.SetDataSource(Db, Cd);
        Quanorel.Hitbase.Configuration.Settings.SetValue("DontShowDesignModeInfo", "True");
        // Column layouts that an earlier window saved are taken away, so the lists start with their defaults.
        using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Quanorel.Hitbase.Configuration.Global.HitbaseRegistryKey, true))
            foreach (string name in new[] { "CDTrackListColumnsFields", "CDTrackListColumnsWidths", "PlayListColumnsFields", "PlayListColumnsWidths" })
                key.DeleteValue(name, false);
        Window.SetDesignMode(true);
    }

    /// <summary>
    /// Places the tool's control with a click and returns the control that the click selected.
    /// </summary>
    public HitbaseControl Place(ControlToolEnum tool, Field field = Field.None, int x = 10, int y = 10, HitbaseControl parent = null)
    {
        Window.SelectedControlTool = tool;
        Window.SelectedField = field;
        Window.AddHitbaseControlFromMouseClick(parent, new Point(x, y));
        return Window.GetSelectedControls().Single();
    }

    /// <summary>
    /// Runs the action and closes each message box that it shows.
    /// </summary>
    public static T CloseMessageBoxes<T>(Func<T> action)
    {
        using (var timer = new Timer { Interval = 100 })
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    form.Close();
            };
            timer.Start();
            return action();
        }
    }

    public void Dispose()
    {
        Form.Dispose();
        Db.Close();
    }
}
