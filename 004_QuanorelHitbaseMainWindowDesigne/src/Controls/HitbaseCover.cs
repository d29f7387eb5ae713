/*
 * Wraps a picture-choosing button as a designer control that edits one cover image of the current
 * CD. The nested button reports back to its owning control: choosing an image saves the file name
 * to the CD and raises the cover-changed event. Its web and scan requests are forwarded as events
 * of the main window control. In design mode the button hands left clicks to the designer as the
 * start of a move instead of acting on them. The Field setter and UpdateControlData pick front,
 * back or label behaviour from the chosen field.
 */
using System;
using System.Windows.Forms;
using Quanorel.Hitbase.DataBaseEngine;
using Quanorel.Hitbase.Controls;
using System.Drawing;

namespace Quanorel.Hitbase.MainWindowDesigner.Controls
{
    [Serializable]
    public class HitbaseCover : HitbaseControl
    {
        public class MyPictureButton : ChoosePictureButton, IHitbaseControl
        {
            /// <summary>
            /// Windows message ID for the left mouse button going down.
            /// </summary>
            private const int WM_LBUTTONDOWN = 0x0201;
            private HitbaseControl hitbaseControl;

            public MyPictureButton(HitbaseControl ctl)
            {
                hitbaseControl = ctl;
            }

            #region IHitbaseControl Members

            public HitbaseControl HitbaseControl
            {
                get { return hitbaseControl; }
            }

            /// <summary>
            /// Bilddatei
            /// </summary>
            public override string ImageFilename
            {
                get { return base.ImageFilename; }
                set
                {
                    // The new name is stored first so SaveControlData reads it back from the
                    // button; after the save, the main window's cover-changed handler is called if
                    // one is set.
                    base.ImageFilename = value;

                    hitbaseControl.SaveControlData();
                    if (hitbaseControl.hitbaseMainWindowControl.OnCDCoverChanged != null)
                    {
                        hitbaseControl.hitbaseMainWindowControl.OnCDCoverChanged(this,
                            new EventArgs());
                    }
                }
            }
            #endregion

            protected override void WndProc(ref Message m)
            {
                if (hitbaseControl.hitbaseMainWindowControl.IsInDesignMode)
                {
                    if (m.Msg == WM_LBUTTONDOWN)
                    {
                        hitbaseControl.SetActive();
                        // LParam holds the client-area point, x in the low word and y in the high
                        // word; for 0x00140032 this gives x = 50 and y = 20.
                        ushort x = (ushort)((int)m.LParam & 0xFFFF);
                        ushort y = (ushort)(((int)m.LParam >> 16) & 0xFFFF);
                        hitbaseControl.StartMoving(this, new Point(x, y));
                        // Returning without calling the base handler keeps the button from
                        // reacting to the press while it is being moved.
                        return;
                    }
                }

                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Left out of the BinaryFormatter copies, so a snapshot holds only the control's own data.
        /// </summary>
        [NonSerialized]
        protected MyPictureButton myPictureButton;

        public HitbaseCover(MainWindowCDUserControl dlg)
            : base(dlg)
        {
            myPictureButton = new MyPictureButton(this);
            myPictureButton.EnableLoadFromWeb = true;
            myPictureButton.LoadFromWeb += new ChoosePictureButton.LoadFromWebDelegate(myPictureButton_LoadFromWeb);
            myPictureButton.Scan += new ChoosePictureButton.ScanDelegate(myPictureButton_Scan);
        }

        private void myPictureButton_Scan()
        {
            if (hitbaseMainWindowControl.OnScanCover != null)
            {
                hitbaseMainWindowControl.OnScanCover(this, new EventArgs());
            }
        }
        
        private void myPictureButton_LoadFromWeb()
        {
            if (hitbaseMainWindowControl.OnLoadCDCoverFromWeb != null)
            {
                hitbaseMainWindowControl.OnLoadCDCoverFromWeb(this, new EventArgs());
            }
        }

        #region abstract override members

        protected override Control Control
        {
            get { return myPictureButton; }
        }

        [System.ComponentModel.Category("Hitbase")]
        public override Field Field
        {
            get { return base.Field; }
            set
            {
                base.Field = value;

                // Each cover kind sets the button caption and whether loading from the web is
                // offered; only the front cover offers it, and any other field leaves both as they
                // were.
                if (this.Field == Field.FrontCover)
                {
                    ((Control)myPictureButton).Text = StringTable.ChooseFrontCover;
                    myPictureButton.EnableLoadFromWeb = true;
                }
                if (this.Field == Field.BackCover)
                {
                    ((Control)myPictureButton).Text = StringTable.ChooseBackCover;
                    myPictureButton.EnableLoadFromWeb = false;
                }
                if (this.Field == Field.LabelCover)
                {
                    ((Control)myPictureButton).Text = StringTable.ChooseLabelCover;
                    myPictureButton.EnableLoadFromWeb = false;
                }
            }
        }

        public override void UpdateControlData()
        {
            Object data = GetDataFromCD();
            // A value that is not a string gives a null file name. Assigning through the
            // overridden setter also saves the value back and raises the cover-changed event.
            myPictureButton.ImageFilename = data as string;
            myPictureButton.CD = hitbaseMainWindowControl.theCd;
            switch (this.Field)
            {
                case Field.FrontCover:
                    myPictureButton.CoverType = CoverType.Front;
                    break;
                case Field.BackCover:
                    myPictureButton.CoverType = CoverType.Back;
                    break;
                case Field.LabelCover:
                    myPictureButton.CoverType = CoverType.Label;
                    break;
            }
        }

        /// <summary>
        /// Set while a save runs, so a nested call to SaveControlData returns at once instead of
        /// saving again.
        /// </summary>
        bool inSaveControlData = false;

        public override void SaveControlData()
        {
            if (inSaveControlData)
            {
                return;
            }

            inSaveControlData = true;
            // Any failure while writing to the CD is dropped, and the finally block clears the
            // flag so later saves still run.
            try
            {
                SaveDataToCD(myPictureButton.ImageFilename);
            }
            catch
            {
                // nothing to do
            }
            finally
            {
                inSaveControlData = false;
            }
        }

        public override int Baseline
        {
            get
            {
                int ascent = this.Control.Font.FontFamily.GetCellAscent(this.Control.Font.Style);
                // The font's cell ascent, in design units, is scaled to the font size and rounded:
                // with size 8.25, ascent 1854 and em height 2048, 8.25 × 1854 / 2048 + 0.5 ≈ 7.97,
                // which truncates to 7.
                int totalAscent = (int)((this.Control.Font.Size * ascent / this.Control.Font.FontFamily.GetEmHeight(this.Control.Font.Style)) + .5);
                // Centres the text block vertically, then adds the ascent plus 2; a control 40
                // high with a font height of 13 gives 20 − 6 + 7 + 2 = 23.
                return (Height / 2) - this.Control.Font.Height / 2 + totalAscent + 2;
            }
        }

        public override string ControlName
        {
            get { return "Cover"; }
        }
        #endregion
    }
}
