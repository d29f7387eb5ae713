using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Quanorel.Hitbase.DataBaseEngine;

namespace Quanorel.Hitbase.MainWindowDesigner
{
    public enum ControlToolEnum
    {
        Pointer,
        Label,
        Seperator,
        Field,
        TrackList,
        Participants,
        OtherFields
    }
}

namespace Quanorel.Hitbase.MainWindowDesigner.Controls
{
    /// <summary>
    /// Leads from a WinForms control back to the designer control that wraps it.
    /// </summary>
    public interface IHitbaseControl
    {
        HitbaseControl HitbaseControl { get; }
    }

    [Flags]
    public enum GripperDirection
    {
        Unknown = 0,
        N = 1,
        E = 2,
        S = 4,
        W = 8,
        NE = N | E,
        SE = S | E,
        SW = S | W,
        NW = N | W,
        Move = 16,
        All = N | E | S | W | Move
    }

    public enum Alignment
    {
        Left,
        Top,
        Right,
        Bottom,
        CenterHorizontal,
        CenterVertical
    }

    /// <summary>
    /// A guide line shown while a control snaps to another.
    /// </summary>
    public class SnapObjectsLine : Control
    {
        public SnapObjectsLine()
        {
            BackColor = Color.Blue;
        }
    }

    /// <summary>
    /// The property grid of the designer. It keeps the values of the first selected object as
    /// the grid last showed them and reports the value a property had before an edit as its old
    /// value, which the undo step brings back: Mono's grid reports the new value there.
    /// </summary>
    public class HitbasePropertyGrid : PropertyGrid
    {
        private Dictionary<string, object> shownValues = new Dictionary<string, object>();

        private void KeepShownValues()
        {
            object shown = SelectedObjects?.FirstOrDefault();
            shownValues = shown == null ? new Dictionary<string, object>() :
                TypeDescriptor.GetProperties(shown, new Attribute[] { BrowsableAttribute.Yes }).Cast<PropertyDescriptor>().ToDictionary(p => p.Name, p => p.GetValue(shown));
        }

        protected override void OnSelectedObjectsChanged(EventArgs e)
        {
            KeepShownValues();
            base.OnSelectedObjectsChanged(e);
        }

        public override void Refresh()
        {
            base.Refresh();
            KeepShownValues();
        }

        protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
        {
            object oldValue;
            if (!shownValues.TryGetValue(e.ChangedItem.PropertyDescriptor.Name, out oldValue))
                oldValue = e.OldValue;
            KeepShownValues();
            base.OnPropertyValueChanged(new PropertyValueChangedEventArgs(e.ChangedItem, oldValue));
        }
    }

    /// <summary>
    /// A control of the designed main window: a serializable wrapper around an inner WinForms
    /// control. Its state lives in its own fields, so a copy made by the BinaryFormatter, which
    /// has no inner control, still answers every property.
    /// </summary>
    [Serializable]
    public abstract class HitbaseControl
    {
        /// <summary>
        /// The selection band activated first since the selection was cleared; alignment follows it.
        /// </summary>
        public static SelectionBandControl firstActivatedSelectionControl;

        [NonSerialized]
        public MainWindowCDUserControl hitbaseMainWindowControl;
        [NonSerialized]
        private SelectionBandControl selectionBand;
        [NonSerialized]
        private bool selected;
        [NonSerialized]
        private bool eventsHooked;

        private int controlID;
        private Field field;
        private int left, top, width = 100, height = 20;
        private Color backColor = Color.Empty, textColor = Color.Empty;
        private Font font;
        private AnchorStyles anchor = AnchorStyles.Top | AnchorStyles.Left;

        protected HitbaseControl(MainWindowCDUserControl dlg)
        {
            hitbaseMainWindowControl = dlg;
            controlID = IDGenerator.GetNextID();
        }

        protected abstract Control Control { get; }

        public abstract void UpdateControlData();

        public abstract void SaveControlData();

        public Control GetControl()
        {
            return Control;
        }

        [Browsable(false)]
        public int ControlID
        {
            get { return controlID; }
        }

        public void SetControlID(int id)
        {
            controlID = id;
        }

        [Browsable(false)]
        public virtual string ControlName
        {
            get { return GetType().Name; }
        }

        [Category("Hitbase")]
        public virtual Field Field
        {
            get { return this.field; }
            set { this.field = value; }
        }

        [Category("Hitbase")]
        public int Left
        {
            get { return left; }
            set { left = value; if (Control != null) Control.Left = value; }
        }

        [Category("Hitbase")]
        public int Top
        {
            get { return top; }
            set { top = value; if (Control != null) Control.Top = value; }
        }

        [Category("Hitbase")]
        public int Width
        {
            get { return width; }
            set { width = value; if (Control != null) Control.Width = value; }
        }

        [Category("Hitbase")]
        public int Height
        {
            get { return height; }
            set { height = value; if (Control != null) Control.Height = value; }
        }

        [Category("Hitbase")]
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; if (Control != null && !value.IsEmpty) Control.BackColor = value; }
        }

        [Category("Hitbase")]
        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; if (Control != null && !value.IsEmpty) Control.ForeColor = value; }
        }

        [Category("Hitbase")]
        public Font Font
        {
            get { return font; }
            set { font = value; if (Control != null && value != null) Control.Font = value; }
        }

        [Browsable(false)]
        public AnchorStyles Anchor
        {
            get { return anchor; }
            set { anchor = value; if (Control != null) Control.Anchor = value; }
        }

        /// <summary>
        /// The designer control that holds this one; null at the top level. Setting it moves the
        /// control into the new parent.
        /// </summary>
        [Browsable(false)]
        public HitbaseControl Parent
        {
            get { return Control == null ? null : (Control.Parent as IHitbaseControl)?.HitbaseControl; }
            set
            {
                if (value == Parent)
                    return;
                Control.Parent.Controls.Remove(Control);
                (value == null ? hitbaseMainWindowControl : value.Control).Controls.Add(Control);
                UpdateSelection();
            }
        }

        [Browsable(false)]
        public Control.ControlCollection Controls
        {
            get { return Control.Controls; }
        }

        /// <summary>
        /// The bounds in the parent's coordinates.
        /// </summary>
        [Browsable(false)]
        public Rectangle ClientRectangle
        {
            get { return Control.Bounds; }
        }

        [Browsable(false)]
        public DataBase DataBase
        {
            get { return hitbaseMainWindowControl.hitbaseDatabase; }
        }

        [Browsable(false)]
        public bool IsInDesignMode
        {
            get { return hitbaseMainWindowControl.IsInDesignMode; }
        }

        /// <summary>
        /// The distance from the top to the text's baseline, which the snap lines align.
        /// </summary>
        [Browsable(false)]
        public virtual int Baseline
        {
            get
            {
                Font f = Control.Font;
                return (int)((f.Size * f.FontFamily.GetCellAscent(f.Style) / f.FontFamily.GetEmHeight(f.Style)) + .5) + 3;
            }
        }

        [Browsable(false)]
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                UpdateSelection();
                // The first control selected, by a click or by the lasso, is the one the others align to.
                if (selected && firstActivatedSelectionControl == null)
                    firstActivatedSelectionControl = selectionBand;
            }
        }

        /// <summary>
        /// Lays the selection band around a selected control, or takes it away. A tab page, whose
        /// parent is a TabControl, gets no band.
        /// </summary>
        public void UpdateSelection()
        {
            if (selected && Control != null && Control.Parent != null && !(Control.Parent is TabControl))
            {
                if (selectionBand == null)
                    selectionBand = new SelectionBandControl(this);
                if (selectionBand.Parent != Control.Parent)
                    Control.Parent.Controls.Add(selectionBand);
                selectionBand.Bounds = SelectionBandControl.GetSelectionBandRectangleFromControl(Control.Parent, Control);
                // The band lies right under its control, whose place in the z-order stays; the
                // grippers stand outside the control.
                Control.Parent.Controls.SetChildIndex(selectionBand, Control.Parent.Controls.GetChildIndex(Control) + 1);
                selectionBand.UpdateGripper();
                selectionBand.Visible = true;
                selectionBand.Invalidate();
            }
            else if (selectionBand != null)
            {
                selectionBand.Parent?.Controls.Remove(selectionBand);
                selectionBand.Dispose();
                selectionBand = null;
            }
        }

        /// <summary>
        /// A band that has the mouse captured for a drag stays shown: a hidden window loses its
        /// pointer grab under Mono's X11 driver, and the drag its moves.
        /// </summary>
        public void ShowSelection(bool show)
        {
            if (selectionBand != null && !selectionBand.Capture)
                selectionBand.Visible = show;
        }

        /// <summary>
        /// Selects this control; without Shift or Ctrl it becomes the only selected one.
        /// </summary>
        public void SetActive()
        {
            if (!selected && (System.Windows.Forms.Control.ModifierKeys & (Keys.Shift | Keys.Control)) == 0)
                hitbaseMainWindowControl.ClearSelection();
            Selected = true;
            if (hitbaseMainWindowControl.PropertyGrid != null)
                hitbaseMainWindowControl.PropertyGrid.SelectedObjects = hitbaseMainWindowControl.GetSelectedControls().ToArray();
        }

        /// <summary>
        /// Starts dragging the selection from a point of the clicked control.
        /// </summary>
        public void StartMoving(Control clickedControl, Point pt)
        {
            if (selectionBand != null)
                selectionBand.StartMoving(selectionBand.PointToClient(clickedControl.PointToScreen(pt)));
        }

        public virtual GripperDirection AllowedResizeDirection()
        {
            return GripperDirection.All;
        }

        public virtual bool IsContainerControl()
        {
            return false;
        }

        /// <summary>
        /// The nearest container that holds this control; null means the main window.
        /// </summary>
        public HitbaseControl GetContainerControl()
        {
            HitbaseControl container = Parent;
            while (container != null && !container.IsContainerControl())
                container = container.Parent;
            return container;
        }

        /// <summary>
        /// True when ctl lies somewhere inside this control.
        /// </summary>
        public bool IsChild(HitbaseControl ctl)
        {
            for (HitbaseControl parent = ctl.Parent; parent != null; parent = parent.Parent)
                if (parent == this)
                    return true;
            return false;
        }

        /// <summary>
        /// The next designer control in the tab order of the same parent.
        /// </summary>
        public HitbaseControl GetNextControl(bool forward)
        {
            Control next = Control;
            do
            {
                next = Control.Parent.GetNextControl(next, forward);
            }
            while (next != null && next.Parent == Control.Parent && !(next is IHitbaseControl));
            return next is IHitbaseControl && next.Parent == Control.Parent ? ((IHitbaseControl)next).HitbaseControl : null;
        }

        public void AddToControl(Control parent)
        {
            parent.Controls.Add(Control);
        }

        public void RemoveFromControl(Control parent)
        {
            Selected = false;
            parent.Controls.Remove(Control);
        }

        public void SetChildIndexToControl(Control parent, int index)
        {
            parent.Controls.SetChildIndex(Control, index);
        }

        public void Add(HitbaseControl child)
        {
            Control.Controls.Add(child.Control);
        }

        public void SetChildIndex(HitbaseControl child, int index)
        {
            Control.Controls.SetChildIndex(child.Control, index);
        }

        public void RemoveChild(HitbaseControl child)
        {
            child.Selected = false;
            Control.Controls.Remove(child.Control);
        }

        /// <summary>
        /// Called once the control stands in its parent: the inner control takes the stored
        /// values, the mouse is wired for the designer and the data is shown.
        /// </summary>
        public virtual void ControlCreated()
        {
            Control.Bounds = new Rectangle(left, top, width, height);
            Control.Anchor = anchor;
            BackColor = backColor;
            TextColor = textColor;
            Font = font;
            if (!eventsHooked)
            {
                Control.MouseDown += Control_MouseDown;
                Control.LocationChanged += delegate { left = Control.Left; top = Control.Top; };
                Control.SizeChanged += delegate { width = Control.Width; height = Control.Height; };
                eventsHooked = true;
            }
            SetDesignMode(IsInDesignMode);
            if (hitbaseMainWindowControl.theCd != null)
                UpdateControlData();
            UpdateSelection();
        }

        /// <summary>
        /// In design mode a click places the chosen tool's control, or selects this one and
        /// starts moving it. On the empty body of a container, such as a tab page, it starts a
        /// lasso there, as on the main window's empty surface.
        /// </summary>
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            if (!IsInDesignMode || e.Button != MouseButtons.Left)
                return;
            if (hitbaseMainWindowControl.SelectedControlTool != ControlToolEnum.Pointer)
            {
                HitbaseControl container = IsContainerControl() ? this : GetContainerControl();
                Control target = container == null ? hitbaseMainWindowControl : container.Control;
                hitbaseMainWindowControl.AddHitbaseControlFromMouseClick(this, target.PointToClient(((Control)sender).PointToScreen(e.Location)));
                return;
            }
            if (IsContainerControl())
            {
                hitbaseMainWindowControl.StartLasso(Control);
                hitbaseMainWindowControl.SetActive();
                return;
            }
            SetActive();
            StartMoving((Control)sender, e.Location);
        }

        public virtual void SetDesignMode(bool activateDesignMode)
        {
            Control.TabStop = !activateDesignMode;
        }

        /// <summary>
        /// A read-only main window disables the controls.
        /// </summary>
        public virtual void UpdateControlState()
        {
            Control.Enabled = !hitbaseMainWindowControl.ReadOnly || IsInDesignMode;
        }

        /// <summary>
        /// The value of this control's field in the shown CD.
        /// </summary>
        public object GetDataFromCD()
        {
            return hitbaseMainWindowControl.theCd?.GetValue(Field);
        }

        public void SaveDataToCD(object value)
        {
            hitbaseMainWindowControl.theCd?.SetValue(Field, value);
        }

        public void Invalidate()
        {
            Control?.Invalidate();
        }

        public void SuspendLayout()
        {
            Control.SuspendLayout();
        }

        public void ResumeLayout()
        {
            Control.ResumeLayout();
        }

        public void Dispose()
        {
            Selected = false;
            Control.Dispose();
        }
    }
}
