/*
 * Copies designer controls into a tree of binary snapshots and rebuilds them later. Add wraps one
 * control in a top-level item. AddRecursive then walks the control's children depth-first, storing
 * the BinaryFormatter bytes of each control together with a list of child items. Paste picks the
 * nearest tab page or tab control above the first selected control as the target, then recreates
 * each stored tree through the dialog, parents before children.
 */
using System.Collections.Generic;
using Quanorel.Hitbase.MainWindowDesigner.Controls;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Quanorel.Hitbase.MainWindowDesigner
{
    public class ClipboardItem
    {
        public byte[] helpLineObject;

        public ClipboardItemCollection Childs;

        public void Clear()
        {
            ClearRecursive(this);
        }

        public void ClearRecursive(ClipboardItem item)
        {
            foreach (ClipboardItem child in item.Childs)
            {
                ClearRecursive(child);
            }
            item.Childs.Clear();
        }
    }

    public class ClipboardItemCollection : List<ClipboardItem>
    {
    }

    public class Clipboard : ClipboardItemCollection
    {
        public void Add(HitbaseControl ctl)
        {
            ClipboardItem newIem = new ClipboardItem();
            this.Add(newIem);

            AddRecursive(newIem, ctl);
        }

        protected void AddRecursive(ClipboardItem parentClipboardItem, HitbaseControl parent)
        {
            // Childs is created before the loop, so every item built here has a list, even a leaf;
            // PasteChilds and ClearRecursive both iterate it.
            parentClipboardItem.Childs = new ClipboardItemCollection();

            // Serialize children
            foreach (System.Windows.Forms.Control ctl in parent.Controls)
            {
                // Only child controls that implement IHitbaseControl are stored; any other Windows
                // Forms control inside the parent is skipped, along with everything beneath it.
                if (ctl is IHitbaseControl)
                {
                    ClipboardItem childClipboardItem = new ClipboardItem();
                    AddRecursive(childClipboardItem, (ctl as IHitbaseControl).HitbaseControl);
                    parentClipboardItem.Childs.Add(childClipboardItem);
                }
            }

            // Serialize control
            BinaryFormatter bf = new BinaryFormatter();

            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, parent);
            parentClipboardItem.helpLineObject = ms.ToArray();
            ms.Close();
        }

        #region Paste

        public void Paste(MainWindowCDUserControl dlg)
        {
            HitbaseControl ctl = null;

            // Find the currently selected TabPage
            List<HitbaseControl> selectedControls = dlg.GetSelectedControls();

            if (selectedControls.Count > 0)
            {
                ctl = selectedControls[0];
                // Walks up the parent chain; if no tab page or tab control is found, the loop ends
                // with ctl null and the paste goes to the top level.
                while (ctl != null)
                {
                    if (ctl is Controls.HitbaseTabPage || ctl is Controls.HitbaseTabControl)
                    {
                        break;
                    }
                    ctl = ctl.Parent;
                }
            }
            else
            {
                ctl = null;
            }

            dlg.ClearSelection();

            foreach (ClipboardItem clipboardItem in this)
            {
                PasteChilds(dlg, ctl, clipboardItem, true);
            }
        }

        protected void PasteChilds(MainWindowCDUserControl dlg,
                                   HitbaseControl parent, ClipboardItem clipboardItem, bool select)
        {
            // Create control
            HitbaseControl ctl;
            if (parent == null)
            {
                // With no target parent, 0 is passed as the parent ID.
                ctl = dlg.AddControlFromStream(0, -1, clipboardItem.helpLineObject, false);
            }
            else
            {
                ctl = dlg.AddControlFromStream(parent.ControlID,
                                                    -1, clipboardItem.helpLineObject, false);
            }
            
            // Create children
            foreach (ClipboardItem childClipboardItem in clipboardItem.Childs)
            {
                PasteChilds(dlg, ctl, childClipboardItem, false);
            }

            // Set after the children exist, and true only for top-level items, so a paste leaves
            // just the pasted roots selected.
            ctl.Selected = select;
        }

        #endregion
    }
}
