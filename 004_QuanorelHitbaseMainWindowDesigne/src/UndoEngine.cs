/*
 * Records designer edits as steps that can be undone and redone. Callers wrap edits in
 * BeginUndoStep and EndUndoStep and report each change with AddNew, AddDelete or
 * AddPropertyChange. A finished step that holds actions goes on the undo list and clears the redo
 * list. DoUndo and DoRedo pop steps, apply the reverse of each action through the designer
 * control, and push the reversing step onto the other list, so a redo is simply another reversal.
 * While a replay runs, reports are ignored, so the designer's own changes during a reversal are
 * not recorded again.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Quanorel.Hitbase.MainWindowDesigner.Controls;

namespace Quanorel.Hitbase.MainWindowDesigner
{
    /// <summary>
    /// Records the designer's changes in steps that can be undone and redone. Steps nest: only
    /// the outermost BeginUndoStep/EndUndoStep pair makes a step.
    /// </summary>
    public class UndoEngine
    {
        enum ActionType { New, Delete, PropertyChange }

        class UndoAction
        {
            public ActionType Type;
            public int ControlID;
            public int ParentID;
            public int Index;
            /// <summary>
            /// Stream carries the serialized copy for Delete; Property and Value carry the property
            /// name and its old value for PropertyChange.
            /// </summary>
            public byte[] Stream;
            public string Property;
            public object Value;
        }

        class UndoStep
        {
            public string Name;
            public List<UndoAction> Actions = new List<UndoAction>();
        }

        private readonly MainWindowCDUserControl dlg;
        private readonly List<UndoStep> undoSteps = new List<UndoStep>();
        private readonly List<UndoStep> redoSteps = new List<UndoStep>();
        private UndoStep currentStep;
        /// <summary>
        /// Counts open BeginUndoStep calls; only the outermost pair opens and closes a step.
        /// </summary>
        private int depth;
        /// <summary>
        /// Set during Replay so that Add drops the actions the reversal itself causes.
        /// </summary>
        private bool replaying;

        public UndoEngine(MainWindowCDUserControl dlg)
        {
            this.dlg = dlg;
        }

        public void Initialize()
        {
            undoSteps.Clear();
            redoSteps.Clear();
            currentStep = null;
            depth = 0;
        }

        public void BeginUndoStep(string name)
        {
            // Begin("Move") then Begin("Size") raises depth to 2 and keeps only the name "Move".
            if (depth++ == 0)
                currentStep = new UndoStep { Name = name };
        }

        public void EndUndoStep()
        {
            // An End with no open Begin is ignored. From depth 2 it drops to 1 and returns; only
            // the drop to 0 closes the step.
            if (depth == 0 || --depth > 0)
                return;
            // Empty steps are discarded, so they neither mark the design modified nor clear the
            // redo list.
            if (currentStep.Actions.Count > 0)
            {
                undoSteps.Add(currentStep);
                // A new edit makes the redone history unreachable, so the redo list is emptied.
                redoSteps.Clear();
                dlg.Modified = true;
            }
            currentStep = null;
        }

        void Add(UndoAction action)
        {
            // Reports made outside any step are dropped as well.
            if (!replaying && currentStep != null)
                currentStep.Actions.Add(action);
        }

        public void AddNew(HitbaseControl ctl)
        {
            Add(new UndoAction { Type = ActionType.New, ControlID = ctl.ControlID });
        }

        public void AddDelete(HitbaseControl ctl)
        {
            Add(DeleteAction(ctl));
        }

        /// <summary>
        /// What brings a deleted control back: its copy, its parent and its place there.
        /// </summary>
        static UndoAction DeleteAction(HitbaseControl ctl)
        {
            // ParentID is 0 when the control has no parent, and Index is -1 when its underlying
            // window control has none. Both are read before deletion, since afterwards they are
            // gone.
            return new UndoAction
            {
                Type = ActionType.Delete,
                ControlID = ctl.ControlID,
                ParentID = ctl.Parent == null ? 0 : ctl.Parent.ControlID,
                Index = ctl.GetControl().Parent == null ? -1 : ctl.GetControl().Parent.Controls.GetChildIndex(ctl.GetControl()),
                Stream = Serialize(ctl)
            };
        }

        public void AddPropertyChange(int controlID, string property, object oldValue)
        {
            Add(new UndoAction { Type = ActionType.PropertyChange, ControlID = controlID, Property = property, Value = oldValue });
        }

        /// <summary>
        /// BinaryFormatter writes the whole object graph reachable through the control's fields,
        /// and every type in it must be serializable.
        /// </summary>
        static byte[] Serialize(HitbaseControl ctl)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, ctl);
                return stream.ToArray();
            }
        }

        public void DoUndo(int steps)
        {
            Replay(undoSteps, redoSteps, steps, true);
        }

        public void DoRedo(int steps)
        {
            Replay(redoSteps, undoSteps, steps, false);
        }

        /// <summary>
        /// Takes the last steps off one list, reverses each of their actions and puts the
        /// reversing step on the other list.
        /// </summary>
        void Replay(List<UndoStep> from, List<UndoStep> to, int steps, bool undo)
        {
            replaying = true;
            try
            {
                // Asking for more steps than are stored stops when the list runs out; zero or a
                // negative count does nothing.
                for (int i = 0; i < steps && from.Count > 0; i++)
                {
                    UndoStep step = from[from.Count - 1];
                    from.RemoveAt(from.Count - 1);
                    UndoStep reverse = new UndoStep { Name = step.Name };
                    // Later actions are reversed first, so the reversing step stores them in
                    // reverse order. Reversing it again restores the original order.
                    for (int a = step.Actions.Count - 1; a >= 0; a--)
                        reverse.Actions.Add(Reverse(step.Actions[a]));
                    to.Add(reverse);
                }
            }
            finally
            {
                replaying = false;
            }
            // Selection is cleared because the selected controls may have been deleted or
            // recreated.
            dlg.ClearSelection();
            dlg.Invalidate();
        }

        UndoAction Reverse(UndoAction action)
        {
            // For a Delete action the control no longer exists; ctl is not used in that branch.
            HitbaseControl ctl = dlg.FindHitbaseControlFromID(action.ControlID);
            switch (action.Type)
            {
                case ActionType.New:
                    // The delete record is built before the removal, while parent and index can
                    // still be read.
                    UndoAction delete = DeleteAction(ctl);
                    dlg.DeleteHitbaseControlWithChilds(ctl.Parent, ctl);
                    return delete;
                case ActionType.Delete:
                    dlg.AddControlFromStream(action.ParentID, action.Index, action.Stream, true);
                    // The reverse of a restore is a New action under the same ID, so the next
                    // reversal deletes that control again.
                    return new UndoAction { Type = ActionType.New, ControlID = action.ControlID };
                default:
                    var property = ctl.GetType().GetProperty(action.Property);
                    // The current value is captured before the old one is written back, so the
                    // reversal can swap them again.
                    UndoAction change = new UndoAction { Type = ActionType.PropertyChange, ControlID = action.ControlID, Property = action.Property, Value = property.GetValue(ctl, null) };
                    object value = action.Value;
                    // A stored control reference may point to an instance that was deleted and
                    // rebuilt from its stream, so the live one is found by its ID.
                    if (value is HitbaseControl)
                        value = dlg.FindHitbaseControlFromID(((HitbaseControl)value).ControlID);
                    property.SetValue(ctl, value, null);
                    ctl.Invalidate();
                    return change;
            }
        }
    }
}
