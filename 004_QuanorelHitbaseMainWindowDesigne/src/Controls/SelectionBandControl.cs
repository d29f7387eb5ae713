/*
 * Draws an overlay around a selected designer control and turns drags on it into moves and
 * resizes. GetGripperRectangles builds thin border lines, square handles and a move handle from
 * the associated control's AllowedResizeDirection. Painting, hit-testing and the control's Region
 * all use that one list, so only those boxes are visible or clickable. MouseDown, or StartMoving,
 * captures the mouse, hides the selection and opens an undo step. MouseMove sends pointer offsets
 * to MoveSelection or ResizeSelection on hitbaseMainWindowControl. MouseUp closes the undo step,
 * shows the selection again and hides the snaplines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Quanorel.Hitbase.MainWindowDesigner.Controls
{
	public class SelectionBandControl : Control
	{
		/// <summary>
		/// The designer control this band surrounds; every drag acts through its
		/// hitbaseMainWindowControl. Setting it does not rebuild the Region.
		/// </summary>
		public HitbaseControl AssociatedControl
		{
			get { return associatedControl; }
			set { associatedControl = value; }
		}

        private Image imgMove = Images.Move;

		public SelectionBandControl(HitbaseControl assoCtrl)
		{
			InitializeComponent();

			AssociatedControl = assoCtrl;
			// The band cannot take focus, so clicking it leaves the keyboard focus where it was.
			SetStyle(ControlStyles.Selectable, false);
		}

		/// <summary>
		/// Limits the control's Region to the gripper boxes, so clicks outside them fall through to
		/// the controls beneath. Winding fill keeps overlapping boxes filled, for example a corner
		/// handle lying over a border line.
		/// </summary>
		public void UpdateGripper()
		{
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			path.FillMode = System.Drawing.Drawing2D.FillMode.Winding;

			List<GripperBox> lstGripperBoxes = GetGripperRectangles();
			List<Rectangle> lst = new List<Rectangle>();
			foreach (GripperBox grip in lstGripperBoxes)
			{
				lst.Add(grip.rectangle);
			}

			path.AddRectangles(lst.ToArray());

			this.Region = new Region(path);

			path.Dispose();
		}

        /// <summary>
        /// Every box is computed from Width and Height, so the Region has to be rebuilt after each
        /// size change.
        /// </summary>
        private void SelectionBandControl_SizeChanged(object sender, EventArgs e)
		{
			UpdateGripper();
		}

        /// <summary>
        /// One box in band coordinates. Direction is what a drag on it does, with Unknown meaning
        /// inert. Border is true for the 1-pixel lines, which are painted gray instead of as
        /// handles.
        /// </summary>
        public class GripperBox
        {
            public GripperBox(Rectangle rect, GripperDirection dir, bool gripBorder)
            {
                this.rectangle = rect;
                this.direction = dir;
                this.border = gripBorder;
            }

            public Rectangle rectangle;
            public GripperDirection direction;
            public bool border;
        }

		/// <summary>
		/// Side length of the square handles; the border lines are inset gripperSize+1 = 6 pixels
		/// from the band's edge.
		/// </summary>
		const int gripperSize = 5;

		/// <summary>
		/// All four border lines are always added, and they carry a direction only when that side
		/// may be resized. Order matters, because GetGripperDirectionFromPoint keeps the last
		/// match, so the handles and Move, added later, win over the lines beneath them.
		/// </summary>
		private List<GripperBox> GetGripperRectangles()
		{
			List<GripperBox> list = new List<GripperBox>();

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.N) == GripperDirection.N)
			{
				// For Width 100 the top line starts at (6,6) and is 100-5-8 = 87 pixels wide, so
				// it ends at x 92.
				list.Add(new GripperBox(new Rectangle(gripperSize + 1, gripperSize + 1, Width - gripperSize - (gripperSize + 3), 1), GripperDirection.N, true));
			}
			else
			{
				list.Add(new GripperBox(new Rectangle(gripperSize + 1, gripperSize + 1, Width - gripperSize - (gripperSize + 3), 1), GripperDirection.Unknown, true));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.E) == GripperDirection.E)
			{
				// The right line's x is Width-7; for Width 100 and Height 60 it sits at x 93 and
				// runs 60-13 = 47 pixels down from y 6.
				list.Add(new GripperBox(new Rectangle(Width - (gripperSize - 1) - 2 - 1, gripperSize + 1, 1, Height - gripperSize - (gripperSize + 3)), GripperDirection.E, true));
			}
			else
			{
				list.Add(new GripperBox(new Rectangle(Width - (gripperSize - 1) - 2 - 1, gripperSize + 1, 1, Height - gripperSize - (gripperSize + 3)), GripperDirection.Unknown, true));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.S) == GripperDirection.S)
			{
				list.Add(new GripperBox(new Rectangle(gripperSize + 1, Height - (gripperSize - 1) - 2 - 1, Width - gripperSize - (gripperSize + 3), 1), GripperDirection.S, true));
			}
			else
			{
				list.Add(new GripperBox(new Rectangle(gripperSize + 1, Height - (gripperSize - 1) - 2 - 1, Width - gripperSize - (gripperSize + 3), 1), GripperDirection.Unknown, true));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.W) == GripperDirection.W)
			{
				list.Add(new GripperBox(new Rectangle(gripperSize + 1, gripperSize + 1, 1, Height - gripperSize - (gripperSize + 3)), GripperDirection.W, true));
			}
			else
			{
				list.Add(new GripperBox(new Rectangle(gripperSize + 1, gripperSize + 1, 1, Height - gripperSize - (gripperSize + 3)), GripperDirection.Unknown, true));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.NW) == GripperDirection.NW)
			{
				// A 5x5 box at (4,4), covering pixels 4 to 8, so it straddles the border lines at
				// 6.
				list.Add(new GripperBox(new Rectangle(gripperSize - 1, gripperSize - 1, gripperSize, gripperSize), GripperDirection.NW, false));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.NE) == GripperDirection.NE)
			{
				// x is Width-9; for Width 100 it covers 91 to 95 and straddles the right line at
				// 93.
				list.Add(new GripperBox(new Rectangle(Width - gripperSize - (gripperSize - 1), gripperSize - 1, gripperSize, gripperSize), GripperDirection.NE, false));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.SE) == GripperDirection.SE)
			{
				list.Add(new GripperBox(new Rectangle(Width - gripperSize - (gripperSize - 1), Height - gripperSize - (gripperSize - 1), gripperSize, gripperSize), GripperDirection.SE, false));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.SW) == GripperDirection.SW)
			{
				list.Add(new GripperBox(new Rectangle(gripperSize - 1, Height - gripperSize - (gripperSize - 1), gripperSize, gripperSize), GripperDirection.SW, false));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.N) == GripperDirection.N)
			{
				// Integer division centres the handle; for Width 100, x = 50-2 = 48, covering 48
				// to 52.
				list.Add(new GripperBox(new Rectangle(Width / 2 - gripperSize / 2, gripperSize - 1, gripperSize, gripperSize), GripperDirection.N, false));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.E) == GripperDirection.E)
			{
				list.Add(new GripperBox(new Rectangle(Width - gripperSize - (gripperSize - 1), Height / 2 - gripperSize / 2, gripperSize, gripperSize), GripperDirection.E, false));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.S) == GripperDirection.S)
			{
				list.Add(new GripperBox(new Rectangle(Width / 2 - gripperSize / 2, Height - gripperSize - (gripperSize - 1), gripperSize, gripperSize), GripperDirection.S, false));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.W) == GripperDirection.W)
			{
				list.Add(new GripperBox(new Rectangle(gripperSize - 1, Height / 2 - gripperSize / 2, gripperSize, gripperSize), GripperDirection.W, false));
			}

			if ((AssociatedControl.AllowedResizeDirection() & GripperDirection.Move) == GripperDirection.Move)
			{
				// Fixed at (10,0) and 15x15 at every band size; Paint draws imgMove at this
				// position.
				list.Add(new GripperBox(new Rectangle(10, 0, 15, 15), GripperDirection.Move, false));
			}
			return list;
		}

		/// <summary>
		/// Returns Unknown when no box contains the point. Where boxes overlap, the loop does not
		/// stop early, so the last matching box in list order decides.
		/// </summary>
		private GripperDirection GetGripperDirectionFromPoint(Point pt)
		{
			List<GripperBox> lst = GetGripperRectangles();
			GripperDirection direction = GripperDirection.Unknown;
			foreach (GripperBox box in lst)
			{
				if (box.rectangle.Contains(pt))
				{
					direction = box.direction;
				}
			}
			return direction;
		}

        private void SelectionBandControl_MouseMove(object sender, MouseEventArgs e)
		{
			if (moveInProgress && associatedControl != null)
			{
				// An event at the same point would send an offset of zero, so it is dropped.
				if (lastMousePosition == e.Location)
					return;

				// A 3-pixel dead zone. With the press at (20,5), a move to (22,7) returns early,
				// but (24,5) passes: the Top, Left and Parent of each selected control go into the
				// undo step opened in StartMoving, and moving begins.
				if (notYetMoving)
				{
					if (Math.Abs(lastMousePosition.Y - e.Location.Y) > 3 ||
						Math.Abs(lastMousePosition.X - e.Location.X) > 3)
					{
						foreach (HitbaseControl ctrl in associatedControl.hitbaseMainWindowControl.GetSelectedControls())
						{
							associatedControl.hitbaseMainWindowControl.undoEngine.AddPropertyChange(
								ctrl.ControlID,
								"Top",
								ctrl.Top);
							associatedControl.hitbaseMainWindowControl.undoEngine.AddPropertyChange(
								ctrl.ControlID,
								"Left",
								ctrl.Left);
							associatedControl.hitbaseMainWindowControl.undoEngine.AddPropertyChange(
								ctrl.ControlID,
								"Parent",
								ctrl.Parent);
						}

						notYetMoving = false;
					}
                    else
                    {
                        return;
                    }
				}

				// lastMousePosition is not changed during a drag, so every call gets the total
				// offset from the press point, together with the starting location saved in
				// lastControlLocation.
				associatedControl.hitbaseMainWindowControl.MoveSelection(
					e.Location.X - lastMousePosition.X,
					e.Location.Y - lastMousePosition.Y,
					false,
					true,
					associatedControl,
					ref lastControlLocation);
			}
			else if (sizeInProgress && associatedControl != null)
			{
				if (lastMousePosition == e.Location)
					return;

				associatedControl.hitbaseMainWindowControl.ResizeSelection(
					sizeDirection,
					e.Location.X - lastMousePosition.X,
					e.Location.Y - lastMousePosition.Y,
					false,
					true,
					associatedControl,
					lastControlLocation,
					lastControlSize);
			}
			else
			{
				// With no drag in progress, the cursor only shows which handle is under the
				// pointer.
				GripperDirection direction = GetGripperDirectionFromPoint(e.Location);

				switch (direction)
				{
					case GripperDirection.N:
						Cursor = Cursors.SizeNS;
						break;
					case GripperDirection.E:
						Cursor = Cursors.SizeWE;
						break;
					case GripperDirection.S:
						Cursor = Cursors.SizeNS;
						break;
					case GripperDirection.W:
						Cursor = Cursors.SizeWE;
						break;
					case GripperDirection.NW:
						Cursor = Cursors.SizeNWSE;
						break;
					case GripperDirection.NE:
						Cursor = Cursors.SizeNESW;
						break;
					case GripperDirection.SE:
						Cursor = Cursors.SizeNWSE;
						break;
					case GripperDirection.SW:
						Cursor = Cursors.SizeNESW;
						break;
					case GripperDirection.Move:
						Cursor = Cursors.SizeAll;
						break;
					default:
						Cursor = Cursors.Default;
						break;
				}
			}
		}

		/// <summary>
		/// The band is the control's Bounds grown by 10 on every side, so a 50x20 control at
		/// (30,40) gets a 70x40 band at (20,30), and its border lines, at band offset 6, lie 4
		/// pixels outside the control.
		/// </summary>
		public static Rectangle GetSelectionBandRectangleFromControl(Control parent, Control ctl)
		{
			Rectangle rect = ctl.Bounds;
			rect.Inflate(10, 10);
			return rect;
		}

        private void SelectionBandControl_MouseDown(object sender, MouseEventArgs e)
		{
			// The Move handle is checked first. Any other box with a direction starts a resize,
			// and an Unknown point, including an inert border line, does nothing.
			if (GetGripperDirectionFromPoint(e.Location) == GripperDirection.Move)
			{
				StartMoving(e.Location);
			}

			else if (GetGripperDirectionFromPoint(e.Location) != GripperDirection.Unknown)
			{
				sizeInProgress = true;
				lastMousePosition = e.Location;
				// Capture keeps mouse events coming to the band after the pointer leaves its
				// narrow Region.
				Capture = true;
				sizeDirection = GetGripperDirectionFromPoint(e.Location);
				// The starting location and size are saved so that each ResizeSelection call works
				// from the state before the drag.
				lastControlLocation = new Point(associatedControl.Left, associatedControl.Top);
				lastControlSize = new Size(associatedControl.Width, associatedControl.Height);
				associatedControl.hitbaseMainWindowControl.ShowSelection(false);
				// Unlike a move, a resize records the Top, Left, Width and Height of each selected
				// control at once, with no dead zone.
				associatedControl.hitbaseMainWindowControl.undoEngine.BeginUndoStep(StringTable.Resize);

				foreach (HitbaseControl ctrl in associatedControl.hitbaseMainWindowControl.GetSelectedControls())
				{

					associatedControl.hitbaseMainWindowControl.undoEngine.AddPropertyChange(
						ctrl.ControlID,
						"Top",
						ctrl.Top);
					associatedControl.hitbaseMainWindowControl.undoEngine.AddPropertyChange(
						ctrl.ControlID,
						"Left",
						ctrl.Left);
					associatedControl.hitbaseMainWindowControl.undoEngine.AddPropertyChange(
						ctrl.ControlID,
						"Width",
						ctrl.Width);
					associatedControl.hitbaseMainWindowControl.undoEngine.AddPropertyChange(
						ctrl.ControlID,
						"Height",
						ctrl.Height);
				}
			}
		}

        /// <summary>
        /// Each branch closes the undo step that MouseDown or StartMoving opened. A move that never
        /// left the 3-pixel dead zone closes a step with nothing recorded in it.
        /// </summary>
        private void SelectionBandControl_MouseUp(object sender, MouseEventArgs e)
		{
			if (sizeInProgress)
			{
				Capture = false;
				sizeInProgress = false;
                associatedControl.hitbaseMainWindowControl.UpdateSelection();
				associatedControl.hitbaseMainWindowControl.ShowSelection(true);
				associatedControl.hitbaseMainWindowControl.undoEngine.EndUndoStep();
				associatedControl.hitbaseMainWindowControl.HideSnaplines();
			}

			if (moveInProgress)
			{
				Capture = false;
				moveInProgress = false;
                associatedControl.hitbaseMainWindowControl.UpdateSelection();
				associatedControl.hitbaseMainWindowControl.ShowSelection(true);
				associatedControl.hitbaseMainWindowControl.undoEngine.EndUndoStep();
				associatedControl.hitbaseMainWindowControl.HideSnaplines();
			}
		}

        /// <summary>
        /// Border lines are filled light gray. A handle with a direction is white with a black
        /// outline on HitbaseControl.firstActivatedSelectionControl and solid black on any other
        /// band.
        /// </summary>
        private void SelectionBandControl_Paint(object sender, PaintEventArgs e)
		{
			List<GripperBox> lst = GetGripperRectangles();
			foreach (GripperBox rect in lst)
			{
				if (rect.border)
				{
					Rectangle outerRect = rect.rectangle;
					e.Graphics.FillRectangle(Brushes.LightGray, outerRect);
				}
				else
				{
					if (rect.direction != GripperDirection.Unknown)
					{
						Rectangle innerRect = rect.rectangle;

						if (HitbaseControl.firstActivatedSelectionControl == this)
						{
							e.Graphics.FillRectangle(Brushes.White, innerRect);
							// Width-1 and Height-1 keep the outline inside the 5x5 box.
							e.Graphics.DrawRectangle(Pens.Black, innerRect.Left, innerRect.Top, innerRect.Width - 1, innerRect.Height - 1);
						}
						else
						{
							e.Graphics.FillRectangle(Brushes.Black, innerRect);
						}
					}

					if (rect.direction == GripperDirection.Move)
					{
                        e.Graphics.DrawImage(imgMove, rect.rectangle.Location);
					}
				}
			}
		}

		/// <summary>
		/// No background is drawn, so within the Region only the gripper boxes are painted.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}

		/// <summary>
		/// The point is compared with MouseMove's e.Location, so it must be in band coordinates. A
		/// call while a move is already in progress returns at once, so a second undo step is not
		/// opened.
		/// </summary>
		public void StartMoving(Point mouseClickPosition)
		{
			if (moveInProgress == true)
				return;

			moveInProgress = true;
			lastMousePosition = mouseClickPosition;
			Capture = true;
			lastControlLocation = new Point(associatedControl.Left, associatedControl.Top);
			associatedControl.hitbaseMainWindowControl.ShowSelection(false);
			associatedControl.hitbaseMainWindowControl.undoEngine.BeginUndoStep(StringTable.Move);
			// Arms the dead zone in MouseMove, which records the undo values once the pointer
			// leaves it.
			notYetMoving = true;
		}

        /// <summary>
        /// Drag state shared by the mouse handlers. It is set in MouseDown or StartMoving and
        /// cleared in MouseUp.
        /// </summary>
        private bool notYetMoving = false;
        private bool sizeInProgress = false;
        private bool moveInProgress = false;
        /// <summary>
        /// The press point in band coordinates.
        /// </summary>
        private Point lastMousePosition;
        private GripperDirection sizeDirection;
        private Point lastControlLocation;
        private Size lastControlSize;
        private HitbaseControl associatedControl = null;
        private IContainer components = null;

		protected override void OnEnter(EventArgs e)
		{
		}

		private void SelectionBandControl_Enter(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Name = "SelectionBandControl";
			this.MouseMove += new MouseEventHandler(this.SelectionBandControl_MouseMove);
			this.Paint += new PaintEventHandler(this.SelectionBandControl_Paint);
			this.MouseUp += new MouseEventHandler(this.SelectionBandControl_MouseUp);
			this.SizeChanged += new EventHandler(this.SelectionBandControl_SizeChanged);
			this.MouseDown += new MouseEventHandler(this.SelectionBandControl_MouseDown);
			this.ResumeLayout(false);
		}
	}
}
