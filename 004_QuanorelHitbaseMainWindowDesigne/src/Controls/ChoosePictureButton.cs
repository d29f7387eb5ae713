using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Quanorel.Hitbase.DataBaseEngine;

namespace Quanorel.Hitbase.Controls
{
    public enum CoverType
    {
        Front,
        Back,
        Label
    }

    /// <summary>
    /// Shows a cover picture from its file. A click offers to choose a picture file, to load one
    /// from the web or to scan one; the web and the scanner are the host's, reached through the
    /// LoadFromWeb and Scan events.
    /// </summary>
    public class ChoosePictureButton : Button
    {
        public delegate void LoadFromWebDelegate();
        public delegate void ScanDelegate();

        public event LoadFromWebDelegate LoadFromWeb;
        public event ScanDelegate Scan;

        private string imageFilename;
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly ToolStripItem loadFromWebItem;

        public ChoosePictureButton()
        {
            BackgroundImageLayout = ImageLayout.Zoom;
            menu.Items.Add("Choose file...", null, delegate { ChooseFile(); });
            loadFromWebItem = menu.Items.Add("Load from the web...", null, delegate { LoadFromWeb?.Invoke(); });
            menu.Items.Add("Scan...", null, delegate { Scan?.Invoke(); });
        }

        public CD CD { get; set; }

        public CoverType CoverType { get; set; }

        public bool EnableLoadFromWeb
        {
            get { return loadFromWebItem.Available; }
            set { loadFromWebItem.Available = value; }
        }

        /// <summary>
        /// The picture file; the button shows the picture when the file is there.
        /// </summary>
        public virtual string ImageFilename
        {
            get { return imageFilename; }
            set
            {
                imageFilename = value;
                Image old = BackgroundImage;
                BackgroundImage = !string.IsNullOrEmpty(value) && File.Exists(value) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(value))) : null;
                old?.Dispose();
            }
        }

        public void ChooseFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif|*.*|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ImageFilename = dialog.FileName;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            menu.Show(this, new Point(0, Height));
        }
    }
}
