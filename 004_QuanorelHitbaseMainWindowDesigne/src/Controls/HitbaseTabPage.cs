/*
 * Wraps a WinForms tab page as a control in the main window designer. The nested MyTabPage is the
 * real TabPage and keeps a reference back to the wrapper that created it. The caption lives in its
 * own field and is copied to the page's Text whenever Caption is set, when design mode is switched
 * on, and when UpdateControlData runs. The page reports itself as a container and returns Unknown
 * as its resize direction, which the selection band then tests flag by flag when it builds its
 * grippers.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Quanorel.Hitbase.Miscellaneous;

namespace Quanorel.Hitbase.MainWindowDesigner.Controls
{
    [Serializable]
    public class HitbaseTabPage : HitbaseControl
    {
        /// <summary>
        /// The page is left out of serialization. The constructor creates it, and both Control and
        /// TabPage return this same instance.
        /// </summary>
        [NonSerialized]
        private MyTabPage tabPage;
        /// <summary>
        /// Kept apart from the page's Text so the stored caption can be written to the page again
        /// later.
        /// </summary>
        private string caption;

        public HitbaseTabPage(MainWindowCDUserControl dlg)
            : base(dlg)
		{
             tabPage = new MyTabPage(this);
        }

        protected override Control Control
        {
            get
            {
                return tabPage;
            }
        }

        public TabPage TabPage
        {
            get
            {
                return tabPage;
            }
        }

        [Category("helpLine")]
        public virtual string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
                // Control returns tabPage, so this sets the text shown on the tab header.
                Control.Text = value;
            }
        }


        public override void SetDesignMode(bool activateDesignMode)
        {
            if (activateDesignMode)
            {
                // Only switching design mode on copies the caption; switching it off leaves the
                // page's Text as it is.
                Control.Text = this.caption;
            }

            base.SetDesignMode(activateDesignMode);
        }

        public override void UpdateControlData()
        {
            // Assigning through the property instead of the field copies the stored caption back
            // onto the page.
            this.Caption = this.caption;
        }

        public override void SaveControlData()
        {
        }

        public void ActivateTabPage()
        {
            // The page must already sit in a TabControl, because Parent is cast directly.
            TabControl ctl = (TabControl)(this.tabPage.Parent);
            ctl.SelectedTab = tabPage;
        }
       
        /// <summary>
        /// A TabPage that also implements IHitbaseControl, so code holding only the page can reach
        /// its owning HitbaseControl.
        /// </summary>
        public class MyTabPage : TabPage, IHitbaseControl
        {
            private HitbaseControl helpLineControl;

            public MyTabPage(HitbaseControl ctl)
                : base()
            {
                helpLineControl = ctl;
                // Double buffering reduces flicker when the page repaints.
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            }

            public HitbaseControl HitbaseControl
            {
                get
                {
                    return helpLineControl;
                }
            }

        }

        public override string ControlName
        {
            get
            {
                return "TabPage";
            }
        }

        /// <summary>
        /// A page holds the controls placed on it; its size and place are its tab control's.
        /// </summary>
        public override bool IsContainerControl()
        {
            return true;
        }

        public override GripperDirection AllowedResizeDirection()
        {
            return GripperDirection.Unknown;
        }
    }
}
