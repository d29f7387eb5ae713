/*
 * Wraps a Windows Forms tab control as a designer control whose pages are HitbaseTabPage objects.
 * Changing the visible page clears the designer selection and refreshes the property grid. Pages
 * can be inserted at a position, read back as the selected page, and moved one place forward or
 * back. The selected tab follows a page that is moved. The control carries no CD data, so its load
 * and save methods do nothing.
 */
using System;
using Quanorel.Hitbase.DataBaseEngine;
using System.Windows.Forms;
using XPTable.Editors;

namespace Quanorel.Hitbase.MainWindowDesigner.Controls
{
    [Serializable]
    public class HitbaseTabControl : HitbaseControl
    {
        public class MyTabControl : TabControl, IHitbaseControl
        {
            private HitbaseTabControl helpLineControl;

            public MyTabControl(HitbaseTabControl ctl)
            {
                helpLineControl = ctl;

                // Together these styles make the control paint into a buffer in one pass, which
                // cuts flicker on redraw.
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            }

            #region IHitbaseControl Members

            public HitbaseControl HitbaseControl
            {
                get { return helpLineControl; }
            }

            #endregion
        }

        /// <summary>
        /// Not part of the binary copy; BinaryFormatter runs no constructor, so in a copy this
        /// field is null and CurrentSelection falls back to the stored index.
        /// </summary>
        [NonSerialized]
        protected MyTabControl tabControl;

        public HitbaseTabControl(MainWindowCDUserControl dlg)
            : base(dlg)
        {
            tabControl = new MyTabControl(this);
            tabControl.SelectedIndexChanged += new EventHandler(tabControl_TabIndexChanged);
        }

        private void tabControl_TabIndexChanged(object sender, EventArgs e)
        {
            hitbaseMainWindowControl.ClearSelection();
            hitbaseMainWindowControl.UpdatePropertyGrid();

            Invalidate();
        }

        protected override Control Control
        {
            get { return tabControl; }
        }

        private int currentSelection = 0;

        [System.ComponentModel.Category("helpLine")]
        public int CurrentSelection
        {
            // While the real control exists, its live index is returned rather than the stored
            // one.
            get
            {
                if (tabControl != null)
                {
                    return tabControl.SelectedIndex;
                }
                else
                {
                    return currentSelection;
                }
            }
            set
            {
                // Stored as well as applied, so a copy without a real control still has an index
                // to report.
                currentSelection = value;
                if (tabControl != null)
                {
                    tabControl.SelectedIndex = currentSelection;
                }
            }
        }

        public void Add(HitbaseTabPage newControl, int index)
        {
            // The index must lie between 0 and the current page count, or the insert throws.
            tabControl.TabPages.Insert(index, newControl.TabPage);
        }

        public HitbaseTabPage GetSelectedPage()
        {
            TabPage page = tabControl.SelectedTab;
            if (page != null)
            {
                // The tab page is expected to implement IHitbaseControl; the cast gives its owning
                // HitbaseTabPage.
                return (HitbaseTabPage)((IHitbaseControl)page).HitbaseControl;
            }
            else
            {
                return null;
            }
        }

        public int NumberOfTabPages
        {
            get { return tabControl.TabPages.Count; }
        }

        #region MoveTabPageForward, MoveTabPageBackward

        /// <summary>
        /// Verschiebt die Seite nach vorn
        /// </summary>
        /// <param name="page"></param>
        public void MovePageForward(TabPage page)
        {
            int index = tabControl.TabPages.IndexOf(page);
            // For the first page, or a page not in the control (index -1), the target index is out
            // of range and SwapTabs does nothing.
            SwapTabs(index, index - 1);
        }

        /// <summary>
        /// Verschiebt die Seite nach hinten
        /// </summary>
        /// <param name="page"></param>
        public void MovePageBackward(TabPage page)
        {
            int index = tabControl.TabPages.IndexOf(page);
            // For the last page the target equals the page count, so nothing moves.
            SwapTabs(index, index + 1);

        }

        private void SwapTabs(int tab1, int tab2)
        {
            if (tab1 < 0 || tab1 >= tabControl.TabPages.Count)
            {
                return;
            }

            if (tab2 < 0 || tab2 >= tabControl.TabPages.Count)
            {
                return;
            }

            // The page is taken out and put in again, as Mono's page indexer can't place a page
            // that the control already holds; for neighbours this is the swap.
            TabPage temp = tabControl.TabPages[tab1];
            int selectedIndex = tabControl.SelectedIndex;
            tabControl.TabPages.Remove(temp);
            tabControl.TabPages.Insert(tab2, temp);

            // Moves the selection with the page. With pages A, B, C and B selected, moving B
            // backward gives A, C, B with selection index 2.
            if (selectedIndex == tab1)
            {
                tabControl.SelectedIndex = tab2;
            }
            else if (selectedIndex == tab2)
            {
                tabControl.SelectedIndex = tab1;
            }
        }

        #endregion

        public override void UpdateControlData()
        {
        }

        public override void SaveControlData()
        {
        }

        public override string ControlName
        {
            get { return "TabControl"; }
        }
    }
}
