/*
 * Reads and writes the program's settings as values under one key of the current user's registry.
 * Each property goes to the registry on every access and falls back to a default when a value is
 * missing. Window bounds are stored the same way, as one comma-separated string, and are saved
 * again each time the window changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Quanorel.Hitbase.Configuration
{
    public static class Global
    {
        /// <summary>
        /// The program's key under HKEY_CURRENT_USER.
        /// </summary>
        public const string HitbaseRegistryKey = @"Software\Quanorel\Hitbase";
    }

    /// <summary>
    /// The program's settings, kept in the registry under Global.HitbaseRegistryKey.
    /// </summary>
    public class Settings
    {
        static Settings current;

        public static Settings Current
        {
            get
            {
                if (current == null)
                    current = new Settings();
                return current;
            }
        }

        public bool SamplerUseFixedArtist
        {
            // The value is saved as the text of bool.ToString, "True" or "False", which
            // Convert.ToBoolean parses back. When the value is missing, the boxed default false is
            // converted as is.
            get { return Convert.ToBoolean(GetValue("SamplerUseFixedArtist", false)); }
            set { SetValue("SamplerUseFixedArtist", value.ToString()); }
        }

        public string SamplerFixedArtistText
        {
            get { return (string)GetValue("SamplerFixedArtistText", "Various Artists"); }
            set { SetValue("SamplerFixedArtistText", value); }
        }

        public bool ShowGridLines
        {
            get { return Convert.ToBoolean(GetValue("ShowGridLines", true)); }
            set { SetValue("ShowGridLines", value.ToString()); }
        }

        public static object GetValue(string key, object defaultValue)
        {
            // CreateSubKey opens the key, or creates it when missing, so a first read on a fresh
            // account finds the key and returns the default.
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(Global.HitbaseRegistryKey))
                return regKey.GetValue(key, defaultValue);
        }

        public static void SetValue(string key, object value)
        {
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(Global.HitbaseRegistryKey))
                regKey.SetValue(key, value);
        }

        /// <summary>
        /// Brings back the bounds last saved under name and saves them again whenever the window
        /// is moved, resized or closed.
        /// </summary>
        public static void RestoreWindowPlacement(Form form, string name)
        {
            string saved = GetValue(name + "WindowPlacement", null) as string;
            if (saved != null)
            {
                // The string is expected as left,top,width,height, as written below. For example,
                // "100,50,800,600" gives a window at 100,50 that is 800 wide and 600 high.
                string[] parts = saved.Split(',');
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = new Rectangle(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), int.Parse(parts[3]));
            }

            EventHandler save = delegate
            {
                // Only a window in the Normal state is saved, so minimizing or maximizing keeps
                // the last normal bounds stored.
                if (form.WindowState == FormWindowState.Normal)
                    SetValue(name + "WindowPlacement", string.Format("{0},{1},{2},{3}", form.Left, form.Top, form.Width, form.Height));
            };
            form.Move += save;
            form.Resize += save;
            form.FormClosing += delegate { save(form, EventArgs.Empty); };
        }
    }
}
