/*
 * Provides a WinForms surface that shows a layout of data-bound controls for one CD and, in design
 * mode, lets the user edit that layout. Outside design mode, SetDataSource and Save move values
 * between the controls and the CD by walking the control tree recursively, keystrokes go to the
 * track lists first, and SetVirtual swaps the whole layout for one stretched track list. In design
 * mode, mouse clicks create controls for the selected tool and field, and the lasso and keyboard
 * select, move, resize and snap them. Cut, copy, paste, delete and property edits are grouped into
 * steps on the shared UndoEngine. Layouts round-trip through HitbaseDialogData XML, stored per
 * category in the database Dialog table or in files, and are rebuilt by setting properties by name
 * through reflection. The tree of child controls and each control's Selected flag are the state
 * every walk reads, so no separate list of designed controls or of the selection is kept.
 */
namespace Quanorel.Hitbase.MainWindowDesigner
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using Controls;
    using Miscellaneous;
    using Quanorel.Hitbase;
    using System.Linq;
    using Quanorel.Hitbase.DataBaseEngine;
    using DialogDataSetTableAdapters = Quanorel.Hitbase.DataBaseEngine.DialogDataSetTableAdapters;
    
    public class MainWindowCDUserControl : UserControl
    {
        /// <summary>
        /// Cell size in pixels. HitbaseControlItem divides Top and Left by it, so controls whose
        /// positions fall into the same 8-pixel row count as one row when AutoArrangeChilds sorts
        /// them.
        /// </summary>
        private const int gridSizeX = 8;
        private const int gridSizeY = 8;
        private IContainer components;
        public ToolTip toolTip;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ToolStripMenuItem addTabPageToolStripMenuItem;
        private ToolStripMenuItem deleteTabPageToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        public ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem arrangeToolStripMenuItem;
        private ToolStripMenuItem autoArrangeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItemCut;
        private ToolStripMenuItem toolStripMenuItemCopy;
        private ToolStripMenuItem toolStripMenuItemPaste;
        private ToolStripMenuItem toolStripMenuItemDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItemProperties;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        public Quanorel.Hitbase.DataBaseEngine.DataBase hitbaseDatabase;
        public Quanorel.Hitbase.DataBaseEngine.CD theCd;
        /// <summary>
        /// Records every designer change; each editing method brackets its records between
        /// BeginUndoStep and EndUndoStep. Clear replaces this instance with a new one, so a
        /// reference kept from before a load points at the discarded history.
        /// </summary>
        public UndoEngine undoEngine;
        /// <summary>
        /// Holds what CopyToClipboard collected; PasteFromClipboard hands this surface to it as the
        /// paste target.
        /// </summary>
        public Clipboard clipboard;
        public int ObjectDefId;
        private Dictionary<HitbaseControl, Keys> shortCutKeys = new Dictionary<HitbaseControl, Keys>();
        /// <summary>
        /// Guide lines currently shown for a snap. They are real child controls of this surface, so
        /// DrawSnapObjectLines and HideSnaplines remove and dispose them before the list is
        /// cleared.
        /// </summary>
        private List<SnapObjectsLine> snapObjectLines = new List<SnapObjectsLine>();
        private bool snapToObjects = true;
        public Size WindowSize;
        private bool readOnly;
        private PropertyGrid thePropertyGrid;
        private bool modified;

        /// <summary>
        /// Lasso state, set by StartLasso and cleared on MouseUp. The click position is in this
        /// control's client coordinates, while lastLassoRectangle is kept in screen coordinates
        /// because it must be passed to DrawReversibleFrame again to erase the frame drawn last.
        /// </summary>
        private bool lassoActive = false;
        private Point lassoClickPosition;
        private Rectangle lastLassoRectangle;
        /// <summary>
        /// The control whose direct children the lasso selects; MouseDown passes the surface
        /// itself.
        /// </summary>
        private Control lassoControl;
        /// <summary>
        /// Stand-alone track list built once in the constructor. It is in the control tree only
        /// while SetVirtual has virtual mode on, yet SwapLines, UpdatePlaylistTrackNumber and
        /// SaveTrackListConfiguration use it in either mode.
        /// </summary>
        private HitbaseTrackList playListTracklist;
        /// <summary>
        /// The mode last applied by SetVirtual, so repeated calls with the same value do nothing.
        /// </summary>
        private bool currentVirtualMode = false;

        public MainWindowCDUserControl()
        {
            // The undo engine and clipboard are created before InitializeComponent and before the
            // stand-alone track list, which receives this control in its constructor.
            undoEngine = new UndoEngine(this);
            clipboard = new Clipboard();
            InitializeComponent();
            playListTracklist = new HitbaseTrackList(this);
            // With UserPaint and AllPaintingInWmPaint, plus DoubleBuffered set in
            // InitializeComponent, the gradient from OnPaintBackground is drawn inside the
            // buffered paint rather than in a separate erase step.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void Dispose(bool disposing)
        {
            // Track list column settings are written before the base disposal tears down the
            // children, while GetAllControlsOfType can still find them.
            SaveTrackListConfiguration();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private bool isInDesignMode = false;
        public bool IsInDesignMode
        {
            get { return isInDesignMode; }
        }

        /// <summary>
        /// Win32 call that suspends drawing for a window handle; passing IntPtr.Zero releases the
        /// lock. SetDesignMode uses the pair so that all controls switch without visible
        /// intermediate redraws.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = true)]
        private static extern long LockWindowUpdate(IntPtr Handle);

        private bool creating = false;
        public bool Creating
        {
            get { return creating; }
            set { creating = value; }
        }


        public delegate void SelectedControlToolChangedDelegate();
        public event SelectedControlToolChangedDelegate SelectedControlToolChanged;
        public delegate void ButtonClickDelegate(object hitbaseControl, EventArgs e);
        /// <summary>
        /// OnButtonClicked and the On... fields below are plain delegate fields, not events. A
        /// caller assigning a handler with = replaces any earlier one, and other code can invoke
        /// them directly.
        /// </summary>
        public ButtonClickDelegate OnButtonClicked;

        private ControlToolEnum selectedControlTool;
        public delegate void TrackListMouseClickedDelegate(object sender, MouseEventArgs e);
        public delegate void TrackListDoubleClickedDelegate(object sender, EventArgs e);
        public delegate void TrackListDeleteItemDelegate(object sender, EventArgs e);
        public delegate void TrackListHeaderClickedDelegate(object sender, Quanorel.Hitbase.DataBaseEngine.Field field);
        public event TrackListMouseClickedDelegate TrackListMouseClicked;
        public event TrackListDoubleClickedDelegate TrackListDoubleClicked;
        public event TrackListDeleteItemDelegate TrackListDeleteItem;
        public event TrackListHeaderClickedDelegate TrackListHeaderClicked;
        public delegate void CDSamplerChangedDelegate(object sender, EventArgs e);
        public delegate void CDCoverChangedDelegate(object sender, EventArgs e);
        public delegate void LoadCDCoverFromWebDelegate(object sender, EventArgs e);
        public delegate void ScanCoverDelegate(object sender, EventArgs e);
        public delegate void TrackListEndEditDelegate(object sender, EndEditEventArgs e);
        
        public CDSamplerChangedDelegate OnCDSamplerChanged;
        public CDCoverChangedDelegate OnCDCoverChanged;
        public LoadCDCoverFromWebDelegate OnLoadCDCoverFromWeb;
        public ScanCoverDelegate OnScanCover;
        public TrackListEndEditDelegate TrackListEndEdit;
        
        /// <summary>
        /// Setting any tool other than Pointer shows a cross cursor and makes the next MouseDown on
        /// the surface create a control instead of starting a lasso.
        /// AddHitbaseControlFromMouseClick sets the tool back to Pointer after one placement.
        /// </summary>
        public ControlToolEnum SelectedControlTool
        {
            get { return selectedControlTool; }
            set 
            { 
                selectedControlTool = value;
                SetCursor();
                if (SelectedControlToolChanged != null)
                    SelectedControlToolChanged();
            }
        }

        /// <summary>
        /// Only Pointer keeps the default arrow; every other ControlToolEnum value shows the cross.
        /// </summary>
        private void SetCursor()
        {
            switch (selectedControlTool)
            {
                case ControlToolEnum.Pointer:
                    Cursor = Cursors.Default;
                    break;
                default:
                    Cursor = Cursors.Cross; 
                    break;
            }
        }
        private Field selectedField;
        /// <summary>
        /// The field used when the Field tool places a control. Its setter runs the same cursor
        /// update and raises SelectedControlToolChanged, so listeners hear about field changes
        /// through that one event.
        /// </summary>
        public Field SelectedField
        {
            get { return selectedField; }
            set 
            { 
                selectedField = value;
                SetCursor();
                if (SelectedControlToolChanged != null)
                    SelectedControlToolChanged();
            }
        }

        /// <summary>
        /// First entry of SelectedTracks, or -1 when no track list exists or nothing is selected in
        /// it. Each read walks the whole control tree.
        /// </summary>
        public int SelectedTrack
        {
            get 
            { 
                if ( SelectedTracks.Length>0 )
                    return SelectedTracks[0];
                else
                    return -1;
            }
        }

        /// <summary>
        /// Reads and writes the selection of the first track list that the depth-first search
        /// finds. Without any track list, the getter returns an empty array and the setter does
        /// nothing.
        /// </summary>
        public int[] SelectedTracks
        {
            get { 
                List<HitbaseControl> playLists = GetAllControlsOfType(typeof(HitbaseTrackList));
                if (playLists.Count > 0)
                    return ((HitbaseTrackList)playLists[0]).SelectedIndices;
                else
					return new int[0];
            }
            set
            {
                List<HitbaseControl> playLists = GetAllControlsOfType(typeof(HitbaseTrackList));
                if (playLists.Count > 0)
                    ((HitbaseTrackList)playLists[0]).SelectedIndices = value;
            }
        }

        public bool SnapToObjects
        {
            get { return snapToObjects; }
            set { snapToObjects = value; }
        }

        /// <summary>
        /// Changing ReadOnly re-runs UpdateAllControls so each control re-reads its data and state;
        /// the flag itself is only stored here.
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                UpdateAllControls();
            }
        }
        /// <summary>
        /// Assigning a grid subscribes hitbaseControl_PropertyValueChanged, so edits made in that
        /// grid become undo steps. The setter subscribes on the value directly, so it expects a
        /// non-null grid.
        /// </summary>
        public PropertyGrid PropertyGrid
        {
            get { return thePropertyGrid; }
            set 
            { 
                thePropertyGrid = value; 
                thePropertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(hitbaseControl_PropertyValueChanged);
            }
        }

        /// <summary>
        /// True only while UpdateAllControls is walking the tree. It is public, so code outside
        /// this class can read it during the refresh, and the finally block there resets it even
        /// when a control throws.
        /// </summary>
        public bool CurrentUpdatingAllControls = false;


		#region Designer

		/// <summary>
		/// Builds the design-time context menu and wires the mouse, leave and paint handlers. The
		/// strip is attached to the control only by SetDesignMode. Its items show Ctrl+Z, Ctrl+Y,
		/// Ctrl+X, Ctrl+C, Ctrl+V and Delete as shortcuts, and in design mode ProcessCmdKey handles
		/// all of these except Ctrl+Y itself.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainWindowCDUserControl));
			this.toolTip = new ToolTip(this.components);
			this.addTabPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteTabPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.arrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autoArrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			//
			// addTabPageToolStripMenuItem
			//
			this.addTabPageToolStripMenuItem.Name = "addTabPageToolStripMenuItem";
			this.addTabPageToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			this.addTabPageToolStripMenuItem.Text = "Registerkarte hinzufügen";
			this.addTabPageToolStripMenuItem.Click += new System.EventHandler(this.addTabPageToolStripMenuItem_Click);
			//
			// deleteTabPageToolStripMenuItem
			//
			this.deleteTabPageToolStripMenuItem.Name = "deleteTabPageToolStripMenuItem";
			this.deleteTabPageToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			this.deleteTabPageToolStripMenuItem.Text = "Registerkarte löschen";
			this.deleteTabPageToolStripMenuItem.Click += new System.EventHandler(this.deleteTabPageToolStripMenuItem_Click);
			//
			// toolStripMenuItem2
			//
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(6, 6);
			//
			// cutToolStripMenuItem
			//
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			//
			// copyToolStripMenuItem
			//
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			//
			// pasteToolStripMenuItem
			//
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			//
			// deleteToolStripMenuItem
			//
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			//
			// toolStripMenuItem1
			//
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(6, 6);
			//
			// propertiesToolStripMenuItem
			//
			this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
			this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			//
			// contextMenuStrip
			//
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTabPageToolStripMenuItem,
            this.deleteTabPageToolStripMenuItem,
            this.toolStripMenuItem2,
            this.arrangeToolStripMenuItem,
            this.autoArrangeToolStripMenuItem,
            this.toolStripSeparator2,
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripMenuItemCut,
            this.toolStripMenuItemCopy,
            this.toolStripMenuItemPaste,
            this.toolStripMenuItemDelete,
            this.toolStripSeparator3,
            this.toolStripMenuItemProperties});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(204, 220);
			//
			// arrangeToolStripMenuItem
			//
			this.arrangeToolStripMenuItem.Name = "arrangeToolStripMenuItem";
			this.arrangeToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.arrangeToolStripMenuItem.Text = "Anordnen...";
			this.arrangeToolStripMenuItem.Click += new System.EventHandler(this.anordnenToolStripMenuItem_Click);
			//
			// autoArrangeToolStripMenuItem
			//
			this.autoArrangeToolStripMenuItem.Name = "autoArrangeToolStripMenuItem";
			this.autoArrangeToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.autoArrangeToolStripMenuItem.Text = "Automatisch anordnen";
			this.autoArrangeToolStripMenuItem.Click += new System.EventHandler(this.autoArrangeToolStripMenuItem_Click);
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(200, 6);
			//
			// undoToolStripMenuItem
			//
			this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.undoToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.undoToolStripMenuItem.Text = "&Rückgängig";
			this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
			//
			// redoToolStripMenuItem
			//
			this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
			this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.redoToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.redoToolStripMenuItem.Text = "&Wiederherstellen";
			this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
			//
			// toolStripMenuItem3
			//
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(200, 6);
			//
			// toolStripMenuItemCut
			//
			this.toolStripMenuItemCut.Image = ((System.Drawing.Image) (resources.GetObject("toolStripMenuItemCut.Image")));
			this.toolStripMenuItemCut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripMenuItemCut.Name = "toolStripMenuItemCut";
			this.toolStripMenuItemCut.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.toolStripMenuItemCut.Size = new System.Drawing.Size(203, 22);
			this.toolStripMenuItemCut.Text = "&Ausschneiden";
			this.toolStripMenuItemCut.Click += new System.EventHandler(this.toolStripMenuItemCut_Click);
			//
			// toolStripMenuItemCopy
			//
			this.toolStripMenuItemCopy.Image = ((System.Drawing.Image) (resources.GetObject("toolStripMenuItemCopy.Image")));
			this.toolStripMenuItemCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
			this.toolStripMenuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.toolStripMenuItemCopy.Size = new System.Drawing.Size(203, 22);
			this.toolStripMenuItemCopy.Text = "&Kopieren";
			this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
			//
			// toolStripMenuItemPaste
			//
			this.toolStripMenuItemPaste.Image = ((System.Drawing.Image) (resources.GetObject("toolStripMenuItemPaste.Image")));
			this.toolStripMenuItemPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
			this.toolStripMenuItemPaste.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.toolStripMenuItemPaste.Size = new System.Drawing.Size(203, 22);
			this.toolStripMenuItemPaste.Text = "&Einfügen";
			this.toolStripMenuItemPaste.Click += new System.EventHandler(this.toolStripMenuItemPaste_Click);
			//
			// toolStripMenuItemDelete
			//
			this.toolStripMenuItemDelete.Image = ((System.Drawing.Image) (resources.GetObject("toolStripMenuItemDelete.Image")));
			this.toolStripMenuItemDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
			this.toolStripMenuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.toolStripMenuItemDelete.Size = new System.Drawing.Size(203, 22);
			this.toolStripMenuItemDelete.Text = "&Löschen";
			this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
			//
			// toolStripSeparator3
			//
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
			//
			// toolStripMenuItemProperties
			//
			this.toolStripMenuItemProperties.Image = ((System.Drawing.Image) (resources.GetObject("toolStripMenuItemProperties.Image")));
			this.toolStripMenuItemProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripMenuItemProperties.Name = "toolStripMenuItemProperties";
			this.toolStripMenuItemProperties.Size = new System.Drawing.Size(203, 22);
			this.toolStripMenuItemProperties.Text = "E&igenschaften";
			//
			// MainWindowCDUserControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.DoubleBuffered = true;
			this.Name = "MainWindowCDUserControl";
			this.Size = new System.Drawing.Size(662, 481);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HitbaseDialogControl_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HitbaseDialogControl_MouseMove);
			this.Leave += new System.EventHandler(this.HitbaseDialogControl_Leave);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.HitbaseDialogControl_Paint);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HitbaseDialogControl_MouseUp);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

        #region Designer Functions

        /// <summary>
        /// Stores the database and CD, then refreshes every control from them. The two fields are
        /// assigned on the calling thread; from a worker thread, the refresh is marshalled to the
        /// UI thread with Invoke, which blocks until it finishes.
        /// </summary>
        public void SetDataSource(DataBase db, CD cd)
        {
            hitbaseDatabase = db;
            theCd = cd;
            if (InvokeRequired)
                Invoke((MethodInvoker)delegate
                {
                    UpdateAllControls();
                });
            else
                UpdateAllControls();
        }

        /// <summary>
        /// Switches the whole surface between editing and normal use. Turning it on first shows a
        /// modal info box with a don't-show-again option. The surface is then frozen with
        /// LockWindowUpdate, the flag and every control's own design mode are switched, and the
        /// lock is released before one Invalidate repaints everything.
        /// </summary>
        public void SetDesignMode(bool activateDesignMode)
        {
            if (activateDesignMode)
            {
                new MessageBoxEx(StringTable.DesignModeInfo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "DesignModeInfo")
                {
                    DontAskAgainText = StringTable.DontShowAgain,
                    Size = new Size(500, 300)
                }.ShowDialog(this);
            }

            LockWindowUpdate(this.Handle);

            isInDesignMode = activateDesignMode;
            // Leaving design mode drops the selection, so no control stays selected and the
            // property grid is emptied.
            if (!activateDesignMode)
                ClearSelection();
            SetDesignModeRecursive(this, activateDesignMode);

            LockWindowUpdate(IntPtr.Zero);

            Invalidate();
            // The right-click menu exists only in design mode; outside it, ContextMenuStrip is
            // null.
            ContextMenuStrip = activateDesignMode ? contextMenuStrip : null;
        }

        /// <summary>
        /// Recurses into every child, Hitbase or not, so controls nested inside plain containers
        /// also get the new mode.
        /// </summary>
        protected void SetDesignModeRecursive(Control parent, bool activateDesignMode)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    ((IHitbaseControl)ctl).HitbaseControl.SetDesignMode(activateDesignMode);
                }
                SetDesignModeRecursive(ctl, activateDesignMode);
            }
        }

        /// <summary>
        /// Creates the control for the current tool at pt, plus a caption label and a "..." button
        /// for fields that take them, and adds them to the container under parent; a null parent
        /// puts them straight on the surface. Unsupported tools or fields return before anything is
        /// created or added, and the tool then stays selected.
        /// </summary>
        public void AddHitbaseControlFromMouseClick(HitbaseControl parent, Point pt)
        {
            // A non-container parent is replaced by its container. With a null parent the ?.
            // yields null, which is not false, so newControl stays null and AddHitbaseControl
            // later adds to the surface itself.
            var newControl = parent?.IsContainerControl() == false ? parent.GetContainerControl() : parent;

            HitbaseControl hitbaseControl = null;
            HitbaseLabel hitbaseLabel = null;
            HitbaseButton button2 = null;
            // Default size of the created control; cases below override it, for example 14 high
            // for labels and 100 by 100 for covers.
            int width = 100;
            int height = 20;

            switch (SelectedControlTool)
            {
                case ControlToolEnum.Label:
                    hitbaseControl = new HitbaseLabel(this);
                    ((HitbaseLabel)hitbaseControl).Text = StringTable.Text;
                    height = 14;
                    break;
                case ControlToolEnum.Seperator:
                    hitbaseControl = new HitbaseSeperator(this);
                    break;
                case ControlToolEnum.Field:
                    // Field controls get a caption label by default; the check box and cover cases
                    // set it back to null.
                    hitbaseLabel = new HitbaseLabel(this);
                    switch (SelectedField)
                    {
                        case Field.filename:
                            hitbaseControl = new HitbaseTextBox(this);
                            button2 = new HitbaseButton(this);
                            button2.Text = "...";
                            break;
                        case Field.locationFilename:
                            hitbaseControl = new HitbaseTextBox(this);
                            button2 = new HitbaseButton(this);
                            button2.Text = "...";
                            break;
                        case Field.reference:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.Sampler:
                        case Field.OriginalCD:
                        case Field.done:
                            hitbaseControl = new HitbaseCheckBox(this);
                            ((HitbaseCheckBox)hitbaseControl).Text = hitbaseDatabase.GetNameOfField(SelectedField);
                            hitbaseLabel = null;
                            break;
                        case Field.newEntry:
                            hitbaseControl = new HitbaseCheckBox(this);
                            ((HitbaseCheckBox)hitbaseControl).Text = hitbaseDatabase.GetNameOfField(SelectedField);
                            hitbaseLabel = null;
                            break;
                        case Field.Category:
                            hitbaseControl = new HitbaseComboBox(this);
                            ((HitbaseComboBox)hitbaseControl).ListValuesPropertyName = "AvailableCategories";
                            button2 = new HitbaseButton(this);
                            button2.Text = "...";
                            ((HitbaseComboBox)hitbaseControl).DropDownStyle = ComboBoxStyle.DropDownList;
                            break;
                        case Field.Medium:
                            hitbaseControl = new HitbaseComboBox(this);
                            ((HitbaseComboBox)hitbaseControl).ListValuesPropertyName = "AvailableMediums";
                            ((HitbaseComboBox)hitbaseControl).DropDownStyle = ComboBoxStyle.DropDownList;
                            button2 = new HitbaseButton(this);
                            button2.Text = "...";
                            break;
                        case Field.Label:
                            hitbaseControl = new HitbaseComboBox(this);
                            ((HitbaseComboBox)hitbaseControl).DropDownStyle = ComboBoxStyle.DropDown;
                            ((HitbaseComboBox)hitbaseControl).ListValuesPropertyName = "AvailableLabels";
                            break;
                        case Field.CDInterpret:
                        case Field.CDTitle:
                        case Field.Copyright:
                        case Field.Date:
                        case Field.Codes:
                        case Field.ArchiveNumber:
                        case Field.Price:
                        case Field.UPC:
                        case Field.Homepage:
                        case Field.ID:
                        case Field.User1:
                        case Field.User2:
                        case Field.User3:
                        case Field.User4:
                        case Field.User5:
                        case Field.Comment:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.Language:
                            hitbaseControl = new HitbaseComboBox(this);
                            ((HitbaseComboBox)hitbaseControl).DropDownStyle = ComboBoxStyle.DropDown;
                            ((HitbaseComboBox)hitbaseControl).ListValuesPropertyName = "AvailableLanguages";
                            break;
                        case Field.Rating:
                            hitbaseControl = new HitbaseRating(this);
                            break;
                        case Field.YearRecorded:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.discid:
                            hitbaseControl = new HitbaseTextBox(this);
                            button2 = new HitbaseButton(this);
                            button2.Text = "...";
                            break;
                        case Field.key:
                            hitbaseControl = new HitbaseTextBox(this);
                            button2 = new HitbaseButton(this);
                            button2.Text = "...";
                            break;
                        case Field.Location:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.playtime:
                            hitbaseControl = new HitbaseTextBox(this);
                            button2 = new HitbaseButton(this);
                            button2.Text = "...";
                            break;
                        case Field.details_tab:
                            hitbaseControl = new HitbaseTextBox(this);
                            ((HitbaseTextBox)hitbaseControl).Multiline = true;
                            height = 50;
                            break;
                        case Field.arranger:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.genre:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.playedcount:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.FrontCover:
                            hitbaseControl = new HitbaseCover(this);
                            hitbaseLabel = null;
                            width = 100;
                            height = 100;
                            break;
                        case Field.BackCover:
                            hitbaseControl = new HitbaseCover(this);
                            hitbaseLabel = null;
                            width = 100;
                            height = 100;
                            break;
                        case Field.LabelCover:
                            hitbaseControl = new HitbaseCover(this);
                            hitbaseLabel = null;
                            width = 100;
                            height = 100;
                            break;
                        case Field.conductor:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.solist:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.orchestra:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.formation:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.Composer:
                            hitbaseControl = new HitbaseTextBox(this);
                            break;
                        case Field.beats:
                            hitbaseControl = new HitbaseLabel(this);
                            height = 14;
                            ((HitbaseLabel)hitbaseControl).ShowValue = true;
                            break;
                        // Field values without a case end the method here, before any control is
                        // created or added.
                        default:
                            return;
                    }
                    break;
                case ControlToolEnum.TrackList:
                    hitbaseControl = new HitbaseTrackList(this);
                    width = 200;
                    height = 100;
                    break;
                case ControlToolEnum.Participants:
                    hitbaseControl = new HitbaseParticipants(this);
                    width = 400;
                    height = 200;
                    hitbaseLabel = null;
                    break;
                case ControlToolEnum.OtherFields:
                    hitbaseControl = new HitbaseButton(this);
                    ((HitbaseButton)hitbaseControl).Text = StringTable.MoreFields;
                    height = 23;
                    hitbaseLabel = null;
                    break;
                default:
                    return;
            }

            // A column of -1 means no child index is forced, so AddHitbaseControl keeps the
            // position that Add gave the control.
            var column = -1;
            var x = pt.X;

            // Caption label layout, e.g. for a click at (20, 40): the label goes to (20, 43), 100
            // by 14, with the field name and a colon. The control itself then moves 100 to the
            // right, to x = 120.
            if (hitbaseLabel != null)
            {
                hitbaseLabel.Text = hitbaseDatabase.GetNameOfField(SelectedField) + ":";
                hitbaseLabel.Left = pt.X;
                hitbaseLabel.Top = pt.Y + 3;
                hitbaseLabel.Width = 100;
                hitbaseLabel.Height = 14;
                hitbaseLabel.Selected = true;
                hitbaseLabel.Field = SelectedField;
                x += 100;
            }

            // The button sits 5 pixels after the control and 1 pixel higher, 25 by 23. Continuing
            // the example with the default 100-wide combo box for Category, the button lands at
            // (225, 39).
            if (button2 != null)
            {
                button2.Left = x + width + 5;
                button2.Top = pt.Y - 1;
                button2.Width = 25;
                button2.Height = 23;
                button2.Selected = true;
                button2.Field = SelectedField;
            }

            hitbaseControl.Left = x;
            hitbaseControl.Top = pt.Y;
            hitbaseControl.Width = width;
            hitbaseControl.Height = height;

            // Only the Field tool binds a field; labels, separators, track lists and the other
            // tools get Field.None.
            hitbaseControl.Field = SelectedControlTool == ControlToolEnum.Field ? SelectedField : Field.None;

            // The main control is added first, then its label and button. Each goes through its
            // own AddHitbaseControl call and so gets its own New undo step.
            AddHitbaseControl(newControl, column, hitbaseControl);

            if (hitbaseLabel != null)
            {
                AddHitbaseControl(newControl, -1, hitbaseLabel);
            }
            if (button2 != null)
            {
                AddHitbaseControl(newControl, -1, button2);
            }

            // The earlier selection is cleared, then the new main control is selected and shown in
            // the property grid.
            ClearSelection();
            hitbaseControl.Selected = true;
            if (thePropertyGrid != null)
                thePropertyGrid.SelectedObject = hitbaseControl;

            // Back to Pointer, so a following click starts a lasso instead of placing another
            // control.
            SelectedControlTool = ControlToolEnum.Pointer;

            Invalidate();
        }

        
        #endregion

        #region mouse events

        /// <summary>
        /// Ignored outside design mode. With a creation tool, the click point in this surface's
        /// client coordinates is used directly. With Pointer, a lasso starts and the selection and
        /// property grid are cleared.
        /// </summary>
        private void HitbaseDialogControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isInDesignMode)
                return;

            if (SelectedControlTool != ControlToolEnum.Pointer)
                AddHitbaseControlFromMouseClick(null, e.Location);
            else
            {
                StartLasso(this);
                SetActive();
            }
        }

        /// <summary>
        /// Makes the surface itself the active item: nothing selected and an empty property grid.
        /// </summary>
        public void SetActive()
        {
            ClearSelection();
            if (thePropertyGrid != null)
                thePropertyGrid.SelectedObject = null;
        }

        /// <summary>
        /// Accepts text only if it parses as XML with a root element HitbaseDialogData. A parse
        /// error is not thrown: its full ToString text goes to errorMessage and false is returned.
        /// </summary>
        public static bool IsHitbaseDialog(string xmlData, ref string errorMessage)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlData);
                if (doc.SelectSingleNode("/HitbaseDialogData") == null)
                {
                    errorMessage = StringTable.HitbaseDialogDataNotFound;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Loads the layout saved for categoryId from the Dialog table. With no row, it returns
        /// false and leaves the current layout untouched; otherwise the first row's XML replaces
        /// all controls. Deserializer and database errors are not caught here.
        /// </summary>
        public bool OpenDialogDesign(int categoryId)
        {
            System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();
            timer.Start();

            var dataSet = new Quanorel.Hitbase.DataBaseEngine.DialogDataSet();
            var adapter = new DialogDataSetTableAdapters.DialogTableAdapter(hitbaseDatabase);
            adapter.FillByCategoryID(dataSet.Dialog, categoryId);
            if (dataSet.Dialog.Rows.Count < 1)
                return false;

            // TrackListColumn is passed as an extra known type, so the serializer can read
            // instances of it stored where HitbaseDialogData declares a more general type.
            var serializer = new XmlSerializer(typeof(HitbaseDialogData), new Type[] { typeof(Controls.TrackListColumn) });
            var stringReader = new StringReader(dataSet.Dialog[0].DialogXML);
            var dialogData = (HitbaseDialogData)serializer.Deserialize(stringReader);
            stringReader.Close();
            SuspendLayout();
            // Clear removes every child and starts a fresh undo engine. Layout is suspended so the
            // many additions cause one layout pass at ResumeLayout.
            Clear();
            ReadDialogFromDialogData(null, dialogData);
            ResumeLayout();

            UpdateAllControls();

            // The fresh undo engine is initialized only after all loaded controls exist and have
            // been refreshed.
            undoEngine.Initialize();
            return true;
        }

        /// <summary>
        /// Same load as OpenDialogDesign but from a file read with Encoding.Default, the encoding
        /// SaveDialogToFilename writes with. Any error, including a missing file or bad XML, is
        /// shown in a message box and returns false; an error raised after Clear leaves only the
        /// controls read so far.
        /// </summary>
        public bool OpenFromFilename(string filename)
        {
            try
            {
                string xmlData = File.ReadAllText(filename, Encoding.Default);
                var serializer = new XmlSerializer(typeof(HitbaseDialogData), new Type[] { typeof(Controls.TrackListColumn) });
                var stringReader = new StringReader(xmlData);
                var dialogData = (HitbaseDialogData)serializer.Deserialize(stringReader);
                stringReader.Close();
                Clear();
                ReadDialogFromDialogData(null, dialogData);

                UpdateAllControls();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the children listed in hitbaseControlData under parent, where null means the
        /// surface, and recurses into each child's own list. Each entry's ControlName picks the
        /// class, and its properties are then set by name through reflection; names the class lacks
        /// are skipped silently. Returns true in every path shown.
        /// </summary>
        public bool ReadDialogFromDialogData(HitbaseControl parent, HitbaseControlData hitbaseControlData)
        {
            if (parent != null)
            {
                parent.SuspendLayout();
            }

            foreach (HitbaseControlData child in hitbaseControlData.Controls)
            {
                object newControlObject = null;

                // The entry written for the surface itself maps back to this instance, so its
                // stored properties apply to the surface. Since the surface is not a
                // HitbaseControl, it is neither added nor recursed into.
                if (child.ControlName == "MainWindowCDUserControl")
                {
                    newControlObject = this;
                }
                else if (child.ControlName == "HitbaseTextBox")
                {
                    newControlObject = new HitbaseTextBox(this);
                }
                else if (child.ControlName == "HitbaseLabel")
                {
                    newControlObject = new HitbaseLabel(this);
                }
                else if (child.ControlName == "HitbaseButton")
                {
                    newControlObject = new HitbaseButton(this);
                }
                else if (child.ControlName == "HitbaseComboBox")
                {
                    newControlObject = new HitbaseComboBox(this);
                }
                else if (child.ControlName == "HitbaseCheckBox")
                {
                    newControlObject = new HitbaseCheckBox(this);
                }
                else if (child.ControlName == "HitbaseRating")
                {
                    newControlObject = new HitbaseRating(this);
                }
                else if (child.ControlName == "HitbaseTrackList")
                {
                    newControlObject = new HitbaseTrackList(this);
                }
                else if (child.ControlName == "HitbaseParticipants")
                {
                    newControlObject = new HitbaseParticipants(this);
                }
                else if (child.ControlName == "HitbaseSeperator")
                {
                    newControlObject = new HitbaseSeperator(this);
                }
                else if (child.ControlName == "HitbaseCover")
                {
                    newControlObject = new HitbaseCover(this);
                }
                else if (child.ControlName == "HitbaseTabControl")
                {
                    newControlObject = new HitbaseTabControl(this);
                }
                else if (child.ControlName == "HitbaseTabPage")
                {
                    newControlObject = new HitbaseTabPage(this);
                }
                else
                {
                    // An unknown name shows a message and skips that entry together with all
                    // controls nested in it; the loop then goes on.
                    MessageBox.Show("unknown hitbase Control " + child.ControlName, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                if (newControlObject != null)
                {
                    foreach (HitbaseControlData.Property property in child.Properties)
                    {
                        // Only public properties of the runtime type are found. The value is
                        // assigned as deserialized, except for colors and fonts, which are stored
                        // as text.
                        PropertyInfo propertyInfo = newControlObject.GetType().GetProperty(property.Name);
                        if (propertyInfo != null)
                        {
                            if (propertyInfo.PropertyType == typeof(Color))
                            {
                                string colorValue = property.Value.ToString();
                                // Hex form #RRGGBB, e.g. "#FF8000" gives red 255, green 128, blue
                                // 0. Any other text, such as a known color name, goes to
                                // Color.FromName.
                                if (colorValue.StartsWith("#"))
                                {
                                    int red = Convert.ToInt32(colorValue.Substring(1, 2), 16);
                                    int green = Convert.ToInt32(colorValue.Substring(3, 2), 16);
                                    int blue = Convert.ToInt32(colorValue.Substring(5, 2), 16);
                                    propertyInfo.SetValue(newControlObject, Color.FromArgb(red, green, blue), null);
                                }
                                else
                                {
                                    propertyInfo.SetValue(newControlObject, Color.FromName(colorValue), null);
                                }
                            }
                            else if (propertyInfo.PropertyType == typeof(Font) && property.Value != null)
                            {
                                propertyInfo.SetValue(newControlObject, GetFontFromString(property.Value.ToString()), null);
                            }
                            else
                            {
                                propertyInfo.SetValue(newControlObject, property.Value, null);
                            }
                        }
                    }

                    {
                        if (newControlObject is HitbaseControl)
                        {
                            // Each child is inserted at index 0. SaveDialogToXMLRecursive writes
                            // children from last to first, so children A, B, C are saved as C, B,
                            // A, and the inserts give [C], then [B, C], then [A, B, C], restoring
                            // the original order. The child is added before its own children are
                            // read, so they have a parent to attach to.
                            AddHitbaseControl(parent, 0, (HitbaseControl)newControlObject);
                            ReadDialogFromDialogData((HitbaseControl)newControlObject, child);
                        }
                    }
                }
            }

            if (parent != null)
            {
                parent.ResumeLayout();
            }

            return true;
        }

        /// <summary>
        /// Reads text of the form "Family; Size[unit]; style=Bold, Italic". For example, "Arial;
        /// 10pt; style=Bold" gives Arial at 10 bold. The size text is cut off where its unit begins
        /// and parsed with the current culture.
        /// </summary>
        public static Font GetFontFromString(string fontString)
        {
            string fontStr = fontString;
            string[] strList = fontStr.Split(';');
            // Text with no semicolon gives null, and ReadDialogFromDialogData then assigns a null
            // font.
            if (strList.Length < 2)
                return null;

            string fontFamiliyStr = strList[0];
            string fontSizeStr = strList[1].Trim();
            // The unit suffix is removed, whether a space comes before it or not.
            int unitIndex = Array.FindIndex(fontSizeStr.ToCharArray(), c => char.IsWhiteSpace(c) || char.IsLetter(c));
            // A cut is made only at a positive index: "12pt" and "12 pt" both find index 2 and
            // keep "12". Text that starts with a letter finds index 0, stays whole and makes
            // Convert.ToSingle throw, as does an empty size.
            if (unitIndex > 0)
                fontSizeStr = fontSizeStr.Substring(0, unitIndex);
            float fontSize = Convert.ToSingle(fontSizeStr);

            FontStyle fontStyle = FontStyle.Regular;
            if (strList.Length > 2)
            {
                string fontStyleStr = strList[2].Trim();
                // The style part counts only if it starts with style=, compared without regard to
                // case; without that prefix, the font stays regular.
                if (fontStyleStr.StartsWith("style=", true, null))
                {
                    fontStyleStr = fontStyleStr.Substring(6);
                    string[] styleList = fontStyleStr.Split(',');
                    foreach (string style in styleList)
                    {
                        string fontstyle = style.Trim();
                        // Each comma-separated name is matched without regard to case and OR-ed
                        // in, so "Bold, Italic" gives both; other names such as Strikeout are
                        // ignored.
                        if (string.Compare(fontstyle, "bold", true) == 0)
                            fontStyle |= FontStyle.Bold;
                        if (string.Compare(fontstyle, "italic", true) == 0)
                            fontStyle |= FontStyle.Italic;
                        if (string.Compare(fontstyle, "underline", true) == 0)
                            fontStyle |= FontStyle.Underline;
                    }
                }
            }

            Font font = new Font(fontFamiliyStr, fontSize, fontStyle);
            return font;
        }

        /// <summary>
        /// Asks for a category with FormSaveDialog. Cancel returns false without saving; any other
        /// result saves under the chosen category id.
        /// </summary>
        public bool SaveDialogDesign()
        {
            var form = new FormSaveDialog(hitbaseDatabase);
            return form.ShowDialog() != DialogResult.Cancel
                && SaveDialogDesign(form.SelectedCategoryId);
        }

        /// <summary>
        /// Stores the current layout as XML in the Dialog table for categoryId, updating the first
        /// existing row or adding one when there is none. Returns true; database errors propagate
        /// to the caller.
        /// </summary>
        public bool SaveDialogDesign(int categoryId)
        {
            string xmlData = GetXMLStringFromDialog();
            var dataSet = new Quanorel.Hitbase.DataBaseEngine.DialogDataSet();
            var adapter = new DialogDataSetTableAdapters.DialogTableAdapter(hitbaseDatabase);
            adapter.FillByCategoryID(dataSet.Dialog, categoryId);

            // A new row for the category, or new XML in the first existing row.
            if (dataSet.Dialog.Count == 0)
                dataSet.Dialog.AddDialogRow(categoryId, xmlData);
            else
                dataSet.Dialog[0].DialogXML = xmlData;

            // Update sends the added or changed row to the database through the same adapter that
            // filled the table.
            adapter.Update(dataSet.Dialog);
            return true;
        }

        /// <summary>
        /// Writes the layout to a file, overwriting it. Unlike GetXMLStringFromDialog, no entry for
        /// the surface itself is added, only the Version property and the child tree.
        /// </summary>
        public bool SaveDialogToFilename(string filename)
        {
            HitbaseDialogData dialogData = new HitbaseDialogData();
            // Version 1 is written as a property on the root element.
            dialogData.Properties.Add(new HitbaseControlData.Property("Version", 1));

            SaveDialogToXMLRecursive(dialogData, this);

            var serializer = new XmlSerializer(typeof(HitbaseDialogData), new Type[] { typeof(Controls.TrackListColumn) });
            using (StreamWriter textWriter = new StreamWriter(filename, false, Encoding.Default))
                serializer.Serialize(textWriter, dialogData);
            return true;
        }

        /// <summary>
        /// Serializes the layout into a string for the database and for DialogExport. The surface
        /// is added as the first top-level entry, followed by its child tree, and
        /// ReadDialogFromDialogData maps that entry back to the surface.
        /// </summary>
        public string GetXMLStringFromDialog()
        {
            HitbaseDialogData dialogData = new HitbaseDialogData();
            dialogData.Properties.Add(new HitbaseControlData.Property("Version", 1));
            dialogData.Add(this);

            SaveDialogToXMLRecursive(dialogData, this);

            var serializer = new XmlSerializer(typeof(HitbaseDialogData), new Type[] { typeof(Controls.TrackListColumn) });
            System.IO.StringWriter textWriter = new System.IO.StringWriter();
            serializer.Serialize(textWriter, dialogData);
            textWriter.Close();

            return textWriter.ToString();
        }

        /// <summary>
        /// Appends one entry per Hitbase child of parent, walking Controls from last to first; the
        /// loader's index-0 inserts depend on this reverse order. Children that are not Hitbase
        /// controls are skipped together with everything inside them.
        /// </summary>
        public void SaveDialogToXMLRecursive(HitbaseControlData ctlData, Control parent)
        {
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                if (parent.Controls[i] is IHitbaseControl)
                {
                    // Add returns the index of the new entry, which selects the entry the
                    // recursion fills with this child's own children.
                    var xmlChildIndex = ctlData.Add(((IHitbaseControl)parent.Controls[i]).HitbaseControl);
                    SaveDialogToXMLRecursive((HitbaseControlData)ctlData.Controls[xmlChildIndex], parent.Controls[i]);
                }
            }
        }

        /// <summary>
        /// Writes every control's value back through SaveAllControlData, then refreshes all
        /// controls and clears Modified. An exception from any control stops the save part-way, is
        /// shown in a message box and returns false with Modified unchanged.
        /// </summary>
        public bool Save()
        {
            try
            {
                SaveAllControlData();
                UpdateAllControls();
                Modified = false;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// Refreshes every control's data and state on the UI thread. From another thread it
        /// re-enters itself through a blocking Invoke and returns.
        /// </summary>
        public void UpdateAllControls()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate
                {
                    UpdateAllControls();
                });
                return;
            }
            CurrentUpdatingAllControls = true;
            try
            {
                UpdateAllControlsRecursive(this);
            }
            finally
            {
                CurrentUpdatingAllControls = false;
            }
        }

        /// <summary>
        /// Depth-first: each Hitbase control first reloads its data, then its state, before its
        /// children are visited. Non-Hitbase containers are passed through.
        /// </summary>
        private void UpdateAllControlsRecursive(Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    ((IHitbaseControl)ctl).HitbaseControl.UpdateControlData();
                    ((IHitbaseControl)ctl).HitbaseControl.UpdateControlState();
                }
                UpdateAllControlsRecursive(ctl);
            }
        }

        public void SaveAllControlData()
        {
            SaveAllControlDataRecursive(this);
        }

        /// <summary>
        /// Same depth-first order as the refresh: a container saves before the controls inside it.
        /// </summary>
        protected void SaveAllControlDataRecursive(Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    ((IHitbaseControl)ctl).HitbaseControl.SaveControlData();
                }
                SaveAllControlDataRecursive(ctl);
            }
        }

        /// <summary>
        /// Re-applies colors: each Hitbase control has BackColor and TextColor assigned their own
        /// current values so the setters run again, then Refresh repaints synchronously.
        /// </summary>
        public void UpdateColorsAllControls()
        {
            UpdateColorsAllControlsRecursive(this);
            Refresh();
        }

        protected void UpdateColorsAllControlsRecursive(Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    ((IHitbaseControl)ctl).HitbaseControl.BackColor = ((IHitbaseControl)ctl).HitbaseControl.BackColor;
                    ((IHitbaseControl)ctl).HitbaseControl.TextColor = ((IHitbaseControl)ctl).HitbaseControl.TextColor;
                }

                UpdateColorsAllControlsRecursive(ctl);
            }
        }

        /// <summary>
        /// The central insertion point for new controls. A null parent adds to the surface. A tab
        /// page with an index goes through the tab control's own Add, which requires parent to be a
        /// HitbaseTabControl. Anything else is added and, for an index of 0 or more, moved to that
        /// child index; a negative index keeps the default position.
        /// </summary>
        public void AddHitbaseControl(HitbaseControl parent, int controlIndex, HitbaseControl newControl)
        {
            if (parent == null)
            {
                newControl.AddToControl(this);
                if (controlIndex >= 0)
                    newControl.SetChildIndexToControl(this, controlIndex);
            }
            else
            {
                if (newControl is HitbaseTabPage && controlIndex >= 0)
                    ((HitbaseTabControl)parent).Add((HitbaseTabPage)newControl, controlIndex);
                else
                {
                    parent.Add(newControl);
                    if (controlIndex >= 0)
                        parent.SetChildIndex(newControl, controlIndex);
                }
            }

            // ControlCreated is called only after the control has been placed, and before the undo
            // record is made.
            newControl.ControlCreated();

            // Each insertion is its own New step; addTabPageToolStripMenuItem_Click wraps its
            // insertions in an outer step of its own.
            undoEngine.BeginUndoStep(StringTable.New);
            undoEngine.AddNew(newControl);
            undoEngine.EndUndoStep();
        }

        /// <summary>
        /// Lets each selected control update its own selection display, then refreshes the property
        /// grid so it shows current values.
        /// </summary>
        public void UpdateSelection()
        {
            List<HitbaseControl> selControls = GetSelectedControls();

            foreach (HitbaseControl ctl in selControls)
            {
                ctl.UpdateSelection();
            }
            UpdatePropertyGrid();
        }

        public void UpdatePropertyGrid()
        {
            if (thePropertyGrid != null)
                thePropertyGrid.Refresh();
        }

        private void HitbaseDialogControl_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Clears the static firstActivatedSelectionControl, which AlignSelection uses as its
        /// reference, and every control's Selected flag, then empties the property grid and
        /// refreshes the selection display.
        /// </summary>
        public void ClearSelection()
        {
            HitbaseControl.firstActivatedSelectionControl = null;
            ClearSelectionRecursive(this);
            if (thePropertyGrid != null)
                thePropertyGrid.SelectedObject = null;
            UpdateSelection();
        }

        private void ClearSelectionRecursive(Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    ((IHitbaseControl)ctl).HitbaseControl.Selected = false;
                }
                ClearSelectionRecursive(ctl);
            }
        }

        /// <summary>
        /// Finds the Hitbase control under a point in screen coordinates, or null. The search keeps
        /// going after a hit, so a nested control wins over its container, and among overlapping
        /// siblings the one later in Controls wins.
        /// </summary>
        public HitbaseControl GetWindowFromPoint(Point ptScreen)
        {
            HitbaseControl ctlHit = null;

            GetWindowFromPointRecursive(this, ref ctlHit, ptScreen);

            return ctlHit;
        }

        protected void GetWindowFromPointRecursive(Control parent, ref HitbaseControl ctlHit, Point ptScreen)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    if (ctl.RectangleToScreen(ctl.ClientRectangle).Contains(ptScreen))
                    {
                        ctlHit = ((IHitbaseControl)ctl).HitbaseControl;
                    }
                }
                GetWindowFromPointRecursive(ctl, ref ctlHit, ptScreen);
            }
        }

        /// <summary>
        /// Outside design mode, keys go first to the track lists and otherwise to normal
        /// processing. In design mode, Tab, Delete, Ctrl+C/X/V/Z and the arrow keys are handled
        /// here and reported as handled, so they go no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData is masked below, so the unmasked value is kept for base.ProcessCmdKey.
            var result = keyData;
            if (!IsInDesignMode)
            {
                // A key that a track list handles is reported as handled and goes no further.
                if (SendKeyToAllTrackListControls(keyData))
                    return true;
                return base.ProcessCmdKey(ref msg, result);
            }
            else
            {
                // Modifier bits are stripped to compare the bare key, and the modifier state is
                // read from Control.ModifierKeys instead. As a result, Delete deletes with or
                // without modifiers, and Alt+Up still moves the selection.
                keyData = keyData & ~(Keys.Shift | Keys.Control | Keys.Alt);
                if (keyData == Keys.Tab)
                {
                    // Tab selects the next control and Shift+Tab the previous one;
                    // ActivateNextControl does nothing unless exactly one control is selected.
                    if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                        ActivateNextControl(false);
                    else
                        ActivateNextControl(true);
                    return true;
                }
                else if (keyData == Keys.Delete)
                {
                    Delete();
                    return true;
                }
                else if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (keyData == Keys.C)
                    {
                        CopyToClipboard();
                        return true;
                    }
                    else if (keyData == Keys.X)
                    {
                        CutAndCopyToClipboard();
                        return true;
                    }
                    else if (keyData == Keys.V)
                    {
                        PasteFromClipboard();
                        return true;
                    }
                    else if (keyData == Keys.Z)
                    {
                        Undo(1);
                        return true;
                    }
                }

                // Shift+arrows resize by one pixel with no align control. Up and Down move the
                // bottom edge (S), and Left and Right move the right edge (E); e.g. Shift+Down
                // makes every selected control 1 pixel taller.
                if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    if (keyData == Keys.Up)
                    {
                        ResizeSelection(GripperDirection.S, 0, -1, true, false, null, new Point(0, 0), new Size(0, 0));
                        return true;
                    }
                    else if (keyData == Keys.Down)
                    {
                        ResizeSelection(GripperDirection.S, 0, 1, true, false, null, new Point(0, 0), new Size(0, 0));
                        return true;
                    }
                    else if (keyData == Keys.Left)
                    {
                        ResizeSelection(GripperDirection.E, -1, 0, true, false, null, new Point(0, 0), new Size(0, 0));
                        return true;
                    }
                    else if (keyData == Keys.Right)
                    {
                        ResizeSelection(GripperDirection.E, 1, 0, true, false, null, new Point(0, 0), new Size(0, 0));
                        return true;
                    }
                }
                else
                {
                    // Without an align control, MoveSelection ignores the start location and
                    // applies the offset directly, so a zero point is enough; every selected
                    // control moves 1 pixel per key press.
                    Point startLocation = new Point(0, 0);
                    if (keyData == Keys.Up)
                    {
                        MoveSelection(0, -1, true, false, null, ref startLocation);
                        return true;
                    }
                    else if (keyData == Keys.Down)
                    {
                        MoveSelection(0, 1, true, false, null, ref startLocation);
                        return true;
                    }
                    else if (keyData == Keys.Left)
                    {
                        MoveSelection(-1, 0, true, false, null, ref startLocation);
                        return true;
                    }
                    else if (keyData == Keys.Right)
                    {
                        MoveSelection(1, 0, true, false, null, ref startLocation);
                        return true;
                    }
                }
            }
            // Keys not matched above, including Ctrl+Y, go to the default processing with the
            // original modifiers.
            return base.ProcessCmdKey(ref msg, result);
        }

        /// <summary>
        /// Offers the key to each track list in tree order and stops at the first whose CheckKey
        /// returns true.
        /// </summary>
        private bool SendKeyToAllTrackListControls(Keys key)
        {
            List<HitbaseControl> playLists = GetAllControlsOfType(typeof(HitbaseTrackList));
            foreach (HitbaseTrackList playList in playLists)
            {
                if (playList.CheckKey(key))
                    return true;
            }

            return false;
        }

        #endregion

        #region Lasso

        /// <summary>
        /// Begins a rubber-band selection. The start point is the current mouse position converted
        /// to client coordinates. Mouse capture keeps MouseMove and MouseUp coming to this control
        /// even when the pointer leaves it.
        /// </summary>
        public void StartLasso(Control clickedControl)
        {
            lassoActive = true;
            lassoClickPosition = PointToClient(MousePosition);
            lastLassoRectangle = Rectangle.Empty;
            lassoControl = clickedControl;
            this.Capture = true;
        }

        /// <summary>
        /// Redraws the XOR frame while dragging: drawing the previous rectangle again erases it,
        /// then the new one is drawn and remembered.
        /// </summary>
        private void HitbaseDialogControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (lassoActive)
            {
                if (lastLassoRectangle != Rectangle.Empty)
                {
                    ControlPaint.DrawReversibleFrame(lastLassoRectangle, Color.White, FrameStyle.Dashed);
                }

                var currentPos = e.Location;
                // The pointer is clamped to the surface; e.g. with Width 662, a pointer at x = 700
                // counts as 661 and one at x = -5 as 0.
                if (currentPos.X < 0)
                    currentPos.X = 0;
                if (currentPos.X >= Width)
                    currentPos.X = Width - 1;
                if (currentPos.Y < 0)
                    currentPos.Y = 0;
                if (currentPos.Y >= Height)
                    currentPos.Y = Height - 1;

                var lassoRectangle = GetNormalizedRectangle(lassoClickPosition, currentPos);
                // DrawReversibleFrame works in screen coordinates, so the rectangle is converted
                // before drawing and stored in that form.
                lassoRectangle = RectangleToScreen(lassoRectangle);
                ControlPaint.DrawReversibleFrame(lassoRectangle, Color.White, FrameStyle.Dashed);
                lastLassoRectangle = lassoRectangle;
            }
        }

        /// <summary>
        /// Ends the lasso: erases the last frame, releases capture, and selects the children of
        /// lassoControl that touch the rectangle, converted back to that control's client
        /// coordinates.
        /// </summary>
        private void HitbaseDialogControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (lassoActive)
            {
                if (lastLassoRectangle != Rectangle.Empty)
                {
                    ControlPaint.DrawReversibleFrame(lastLassoRectangle, Color.White, FrameStyle.Dashed);
                }
                Capture = false;
                lassoActive = false;

                SelectControlsInRectangle(lassoControl, lassoControl.RectangleToClient(lastLassoRectangle));
				// With no selection, the surface becomes active again; otherwise the property grid
				// edits all selected controls at once.
				if (GetSelectedControls().Count == 0)
					SetActive();
				else if (thePropertyGrid != null)
					thePropertyGrid.SelectedObjects = GetSelectedControls().ToArray();
				UpdateSelection();
            }
        }


        /// <summary>
        /// Checks only direct children of parentControl, not deeper levels. Any overlap selects,
        /// not only full containment. The old selection is cleared at the first intersecting
        /// control, so a lasso that touches nothing leaves the selection as it was.
        /// </summary>
        private void SelectControlsInRectangle(Control parentControl, Rectangle rect)
        {
            bool firstTime = true;
            foreach (Control ctl in parentControl.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    var hitbaseControl = ((IHitbaseControl)ctl).HitbaseControl;
                    if (rect.IntersectsWith(hitbaseControl.ClientRectangle))
                    {
                        if (firstTime)
                        {
                            ClearSelection();
                            firstTime = false;
                        }
                        hitbaseControl.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a rectangle with non-negative size from two corners in any order; e.g. (50, 40)
        /// and (10, 60) give X 10, Y 40, Width 40, Height 20. Equal coordinates give zero width or
        /// height.
        /// </summary>
        private Rectangle GetNormalizedRectangle(Point p1, Point p2)
        {
            Rectangle r;
            r = new Rectangle();

            if (p1.X < p2.X)
            {
                r.X = p1.X;
                r.Width = p2.X - p1.X;
            }
            else
            {
                r.X = p2.X;
                r.Width = p1.X - p2.X;
            }

            if (p1.Y < p2.Y)
            {
                r.Y = p1.Y;
                r.Height = p2.Y - p1.Y;
            }
            else
            {
                r.Y = p2.Y;
                r.Height = p1.Y - p2.Y;
            }

            return r;
        }

        #endregion

        #region Resize, Move

        /// <summary>
        /// Moves every selected control by the same amount. Without alignControl, the offsets are
        /// applied directly. With it, the offsets are added to startLocation to give that control's
        /// proposed position, which may snap to siblings in its container; the resulting shift is
        /// then applied to the whole selection.
        /// </summary>
        public void MoveSelection(int xOffset, int yOffset, bool updateSelection, bool withoutUndo, HitbaseControl alignControl, ref Point startLocation)
        {
            // Snap tolerance in pixels: a distance of 4 or less snaps. After the first snap on an
            // axis the tolerance drops to 1, so later siblings only add guide lines when they
            // match exactly.
            int snapDistanceY = 5;
            int snapDistanceX = 5;

            var toMove = GetSelectedControls();
            if (alignControl != null)
            {
                // With an align control, selected controls in other parents are left out. The loop
                // runs backwards so RemoveAt does not skip the next item.
                for (int i = toMove.Count - 1; i >= 0; i--)
                {
                    if (toMove[i].Parent != alignControl.Parent)
                        toMove.RemoveAt(i);
                }
            }

            // With withoutUndo set, a caller can make moves without recording them; otherwise
            // every old Top and Left is recorded in one Move step.
            if (!withoutUndo)
                undoEngine.BeginUndoStep(StringTable.Move);

            int fitY;
            int fitX;
            bool isSnappedY = false;
            bool isSnappedX = false;

            List<SnapObjectItem> snapObjects = new List<SnapObjectItem>();

            Control parentContainer = null;
            // Snapping compares against the siblings in alignControl's container, or on the
            // surface when it has none. The container is kept in parentContainer for drawing guide
            // lines.
            if (alignControl != null && SnapToObjects)
            {
                var container = alignControl.GetContainerControl();
                if (container != null)
                    parentContainer = container.GetControl();
                else
                    parentContainer = this;
                int newX = startLocation.X + xOffset;
                int newY = startLocation.Y + yOffset;

                foreach (Control ctl in parentContainer.Controls)
                {
                    if (ctl is IHitbaseControl)
                    {
                        var ctlX = ((IHitbaseControl)ctl).HitbaseControl;
                        if (ctlX != alignControl)
                        {
                            // Baseline snap, tested first. E.g. a label with Top 40 and Baseline
                            // 11 gives 51; a text box with Baseline 13 proposed at y 36 gives 49,
                            // 2 away, so newY becomes 38. Once snapped this way, the Top and
                            // Bottom checks are skipped.
                            if (ctlX.Baseline > 0 && alignControl.Baseline > 0 && Math.Abs((ctlX.Top + ctlX.Baseline) - (newY + alignControl.Baseline)) < snapDistanceY)
                            {
                                // snap to baseline
                                newY = (ctlX.Top + ctlX.Baseline) - alignControl.Baseline;
                                snapObjects.Add(new SnapObjectItem(SnapBorder.Baseline, ctlX));
                                isSnappedY = true;
                                snapDistanceY = 1;
                            }

                            // Left edges: e.g. a proposed x of 103 next to a sibling at Left 100
                            // is 3 away, so newX becomes 100.
                            if (!isSnappedX && Math.Abs(ctlX.Left - newX) < snapDistanceX)
                            {
                                newX = ctlX.Left;
                                snapObjects.Add(new SnapObjectItem(SnapBorder.Left, ctlX));
                                snapDistanceX = 1;
                            }

                            if (!isSnappedY && Math.Abs(ctlX.Top - newY) < snapDistanceY)
                            {
                                newY = ctlX.Top;
                                snapObjects.Add(new SnapObjectItem(SnapBorder.Top, ctlX));
                                snapDistanceY = 1;
                            }

                            // Right edges: a 60-wide control proposed at 43 has its right edge at
                            // 103; against a sibling ending at 100, newX moves to 40.
                            if (!isSnappedX && Math.Abs((ctlX.Left + ctlX.Width) - (newX + alignControl.Width)) < snapDistanceX)
                            {
                                newX = (ctlX.Left + ctlX.Width) - alignControl.Width;
                                snapObjects.Add(new SnapObjectItem(SnapBorder.Right, ctlX));
                                snapDistanceX = 1;
                            }

                            if (!isSnappedY && Math.Abs((ctlX.Top + ctlX.Height) - (newY + alignControl.Height)) < snapDistanceY)
                            {
                                newY = (ctlX.Top + ctlX.Height) - alignControl.Height;
                                snapObjects.Add(new SnapObjectItem(SnapBorder.Bottom, ctlX));
                                snapDistanceY = 1;
                            }
                        }
                    }
                }
                // The shift from the control's current position to its snapped position. It is
                // applied to the whole selection, so the group keeps its relative layout.
                fitX = (newX - alignControl.Left);
                fitY = (newY - alignControl.Top);
            }
            else if (alignControl != null)
            {
                // Without snapping, the shift is the proposed position minus the current one.
                // Start (40, 20) plus offset (7, 3) is (47, 23); with the control now at (45, 23),
                // every selected control moves by (2, 0).
                fitX = startLocation.X + xOffset - alignControl.Left;
                fitY = startLocation.Y + yOffset - alignControl.Top;
            }
            else
            {
                fitX = xOffset;
                fitY = yOffset;
            }

            // Old Top and Left are recorded before each change, so one undo restores the whole
            // group.
            foreach (var ctl in toMove)
            {
                if (!withoutUndo)
                {
                    undoEngine.AddPropertyChange(ctl.ControlID, "Top", ctl.Top);
                    undoEngine.AddPropertyChange(ctl.ControlID, "Left", ctl.Left);
                }
                ctl.Top = ctl.Top + fitY;
                ctl.Left = ctl.Left + fitX;
            }

            if (!withoutUndo)
                undoEngine.EndUndoStep();

            // DrawSnapObjectLines removes the previous guide lines before drawing, so an empty
            // snap list clears them.
            if (fitX != 0 || fitY != 0 && SnapToObjects)
            {
                DrawSnapObjectLines(parentContainer, snapObjects, alignControl);
            }

            if (updateSelection)
                UpdateSelection();
        }

        /// <summary>
        /// Replaces the guide lines with one 1-pixel line per snap, each spanning from the dragged
        /// control to the sibling it snapped to. Positions are computed in parentContainer's
        /// coordinates and converted through screen coordinates into the surface's. The lines are
        /// children of the surface even when the controls sit inside a nested container.
        /// </summary>
        public void DrawSnapObjectLines(Control parentContainer, List<SnapObjectItem> snapObjects, HitbaseControl alignControl)
        {
            foreach (var line in snapObjectLines)
            {
                Controls.Remove(line);
                line.Dispose();
            }
            snapObjectLines.Clear();
            if (snapObjects.Count > 0)
            {
                foreach (var snapObject in snapObjects)
                {
                    var snapLine = new SnapObjectsLine();
                    snapObjectLines.Add(snapLine);
                    Point startPoint;
                    Point endPoint;
                    switch (snapObject.border)
                    {
                        // A vertical line along the shared left edge, from the top of whichever
                        // control is higher down to the bottom of the other. E.g. with the dragged
                        // control at Top 10 and the other at Top 50 and Height 20, it runs from y
                        // 10 to 70.
                        case SnapBorder.Left:
                            if (snapObject.hitbaseControl.Top > alignControl.Top)
                            {
                                startPoint = new Point(alignControl.Left, alignControl.Top);
                                endPoint = new Point(snapObject.hitbaseControl.Left, snapObject.hitbaseControl.Top + snapObject.hitbaseControl.Height);
                            }
                            else
                            {
                                startPoint = new Point(snapObject.hitbaseControl.Left, snapObject.hitbaseControl.Top);
                                endPoint = new Point(alignControl.Left, alignControl.Top + alignControl.Height);
                            }
                            startPoint = PointToClient(parentContainer.PointToScreen(startPoint));
                            endPoint = PointToClient(parentContainer.PointToScreen(endPoint));
                            snapLine.Location = startPoint;
                            snapLine.Height = endPoint.Y - startPoint.Y;
                            snapLine.Width = 1;
                            break;
                        case SnapBorder.Top:
                            if (snapObject.hitbaseControl.Left > alignControl.Left)
                            {
                                startPoint = new Point(alignControl.Left, alignControl.Top);
                                endPoint = new Point(snapObject.hitbaseControl.Left + snapObject.hitbaseControl.Width, snapObject.hitbaseControl.Top);
                            }
                            else
                            {
                                startPoint = new Point(snapObject.hitbaseControl.Left, snapObject.hitbaseControl.Top);
                                endPoint = new Point(alignControl.Left + alignControl.Width, alignControl.Top);
                            }
                            startPoint = PointToClient(parentContainer.PointToScreen(startPoint));
                            endPoint = PointToClient(parentContainer.PointToScreen(endPoint));
                            snapLine.Location = startPoint;
                            snapLine.Width = endPoint.X - startPoint.X;
                            snapLine.Height = 1;
                            break;
                        case SnapBorder.Right:
                            if (snapObject.hitbaseControl.Top > alignControl.Top)
                            {
                                // Right-edge lines use x minus 1, so the line lies on the last
                                // pixel column inside both controls rather than just outside them.
                                startPoint = new Point(alignControl.Left + alignControl.Width - 1, alignControl.Top);
                                endPoint = new Point(snapObject.hitbaseControl.Left + snapObject.hitbaseControl.Width - 1, snapObject.hitbaseControl.Top + snapObject.hitbaseControl.Height);
                            }
                            else
                            {
                                startPoint = new Point(snapObject.hitbaseControl.Left + snapObject.hitbaseControl.Width - 1, snapObject.hitbaseControl.Top);
                                endPoint = new Point(alignControl.Left + alignControl.Width - 1, alignControl.Top + alignControl.Height);
                            }
                            startPoint = PointToClient(parentContainer.PointToScreen(startPoint));
                            endPoint = PointToClient(parentContainer.PointToScreen(endPoint));
                            snapLine.Location = startPoint;
                            snapLine.Height = endPoint.Y - startPoint.Y;
                            snapLine.Width = 1;
                            break;
                        case SnapBorder.Bottom:
                            if (snapObject.hitbaseControl.Left > alignControl.Left)
                            {
                                startPoint = new Point(alignControl.Left, alignControl.Top + alignControl.Height - 1);
                                endPoint = new Point(snapObject.hitbaseControl.Left + snapObject.hitbaseControl.Width, snapObject.hitbaseControl.Top + snapObject.hitbaseControl.Height - 1);
                            }
                            else
                            {
                                startPoint = new Point(snapObject.hitbaseControl.Left, snapObject.hitbaseControl.Top + snapObject.hitbaseControl.Height - 1);
                                endPoint = new Point(alignControl.Left + alignControl.Width, alignControl.Top + alignControl.Height - 1);
                            }
                            startPoint = PointToClient(parentContainer.PointToScreen(startPoint));
                            endPoint = PointToClient(parentContainer.PointToScreen(endPoint));
                            snapLine.Location = startPoint;
                            snapLine.Width = endPoint.X - startPoint.X;
                            snapLine.Height = 1;
                            break;
                        case SnapBorder.Baseline:
                            if (snapObject.hitbaseControl.Left > alignControl.Left)
                            {
                                startPoint = new Point(alignControl.Left, alignControl.Top + alignControl.Baseline);
                                endPoint = new Point(snapObject.hitbaseControl.Left + snapObject.hitbaseControl.Width, snapObject.hitbaseControl.Top + snapObject.hitbaseControl.Baseline);
                            }
                            else
                            {
                                startPoint = new Point(snapObject.hitbaseControl.Left, snapObject.hitbaseControl.Top + snapObject.hitbaseControl.Baseline);
                                endPoint = new Point(alignControl.Left + alignControl.Width, alignControl.Top + alignControl.Baseline);
                            }
                            startPoint = PointToClient(parentContainer.PointToScreen(startPoint));
                            endPoint = PointToClient(parentContainer.PointToScreen(endPoint));
                            snapLine.Location = startPoint;
                            snapLine.Width = endPoint.X - startPoint.X;
                            snapLine.Height = 1;
                            // Baseline guides are drawn in magenta (255, 0, 255); other guides
                            // keep SnapObjectsLine's default color.
                            snapLine.BackColor = Color.FromArgb(255, 0, 255);
                            break;
                    }
                    snapLine.Visible = true;
                    Controls.Add(snapLine);
                    // Child index 0 puts the line at the front of the z-order, above the designed
                    // controls.
                    Controls.SetChildIndex(snapLine, 0);
                }
            }
        }

        /// <summary>
        /// Removes and disposes every guide line, as at the start of DrawSnapObjectLines.
        /// </summary>
        public void HideSnaplines()
        {
            foreach (var line in snapObjectLines)
            {
                Controls.Remove(line);
                line.Dispose();
            }
            snapObjectLines.Clear();
        }

        /// <summary>
        /// Passes show on to each selected control's ShowSelection.
        /// </summary>
        public void ShowSelection(bool show)
        {
            var controls = GetSelectedControls();
            foreach (var c in controls)
                c.ShowSelection(show);
        }

        /// <summary>
        /// Resizes every selected control by the same amount on the edges named by sizeDirection, a
        /// flag set of N, S, W and E. Without alignControl, xResize and yResize are the size change
        /// itself. With it, startLocation and startSize give the control's rectangle at the start;
        /// its proposed rectangle may snap edges to siblings before the change is computed.
        /// </summary>
        public void ResizeSelection(GripperDirection sizeDirection, int xResize, int yResize, bool updateSelection, bool withoutUndo, HitbaseControl alignControl, Point startLocation, Size startSize)
        {
            int snapDistance = 5;

            var toResize = GetSelectedControls();
            if (!withoutUndo)
                undoEngine.BeginUndoStep(StringTable.Move);

            int fitHeight = 0;
            int fitWidth = 0;
            int top = startLocation.Y;
            int left = startLocation.X;
            int bottom = startLocation.Y + startSize.Height;
            int right = startLocation.X + startSize.Width;

            if ((sizeDirection & GripperDirection.N) != 0)
                top = top + yResize;
            if ((sizeDirection & GripperDirection.S) != 0)
                bottom = bottom + yResize;
            if ((sizeDirection & GripperDirection.W) != 0)
                left = left + xResize;
            if ((sizeDirection & GripperDirection.E) != 0)
                right = right + xResize;

            // E.g. start (10, 10), size 100 by 20, direction E and xResize 15: the right edge 110
            // becomes 125, so newRc is 115 wide.
            Rectangle newRc = Rectangle.FromLTRB(left, top, right, bottom);

            List<SnapObjectItem> snapObjects = new List<SnapObjectItem>();
            Control parentContainer=null;
            if (alignControl != null && SnapToObjects)
            {
                if (alignControl.GetContainerControl() == null)
                    parentContainer = this;
                else
                    parentContainer = alignControl.GetContainerControl().GetControl();
                foreach (Control ctl in parentContainer.Controls)
                {
                    if (ctl is IHitbaseControl)
                    {
                        var ctlX = ((IHitbaseControl)ctl).HitbaseControl;
                        if (ctlX != alignControl)
                        {
                            // Each moving edge snaps within 4 pixels to the same edge of a
                            // sibling, and the tolerance stays 5 for all siblings. For W, the
                            // proposed left edge is the control's left plus the width it loses: a
                            // control at Left 10 and Width 100 shrinking to 97 proposes 13, and a
                            // sibling at Left 10 pulls the edge back.
                            if ((sizeDirection & GripperDirection.W) != 0 && Math.Abs(ctlX.Left - (alignControl.Left + (alignControl.Width - newRc.Width))) < snapDistance)
                            {
                                newRc = Rectangle.FromLTRB(ctlX.Left, newRc.Top, newRc.Right, newRc.Bottom);
                                snapObjects.Add(new SnapObjectItem(SnapBorder.Left, ctlX));
                            }
                            if ((sizeDirection & GripperDirection.N) != 0 && Math.Abs(ctlX.Top - (alignControl.Top + (alignControl.Height - newRc.Height))) < snapDistance)
                            {
                                newRc = Rectangle.FromLTRB(newRc.Left, ctlX.Top, newRc.Right, newRc.Bottom);
                                snapObjects.Add(new SnapObjectItem(SnapBorder.Top, ctlX));
                            }
                            if ((sizeDirection & GripperDirection.E) != 0 && Math.Abs((ctlX.Left + ctlX.Width) - (alignControl.Left + alignControl.Width - (alignControl.Width - newRc.Width))) < snapDistance)
                            {
                                newRc = Rectangle.FromLTRB(newRc.Left, newRc.Top, ctlX.Left + ctlX.Width, newRc.Bottom);
                                snapObjects.Add(new SnapObjectItem(SnapBorder.Right, ctlX));
                            }
                            if ((sizeDirection & GripperDirection.S) != 0 && Math.Abs((ctlX.Top + ctlX.Height) - (alignControl.Top + alignControl.Height - (alignControl.Height - newRc.Height))) < snapDistance)
                            {
                                newRc = Rectangle.FromLTRB(newRc.Left, newRc.Top, newRc.Right, ctlX.Top + ctlX.Height);
                                snapObjects.Add(new SnapObjectItem(SnapBorder.Bottom, ctlX));
                            }
                        }
                    }
                }
            }


            // The size change compares the snapped rectangle with the control's current size; for
            // N and W the sign is flipped because those edges move against the size. Continuing
            // the E example with the control now 100 wide: fitWidth = 115 - 100 = 15.
            if (alignControl != null)
            {
                if ((sizeDirection & GripperDirection.N) != 0)
                    fitHeight = (alignControl.Height - newRc.Height);
                if ((sizeDirection & GripperDirection.S) != 0)
                    fitHeight = (newRc.Height - alignControl.Height);
                if ((sizeDirection & GripperDirection.W) != 0)
                    fitWidth = (alignControl.Width - newRc.Width);
                if ((sizeDirection & GripperDirection.E) != 0)
                    fitWidth = (newRc.Width - alignControl.Width);
            }
            else
            {
                fitHeight = yResize;
                fitWidth = xResize;
            }

            foreach (var ctl in toResize)
            {
                if (!withoutUndo)
                {
                    undoEngine.AddPropertyChange(ctl.ControlID, "Top", ctl.Top);
                    undoEngine.AddPropertyChange(ctl.ControlID, "Left", ctl.Left);
                    undoEngine.AddPropertyChange(ctl.ControlID, "Width", ctl.Width);
                    undoEngine.AddPropertyChange(ctl.ControlID, "Height", ctl.Height);
                }

                // Each control's edges are moved by the same amounts from its own current
                // rectangle, so a multi-selection grows or shrinks alike; the old Top, Left, Width
                // and Height were recorded first.
                top = ctl.Top;
                left = ctl.Left;
                bottom = ctl.Top + ctl.Height;
                right = ctl.Left + ctl.Width;

                if ((sizeDirection & GripperDirection.N) != 0)
                    top = top + fitHeight;
                if ((sizeDirection & GripperDirection.S) != 0)
                    bottom = bottom + fitHeight;
                if ((sizeDirection & GripperDirection.W) != 0)
                    left = left + fitWidth;
                if ((sizeDirection & GripperDirection.E) != 0)
                    right = right + fitWidth;

                ctl.Width = right - left;
                ctl.Height = bottom - top;
                ctl.Left = left;
                ctl.Top = top;
                ctl.Invalidate();
            }
            if (!withoutUndo)
                undoEngine.EndUndoStep();

            if (fitWidth != 0 || fitHeight != 0 && SnapToObjects)
            {
                DrawSnapObjectLines(parentContainer, snapObjects, alignControl);
            }
            if (updateSelection)
                UpdateSelection();
        }


        /// <summary>
        /// Collects selected controls depth-first, a container before the controls inside it.
        /// </summary>
        public List<HitbaseControl> GetSelectedControls()
        {
            List<HitbaseControl> selControls = new List<HitbaseControl>();

            GetSelectedControlsRecursive(selControls, this);

            return selControls;
        }

        public void GetSelectedControlsRecursive(List<HitbaseControl> selControls, Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    if (((IHitbaseControl)ctl).HitbaseControl.Selected)
                        selControls.Add(((IHitbaseControl)ctl).HitbaseControl);
                }
                GetSelectedControlsRecursive(selControls, ctl);
            }
        }

        #endregion

        #region Undo/Redo

        /// <summary>
        /// Undo and Redo hand the step count to the undo engine; the menu and Ctrl+Z pass 1.
        /// </summary>
        public void Undo(int steps)
        {
            undoEngine.DoUndo(steps);
        }

        public void Redo(int steps)
        {
            undoEngine.DoRedo(steps);
        }

        #endregion

        #region Clipboard

        /// <summary>
        /// Copies first, because Delete removes and disposes the selected controls.
        /// </summary>
        public void CutAndCopyToClipboard()
        {
            CopyToClipboard();
            Delete();
        }

        /// <summary>
        /// Replaces the clipboard contents with the selected controls. A selected control is left
        /// out when IsChild, called on another selected control with it, returns true.
        /// </summary>
        public void CopyToClipboard()
        {
            clipboard.Clear();

            var toCopy = GetSelectedControls();

            bool hasParent;
            foreach (var ctl in toCopy)
            {
                hasParent = false;
                foreach (var ctlChild in toCopy)
                {
                    if (ctlChild.IsChild(ctl) && ctl != ctlChild)
                    {
                        hasParent = true;
                        break;
                    }
                }

                if (!hasParent)
                    clipboard.Add(ctl);
            }
        }

        /// <summary>
        /// The whole paste forms one Paste undo step; the clipboard receives this surface as the
        /// target.
        /// </summary>
        public void PasteFromClipboard()
        {
            undoEngine.BeginUndoStep(StringTable.Paste);

            clipboard.Paste(this);

            undoEngine.EndUndoStep();
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes all selected controls, with their children, inside one Delete undo step.
        /// </summary>
        public void Delete()
        {
            undoEngine.BeginUndoStep(StringTable.Delete);
            DeleteSelectedControlsRecursive(this);
            undoEngine.EndUndoStep();
        }

        /// <summary>
        /// Removes every child and replaces the undo engine, dropping the old history; loads call
        /// it before building a layout.
        /// </summary>
        private void Clear()
        {
            Controls.Clear();
            undoEngine = new UndoEngine(this);
        }

        /// <summary>
        /// Collects first and deletes afterwards, because removing from parent.Controls while
        /// enumerating it would throw. Selected controls are not searched further, since their
        /// whole subtree is deleted with them.
        /// </summary>
        private void DeleteSelectedControlsRecursive(Control parent)
        {
            List<Control> toRemove = new List<Control>();

            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    if (((IHitbaseControl)ctl).HitbaseControl.Selected)
                    {
                        toRemove.Add(ctl);
                    }
                    else
                    {
                        DeleteSelectedControlsRecursive(ctl);
                    }
                }
                else
                {
                    DeleteSelectedControlsRecursive(ctl);
                }
            }

            // A Hitbase parent removes the child itself; otherwise the control is removed from the
            // surface with a null parent.
            foreach (Control ctl in toRemove)
            {
                if (parent is IHitbaseControl)
                    DeleteHitbaseControlWithChilds(((IHitbaseControl)parent).HitbaseControl, ((IHitbaseControl)ctl).HitbaseControl);
                else
                    DeleteHitbaseControlWithChilds(null, ((IHitbaseControl)ctl).HitbaseControl);
            }
        }

        #endregion

        /// <summary>
        /// Paints a vertical gradient between the menu strip colors of the current professional
        /// color table. A zero-sized client area is skipped because LinearGradientBrush rejects an
        /// empty rectangle.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Height <= 0 || ClientRectangle.Width <= 0)
                return;

            ProfessionalColorTable colorTable = new ProfessionalColorTable();
            LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, colorTable.MenuStripGradientBegin, colorTable.MenuStripGradientEnd, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();
        }

        /// <summary>
        /// Sort wrapper for AutoArrangeChilds: orders controls by the 8-pixel row of Top, then by
        /// the 8-pixel column of Left.
        /// </summary>
        public class HitbaseControlItem : IComparable
        {
            public HitbaseControl hitbaseControl;

            public HitbaseControlItem(HitbaseControl ctl)
            {
                hitbaseControl = ctl;
            }

            public int CompareTo(object obj)
            {
                int i;
                // Integer division buckets positions; e.g. Tops 13 and 15 both give row 1, so the
                // order falls to Left, and Lefts 20 and 23 are both column 2, so they compare as
                // equal.
                if (hitbaseControl.Top / gridSizeY > ((HitbaseControlItem)obj).hitbaseControl.Top / gridSizeY)
                    i = 1;
                else if (hitbaseControl.Top / gridSizeY < ((HitbaseControlItem)obj).hitbaseControl.Top / gridSizeY)
                    i = -1;
                else if (hitbaseControl.Left / gridSizeX > ((HitbaseControlItem)obj).hitbaseControl.Left / gridSizeX)
                    i = 1;
                else if (hitbaseControl.Left / gridSizeX < ((HitbaseControlItem)obj).hitbaseControl.Left / gridSizeX)
                    i = -1;
                else
                    i = 0;

                return i;
            }
        }

        /// <summary>
        /// The edge a snap aligned, which also picks the orientation of its guide line: Left and
        /// Right are vertical, the rest horizontal.
        /// </summary>
        public enum SnapBorder
        {
            Left, Top, Right, Bottom, Baseline
        }

        /// <summary>
        /// One snap: the edge and the sibling it aligned with, as drawn by DrawSnapObjectLines.
        /// </summary>
        public class SnapObjectItem
        {
            public SnapBorder border;
            public HitbaseControl hitbaseControl;

            public SnapObjectItem(SnapBorder side, HitbaseControl ctl)
            {
                border = side;
                hitbaseControl = ctl;
            }
        }

        /// <summary>
        /// Removes and disposes one control in its own Delete undo step, where a null parent means
        /// the surface. The property grid is emptied first if it shows this control, and the undo
        /// record is made while the control is still attached.
        /// </summary>
        private void DeleteHitbaseControl(HitbaseControl parent, HitbaseControl ctl)
        {
            if (thePropertyGrid != null && thePropertyGrid.SelectedObject == ctl)
            {
                thePropertyGrid.SelectedObject = null;
            }

            undoEngine.BeginUndoStep(StringTable.Delete);

            undoEngine.AddDelete(ctl);

            if (parent == null)
                ctl.RemoveFromControl(this);
            else
                parent.RemoveChild(ctl);


            ctl.Dispose();

            undoEngine.EndUndoStep();
        }

        /// <summary>
        /// Deletes the control after all controls inside it, bottom-up, grouping the removals in
        /// one Delete step.
        /// </summary>
        public void DeleteHitbaseControlWithChilds(HitbaseControl parent, HitbaseControl ctl)
        {
            undoEngine.BeginUndoStep(StringTable.Delete);

            DeleteAllChildHitbaseControls(ctl);
            DeleteHitbaseControl(parent, ctl);

            ctl.Dispose();

            undoEngine.EndUndoStep();
        }

        /// <summary>
        /// Walks the whole subtree: for each Hitbase child, its own children are deleted first,
        /// then the collected children are removed, so controls disappear from the deepest level
        /// up.
        /// </summary>
        private void DeleteAllChildHitbaseControls(HitbaseControl parent)
        {
            List<Control> toRemove = new List<Control>();
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    toRemove.Add(ctl);
                    DeleteAllChildHitbaseControls(((IHitbaseControl)ctl).HitbaseControl);
                }
            }

            foreach (Control ctl in toRemove)
            {
                if (parent is IHitbaseControl)
                    DeleteHitbaseControl(((IHitbaseControl)parent).HitbaseControl, ((IHitbaseControl)ctl).HitbaseControl);
                else
                    DeleteHitbaseControl(null, ((IHitbaseControl)ctl).HitbaseControl);
            }
        }

        /// <summary>
        /// Sets a property by name through reflection, records its previous value as one
        /// PropertyChanged undo step, then repaints the control. The name must match a public
        /// property of the control's runtime type.
        /// </summary>
        public void ChangeProperty(HitbaseControl ctl, string property, object value)
        {
            undoEngine.BeginUndoStep(StringTable.PropertyChanged);
            System.Reflection.PropertyInfo p = ctl.GetType().GetProperty(property);
            undoEngine.AddPropertyChange(ctl.ControlID, property, p.GetValue(ctl, null));
            p.SetValue(ctl, value, null);
            undoEngine.EndUndoStep();
            ctl.Invalidate();
        }

        /// <summary>
        /// Returns the control with the given ID, searched depth-first, or null. ID 0 returns null
        /// at once, so AddControlFromStream with parent ID 0 adds to the surface.
        /// </summary>
        public HitbaseControl FindHitbaseControlFromID(int controlID)
        {
            if (controlID == 0)
                return null;
            return FindHitbaseControlFromIDRecursive(this, controlID);
        }

        private HitbaseControl FindHitbaseControlFromIDRecursive(Control parent, int controlID)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl && ((IHitbaseControl)ctl).HitbaseControl.ControlID == controlID)
                {
                    return ((IHitbaseControl)ctl).HitbaseControl;
                }
                else
                {
                    var result = FindHitbaseControlFromIDRecursive(ctl, controlID);
                    if (result != null)
                        return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs after the property grid has already changed the value, so only the old value from
        /// the event is recorded, once per selected object, under the changed property's name.
        /// Every object in the grid must be a HitbaseControl.
        /// </summary>
        private void hitbaseControl_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            undoEngine.BeginUndoStep(StringTable.PropertyChanged);

            foreach (var hcontrol in thePropertyGrid.SelectedObjects)
            {
                undoEngine.AddPropertyChange(((HitbaseControl)hcontrol).ControlID, e.ChangedItem.PropertyDescriptor.Name, e.OldValue);
            }
            undoEngine.EndUndoStep();
        }

        /// <summary>
        /// Recreates a control from a BinaryFormatter stream. The deserialized object only supplies
        /// values: a new instance of the same type, built with this surface, gets every writable
        /// public property copied over. It is then added under the control with parentControlID at
        /// controlIndex, recording a New undo step.
        /// </summary>
        public HitbaseControl AddControlFromStream(int parentControlID, int controlIndex, byte[] objectStream, bool keepControlID)
        {
            var serializer = new BinaryFormatter();
            MemoryStream readStream = new MemoryStream(objectStream);

            var parentControl = FindHitbaseControlFromID(parentControlID);
            var fromControl = (HitbaseControl)serializer.Deserialize(readStream);

            PropertyInfo[] props = fromControl.GetType().GetProperties();
            var typ = fromControl.GetType();
            var newControl = System.Activator.CreateInstance(typ, this) as HitbaseControl;
            foreach (PropertyInfo prop in props)
                if (prop.CanWrite)
                    prop.SetValue(newControl, prop.GetValue(fromControl, null), null);

            // The copy gets the stored ControlID only when keepControlID is set; otherwise it
            // keeps the ID its constructor gave it.
            if (keepControlID)
            {
                PropertyInfo controlIDInfo = fromControl.GetType().GetProperty("ControlID");
                newControl.SetControlID((int)controlIDInfo.GetValue(fromControl, null));
            }

            AddHitbaseControl(parentControl, controlIndex, newControl);
            readStream.Close();

            return newControl;
        }

        private void HitbaseDialogControl_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Aligns the selection to the control that was activated first; nothing happens without
        /// such a control or with fewer than two selected. The reference itself is not moved, and
        /// Top and Left of each other control are recorded in one Align step.
        /// </summary>
        public void AlignSelection(Alignment alignment)
        {
            List<HitbaseControl> toMove = GetSelectedControls();
            if (HitbaseControl.firstActivatedSelectionControl == null || toMove.Count < 2)
                return;

            undoEngine.BeginUndoStep(StringTable.Align);

            // The reference is the AssociatedControl of the first activated control, not
            // necessarily that control itself.
            HitbaseControl ctlWhichAlignTo = HitbaseControl.firstActivatedSelectionControl.AssociatedControl;

            foreach (HitbaseControl ctlX in toMove)
            {
                if (ctlWhichAlignTo != ctlX)
                {
                    undoEngine.AddPropertyChange(ctlX.ControlID, "Top", ctlX.Top);
                    undoEngine.AddPropertyChange(ctlX.ControlID, "Left", ctlX.Left);
                    switch (alignment)
                    {
                        case Alignment.Left:
                            ctlX.Left = ctlWhichAlignTo.Left;
                            break;
                        case Alignment.Top:
                            ctlX.Top = ctlWhichAlignTo.Top;
                            break;
                        case Alignment.Right:
                            // Right alignment keeps right edges equal: with a reference at Left 50
                            // and Width 100, a control 40 wide gets Left 110.
                            ctlX.Left = ctlWhichAlignTo.Left + ctlWhichAlignTo.Width - ctlX.Width;
                            break;
                        case Alignment.Bottom:
                            ctlX.Top = ctlWhichAlignTo.Top + ctlWhichAlignTo.Height - ctlX.Height;
                            break;
                        case Alignment.CenterHorizontal:
                            // Centers use integer halves: with a reference at Left 50 and Width
                            // 100, a control 40 wide gets 50 + 50 - 20 = 80.
                            ctlX.Left = ctlWhichAlignTo.Left + ctlWhichAlignTo.Width / 2 - ctlX.Width / 2;
                            break;
                        case Alignment.CenterVertical:
                            ctlX.Top = ctlWhichAlignTo.Top + ctlWhichAlignTo.Height / 2 - ctlX.Height / 2;
                            break;
                    }
                }
            }
            undoEngine.EndUndoStep();
            UpdateSelection();
        }

        /// <summary>
        /// Within this class, only Save resets this flag; setting it is left to callers.
        /// </summary>
        public bool Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        /// <summary>
        /// Width and height, shown under the names ClientWidth and ClientHeight in the Hitbase
        /// category of the property grid. They set the outer size, not the client area.
        /// </summary>
        [Category("Hitbase")]
        public virtual int ClientWidth
        {
            get { return Width; }
            set 
            {
                Width = value;
            }
        }

        [Category("Hitbase")]
        public virtual int ClientHeight
        {
            get { return Height; }
            set 
            {
                Height = value;
            }
        }

        /// <summary>
        /// Moves the selection to the control that GetNextControl returns for the single selected
        /// control; with none or several selected, nothing happens.
        /// </summary>
        private void ActivateNextControl(bool forward)
        {
            List<HitbaseControl> toActivate = GetSelectedControls();
            if (toActivate.Count != 1)
                return;
            var next = toActivate[0].GetNextControl(forward);
            if (next != null)
            {
                ClearSelection();
                next.SetActive();
            }
        }

        public List<HitbaseControl> GetAllControls()
        {
            return GetAllControlsOfType(typeof(HitbaseControl));
        }

        /// <summary>
        /// Collects controls of exactly that type or a subclass, in depth-first order;
        /// typeof(HitbaseControl) returns them all.
        /// </summary>
        public List<HitbaseControl> GetAllControlsOfType(Type hitbaseControlType)
        {
            var allControls = new List<HitbaseControl>();
            GetAllControlsOfTypeRecursive(allControls, this, hitbaseControlType);
            return allControls;
        }

        public void GetAllControlsOfTypeRecursive(List<HitbaseControl> controls, Control parent, Type hitbaseControlType)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    if (((IHitbaseControl)ctl).HitbaseControl.GetType() == hitbaseControlType || ((IHitbaseControl)ctl).HitbaseControl.GetType().IsSubclassOf(hitbaseControlType))
                        controls.Add(((IHitbaseControl)ctl).HitbaseControl);
                }
                GetAllControlsOfTypeRecursive(controls, ctl, hitbaseControlType);
            }
        }

        /// <summary>
        /// Collects every control bound to field, in depth-first order.
        /// </summary>
        public List<HitbaseControl> GetAllControlsOfField(Field field)
        {
            var allControls = new List<HitbaseControl>();
            GetAllControlsOfFieldRecursive(allControls, this, field);
            return allControls;
        }

        public void GetAllControlsOfFieldRecursive(List<HitbaseControl> controls, Control parent, Field field)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    if (((IHitbaseControl)ctl).HitbaseControl.Field == field)
                        controls.Add(((IHitbaseControl)ctl).HitbaseControl);
                }
                GetAllControlsOfFieldRecursive(controls, ctl, field);
            }
        }

        /// <summary>
        /// Gives the same column list to every track list whose virtual flag matches
        /// virtualTrackList. Each one then saves its configuration, rebuilds its columns and
        /// reloads its data, in that order. The same ArrayList instance is shared by all of them.
        /// </summary>
        public void UpdateAllTrackListColumns(ArrayList columns, bool virtualTrackList)
        {
            List<HitbaseControl> playLists = GetAllControlsOfType(typeof(HitbaseTrackList));
            foreach (HitbaseTrackList playList in playLists)
            {
                if ((virtualTrackList && playList.VirtualTrackList) ||
                    (!virtualTrackList && !playList.VirtualTrackList))
                {
                    playList.TrackListColumns = columns;
                    playList.SaveConfiguration();
                    playList.CreateTableColumns();
                    playList.UpdateControlData();
                }
            }
        }

        /// <summary>
        /// Columns of the first track list with the matching virtual flag, or null if there is
        /// none.
        /// </summary>
        public ArrayList GetTrackListColumns(bool virtualTrackList)
        {
            List<HitbaseControl> playLists = GetAllControlsOfType(typeof(HitbaseTrackList));
            foreach (HitbaseTrackList playList in playLists)
            {
                if ((virtualTrackList && playList.VirtualTrackList) ||
                     (!virtualTrackList && !playList.VirtualTrackList))
                    return playList.TrackListColumns;
            }
            return null;
        }

        public void AutoArrangeChilds()
        {
            AutoArrangeChilds(this);
        }

        /// <summary>
        /// These internal relays let track lists raise the public events; each does nothing without
        /// subscribers.
        /// </summary>
        internal void TrackListMouseClick(object sender, MouseEventArgs e)
        {
            if (TrackListMouseClicked != null)
                TrackListMouseClicked(sender, e);
        }

        internal void TrackListDoubleClick(object sender, EventArgs e)
        {
            if (TrackListDoubleClicked != null)
                TrackListDoubleClicked(sender, e);
        }

        internal void TrackListDeleteSelectedItem(object sender, EventArgs e)
        {
            if (TrackListDeleteItem != null)
                TrackListDeleteItem(sender, e);
        }

        internal void TrackListHeaderColumnClicked(object sender, Field field)
        {
            if (TrackListHeaderClicked != null)
                TrackListHeaderClicked(sender, field);
        }

        internal void TrackListEditStopped(object sender, EndEditEventArgs e)
        {
            if (TrackListEndEdit != null)
                TrackListEndEdit(sender, e);
        }

        /// <summary>
        /// Opens FormArrange modally for this surface.
        /// </summary>
        private void anordnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selected = GetSelectedControls();
            FormArrange frmArrange = new FormArrange(this);
            frmArrange.ShowDialog(this);
        }

        /// <summary>
        /// Sorts the direct Hitbase children of parent by grid row, then column, and sets z-order
        /// and tab order from that. For sorted A, B, C: C gets child index 0 and tab 2, B index 1
        /// and tab 1, A index 2 and tab 0, so tab order follows reading order and later items sit
        /// in front. The child indices are set on the surface's own Controls.
        /// </summary>
        public void AutoArrangeChilds(Control parent)
        {
            List<HitbaseControlItem> arrangeList = new List<HitbaseControlItem>();

            foreach (Control ctl in parent.Controls)
            {
                if (ctl is IHitbaseControl)
                {
                    arrangeList.Add(new HitbaseControlItem(((IHitbaseControl)ctl).HitbaseControl));
                }
            }
            arrangeList.Sort();

            int nextIndex = 0;
            int nextTab = arrangeList.Count - 1;
            for (int i = arrangeList.Count - 1; i >= 0; i--)
            {
                Controls.SetChildIndex(arrangeList[i].hitbaseControl.GetControl(), nextIndex);
                arrangeList[i].hitbaseControl.GetControl().TabIndex = nextTab;
                nextIndex++;
                nextTab--;
            }
        }

        /// <summary>
        /// A selected tab control gets one more page; otherwise a new tab control with its first
        /// page is placed where the menu was opened.
        /// </summary>
        private void addTabPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var tabControl = GetSelectedControls().OfType<HitbaseTabControl>().FirstOrDefault();
            // One undo step covers both the possible new tab control and its page.
            undoEngine.BeginUndoStep(StringTable.New);
            if (tabControl == null)
            {
                Point pt = PointToClient(contextMenuStrip.Bounds.Location);
                // A new tab control is 300 by 200 at the menu's top-left corner, converted from
                // screen to client coordinates.
                tabControl = new HitbaseTabControl(this) { Left = pt.X, Top = pt.Y, Width = 300, Height = 200 };
                AddHitbaseControl(null, -1, tabControl);
            }
            // The page is appended at the end and captioned with its 1-based number; e.g. a
            // control with 2 pages gets page "3" at index 2.
            AddHitbaseControl(tabControl, tabControl.NumberOfTabPages, new HitbaseTabPage(this) { Caption = (tabControl.NumberOfTabPages + 1).ToString() });
            undoEngine.EndUndoStep();
        }

        /// <summary>
        /// Deletes the shown page of the first selected tab control, with everything on it; nothing
        /// happens without a selected tab control or page.
        /// </summary>
        private void deleteTabPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var tabControl = GetSelectedControls().OfType<HitbaseTabControl>().FirstOrDefault();
            if (tabControl != null && tabControl.GetSelectedPage() != null)
                DeleteHitbaseControlWithChilds(tabControl, tabControl.GetSelectedPage());
        }

        private void autoArrangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AutoArrangeChilds();
        }

        /// <summary>
        /// Virtual mode hides every designed control and shows only the stand-alone track list
        /// filling the surface; switching back shows them again and removes that list. Calls with
        /// the current mode do nothing.
        /// </summary>
        public void SetVirtual(bool virtualMode)
        {
            if (virtualMode != currentVirtualMode)
            {
                // The control list is taken before the stand-alone track list is added, so that
                // list is not hidden along with the others.
                var data = GetAllControls();
                if (virtualMode)
                {
                    foreach (var ctl in data)
                        ctl.GetControl().Visible = false;
                    playListTracklist.Left = 10;
                    playListTracklist.Top = 10;
                    // A 10-pixel margin on each side, e.g. a 662 by 481 surface gives a 642 by 461
                    // list. Anchoring on all four sides keeps the margin when the surface resizes.
                    playListTracklist.Width = this.Width - 20;
                    playListTracklist.Height = this.Height - 20;
                    playListTracklist.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
					playListTracklist.VirtualTrackList = true;
                    // Added at index 0 through AddHitbaseControl, which also records a New undo
                    // step each time virtual mode is switched on.
                    AddHitbaseControl(null, 0, playListTracklist);
                }
                else
                {
                    foreach (var ctl in data)
                        ctl.GetControl().Visible = true;

                    playListTracklist.RemoveFromControl(this);
                }
                currentVirtualMode = virtualMode;
            }
        }

        /// <summary>
        /// Saves the stand-alone list's columns under PlayListColumns and those of each non-virtual
        /// track list under CDTrackListColumns.
        /// </summary>
        private void SaveTrackListConfiguration()
        {
            playListTracklist.SaveConfiguration("PlayListColumns");

            var trackLists = GetAllControlsOfType(typeof(HitbaseTrackList));
            foreach (HitbaseTrackList tracklist in trackLists)
            {
                if (!tracklist.VirtualTrackList)
                    tracklist.SaveConfiguration("CDTrackListColumns");
            }
        }

        /// <summary>
        /// SwapLines and UpdatePlaylistTrackNumber act on the stand-alone track list whether or not
        /// it is currently shown.
        /// </summary>
        public void SwapLines(int index1, int index2)
        {
            playListTracklist.SwapLines(index1, index2);
        }

        public void UpdatePlaylistTrackNumber()
        {
            playListTracklist.UpdateTrackNumber();
        }

        /// <summary>
        /// Replaces the stored layout of categoryId with the raw contents of a file once
        /// IsHitbaseDialog has confirmed its root element; otherwise it shows a message and returns
        /// false. The text is stored as read, not rebuilt, and the open layout is not reloaded.
        /// </summary>
        public bool DialogImport(string filename, int categoryId)
        {
            var dataAdapter = new DialogDataSetTableAdapters.DialogTableAdapter(hitbaseDatabase);
            var dataSet = new Quanorel.Hitbase.DataBaseEngine.DialogDataSet();
            dataAdapter.FillByCategoryID(dataSet.Dialog, categoryId);
            DialogDataSet.DialogRow dialogRow = null;
            if (dataSet.Dialog.Count > 0)
                dialogRow = dataSet.Dialog[0];

            string xmlData = File.ReadAllText(filename);
            string errorMessage = string.Empty;
            if (!IsHitbaseDialog(xmlData, ref errorMessage))
            {
                MessageBox.Show(StringTable.NoHitbaseDialog, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            var adapter = new DialogDataSetTableAdapters.DialogTableAdapter(hitbaseDatabase);
            // Without an existing row, a new one is created for the category; with one, its XML is
            // overwritten. Either way, the adapter then writes that single row.
            if (dialogRow == null)
            {
                var dataSetX = new Quanorel.Hitbase.DataBaseEngine.DialogDataSet();
                dialogRow = dataSetX.Dialog.AddDialogRow(categoryId, xmlData);
            }
            else
                dialogRow.DialogXML = xmlData;

            adapter.Update(dialogRow);
            return true;
        }

        /// <summary>
        /// Writes the current layout XML, including the surface entry, to filename, overwriting the
        /// file.
        /// </summary>
        public void DialogExport(string filename, int categoryId)
        {
            string xmlData = GetXMLStringFromDialog();
            File.WriteAllText(filename, xmlData);
        }

        /// <summary>
        /// The context menu handlers call the same methods as the design-mode shortcuts in
        /// ProcessCmdKey; Redo has no such shortcut there.
        /// </summary>
        private void toolStripMenuItemCut_Click(object sender, EventArgs e)
        {
            CutAndCopyToClipboard();
        }

        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            CopyToClipboard();
        }

        private void toolStripMenuItemPaste_Click(object sender, EventArgs e)
        {
            PasteFromClipboard();
        }

        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo(1);
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Redo(1);
        }

    }
}
