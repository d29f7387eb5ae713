/*
 * Shows a floating tool window with a vertical strip of buttons, one per tool the main window
 * designer offers: pointer, free text, divider line, single CD fields, covers, tracks,
 * participants and further fields. Each click writes the chosen tool into the
 * MainWindowCDUserControl given to the constructor; for field buttons it also writes the chosen
 * field. It then calls UpdateToolStrip, which derives every button's checked state from those two
 * properties. The same refresh runs whenever the control raises SelectedControlToolChanged, so the
 * highlight also follows tool changes made elsewhere. The five user-field buttons take their
 * captions from the database's user CD field names, and a close by the user is refused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Quanorel.Hitbase.DataBaseEngine;

namespace Quanorel.Hitbase.MainWindowDesigner
{
    /// <summary>
    /// Fenster mit allen verfügbaren Feldern
    /// </summary>
    public class ToolboxFieldsForm : Form
    {
        /// <summary>
        /// Selected Display Form
        /// </summary>
        MainWindowCDUserControl mainWindowControl;

        /// <summary>
        /// Variable for Designer
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds every button below in one vertical stack with overflow. Buttons that do not fit
        /// the window height move into the overflow rather than being cut off.
        /// </summary>
        private Miscellaneous.ToolStripEx toolStrip1;
        /// <summary>
        /// Selects Field.CDInterpret. Its Click handler is toolStripButtonCDInterpret_Click, not a
        /// handler named after Artist, so search by the handler name when tracing it.
        /// </summary>
        private ToolStripButton toolStripButtonArtist;
        private ToolStripButton toolStripButtonCDTitle;
        private ToolStripButton toolStripButtonSampler;
        private ToolStripButton toolStripButtonCategory;
        private ToolStripButton toolStripButtonDate;
        private ToolStripButton toolStripButtonCodes;
        private ToolStripButton toolStripButtonArchiveNumber;
        private ToolStripButton toolStripButtonMedium;
        /// <summary>
        /// Wired to toolStripButtonRecordingYear_Click, which selects Field.YearRecorded.
        /// </summary>
        private ToolStripButton toolStripButtonYearRecorded;
        private ToolStripButton toolStripButtonRating;
        private ToolStripButton toolStripButtonCopyright;
        /// <summary>
        /// Places the Field.Label data field. It is a different tool from toolStripButtonText,
        /// which selects ControlToolEnum.Label for free text.
        /// </summary>
        private ToolStripButton toolStripButtonLabel;
        private ToolStripButton toolStripButtonPrice;
        private ToolStripButton toolStripButtonUPC;
        private ToolStripButton toolStripButtonComment;
        private ToolStripButton toolStripButtonID;
        private ToolStripButton toolStripButtonComposer;
        private ToolStripButton toolStripButtonLocation;
        private ToolStripButton toolStripButtonLanguage;
        /// <summary>
        /// User1 to User5 start with the captions "Benutzerdefiniert 1" to "5". The constructor may
        /// replace those captions with the names defined in the database.
        /// </summary>
        private ToolStripButton toolStripButtonUser1;
        private ToolStripButton toolStripButtonUser2;
        private ToolStripButton toolStripButtonUser3;
        private ToolStripButton toolStripButtonUser4;
        private ToolStripButton toolStripButtonUser5;
        /// <summary>
        /// The pointer tool: it places nothing and selects ControlToolEnum.Pointer.
        /// </summary>
        private ToolStripButton toolStripButtonPointer;
        private ToolStripButton toolStripButtonTracks;
        private ToolStripButton toolStripButtonHomepage;
        /// <summary>
        /// Selects ControlToolEnum.Label, not a field, so SelectedField is left unchanged.
        /// </summary>
        private ToolStripButton toolStripButtonText;
        private ToolStripButton toolStripButtonSeperator;
        /// <summary>
        /// A purely visual divider between the three layout tools and the data field buttons. It
        /// has no handler and is never checked.
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonOtherFields;
        private ToolStripButton toolStripButtonOriginalCD;
        private ToolStripButton toolStripButtonParticipants;
        private ToolStripButton toolStripButtonLabelCover;
        private ToolStripButton toolStripButtonBackCover;
        private ToolStripButton toolStripButtonFrontCover;

        /// <summary>
        /// ctor
        /// </summary>
        public ToolboxFieldsForm(MainWindowCDUserControl dlg)
        {
            // Must run first, because it creates the buttons that the following lines relabel and
            // subscribe to.
            this.InitializeComponent();
            // Stored before the event subscription, because UpdateToolStrip reads this reference
            // each time the event fires.
            this.mainWindowControl = dlg;
            // The highlight follows every change of the tool, also the return to the pointer.
            this.mainWindowControl.SelectedControlToolChanged += this.UpdateToolStrip;

            // Indexes 0 to 4 map to User1 to User5, so the code relies on at least five entries. A
            // null or empty name keeps the designer caption; for example, an empty name at index 2
            // leaves "Benutzerdefiniert 3", while "Box" there renames the third button to "Box".
            if (!String.IsNullOrEmpty(dlg.hitbaseDatabase.Master.UserCDFields[0].Name))
            {
                this.toolStripButtonUser1.Text = dlg.hitbaseDatabase.Master.UserCDFields[0].Name;
            }
            if (!String.IsNullOrEmpty(dlg.hitbaseDatabase.Master.UserCDFields[1].Name))
            {
                this.toolStripButtonUser2.Text = dlg.hitbaseDatabase.Master.UserCDFields[1].Name;
            }
            if (!String.IsNullOrEmpty(dlg.hitbaseDatabase.Master.UserCDFields[2].Name))
            {
                this.toolStripButtonUser3.Text = dlg.hitbaseDatabase.Master.UserCDFields[2].Name;
            }
            if (!String.IsNullOrEmpty(dlg.hitbaseDatabase.Master.UserCDFields[3].Name))
            {
                this.toolStripButtonUser4.Text = dlg.hitbaseDatabase.Master.UserCDFields[3].Name;
            }
            if (!String.IsNullOrEmpty(dlg.hitbaseDatabase.Master.UserCDFields[4].Name))
            {
                this.toolStripButtonUser5.Text = dlg.hitbaseDatabase.Master.UserCDFields[4].Name;
            }
            // Runs after all controls exist, so the restored size and position apply to the
            // finished layout. The placement is keyed by "Toolbox". No button is checked yet at
            // this point, because UpdateToolStrip first runs on a click or on a tool-changed
            // event.
            Configuration.Settings.RestoreWindowPlacement(this, "Toolbox");
        }

        /// <summary>
        /// The Click handler for the artist button. Every field button handler follows the same
        /// three steps: set the tool to Field, set the specific field, then refresh.
        /// </summary>
        private void toolStripButtonCDInterpret_Click(object sender, EventArgs e)
        {
            // The tool is set before the field. The explicit refresh after both assignments makes
            // the highlight reflect the pair together, whatever the tool setter does with its
            // event.
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.CDInterpret;
            this.UpdateToolStrip();
        }

        /// <summary>
        /// Recomputes Checked for every button from the control's current tool and field, instead
        /// of toggling the clicked button. This is what clears the previous highlight. Every
        /// condition names either a distinct tool or Field plus a distinct field, so at most one
        /// button is checked. For example, tool Field with field Price checks only Price. Tool
        /// Field with Field.None checks nothing.
        /// </summary>
        void UpdateToolStrip()
        {
            // The three layout tools are matched on the tool alone, because they carry no field.
            this.toolStripButtonPointer.Checked = this.mainWindowControl.SelectedControlTool == ControlToolEnum.Pointer;
            this.toolStripButtonText.Checked = this.mainWindowControl.SelectedControlTool == ControlToolEnum.Label;
            this.toolStripButtonSeperator.Checked = this.mainWindowControl.SelectedControlTool == ControlToolEnum.Seperator;
            // Field buttons require both conditions. Without the tool test, a stale SelectedField
            // left over after switching to Pointer would keep a field button highlighted.
            this.toolStripButtonArtist.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.CDInterpret);
            this.toolStripButtonComposer.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Composer);
            this.toolStripButtonCDTitle.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.CDTitle);
            this.toolStripButtonSampler.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Sampler);
            this.toolStripButtonOriginalCD.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.OriginalCD);
            this.toolStripButtonCategory.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Category);
            this.toolStripButtonMedium.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Medium);
            this.toolStripButtonComment.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Comment);
            this.toolStripButtonCopyright.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Copyright);
            this.toolStripButtonDate.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Date);
            this.toolStripButtonCodes.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Codes);
            this.toolStripButtonArchiveNumber.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.ArchiveNumber);
            this.toolStripButtonYearRecorded.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.YearRecorded);
            this.toolStripButtonLocation.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Location);
            this.toolStripButtonLanguage.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Language);
            this.toolStripButtonRating.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Rating);
            this.toolStripButtonPrice.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Price);
            this.toolStripButtonLabel.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Label);
            this.toolStripButtonUPC.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.UPC);
            this.toolStripButtonHomepage.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.Homepage);
            this.toolStripButtonID.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.ID);
            // The user buttons are checked by field identity, not by caption, so renaming them in
            // the constructor does not affect this.
            this.toolStripButtonUser1.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.User1);
            this.toolStripButtonUser2.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.User2);
            this.toolStripButtonUser3.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.User3);
            this.toolStripButtonUser4.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.User4);
            this.toolStripButtonUser5.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.User5);
            // Tracks, further fields and participants are tools of their own and are matched on
            // the tool alone.
            this.toolStripButtonTracks.Checked = this.mainWindowControl.SelectedControlTool == ControlToolEnum.TrackList;
            this.toolStripButtonOtherFields.Checked = this.mainWindowControl.SelectedControlTool == ControlToolEnum.OtherFields;
            this.toolStripButtonParticipants.Checked = this.mainWindowControl.SelectedControlTool == ControlToolEnum.Participants;
            // The three covers are placed through the Field tool with their own Field values, so
            // they follow the same two-part test as the text fields.
            this.toolStripButtonFrontCover.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.FrontCover);
            this.toolStripButtonBackCover.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.BackCover);
            this.toolStripButtonLabelCover.Checked = (this.mainWindowControl.SelectedControlTool == ControlToolEnum.Field && this.mainWindowControl.SelectedField == Field.LabelCover);
        }

        /// <summary>
        /// Selects the CD title field, like the other field handlers.
        /// </summary>
        private void toolStripButtonCDTitle_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.CDTitle;
            this.UpdateToolStrip();
        }

        private void toolStripButtonComment_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Comment;
            this.UpdateToolStrip();
        }

        private void toolStripButtonComposer_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Composer;
            this.UpdateToolStrip();
        }

        private void toolStripButtonLocation_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Location;
            this.UpdateToolStrip();
        }

        private void toolStripButtonLanguage_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Language;
            this.UpdateToolStrip();
        }

        private void toolStripButtonSampler_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Sampler;
            this.UpdateToolStrip();
        }

        private void toolStripButtonLabel_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Label;
            this.UpdateToolStrip();
        }

        private void toolStripButtonCategory_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Category;
            this.UpdateToolStrip();
        }

        private void toolStripButtonMedium_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Medium;
            this.UpdateToolStrip();
        }

        private void toolStripButtonRecordingYear_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.YearRecorded;
            this.UpdateToolStrip();
        }

        private void toolStripButtonDate_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Date;
            this.UpdateToolStrip();
        }

        private void toolStripButtonCodes_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Codes;
            this.UpdateToolStrip();
        }

        private void toolStripButtonArchiveNumber_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.ArchiveNumber;
            this.UpdateToolStrip();
        }

        private void toolStripButtonRating_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Rating;
            this.UpdateToolStrip();
        }

        private void toolStripButtonCopyright_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Copyright;
            this.UpdateToolStrip();
        }

        private void toolStripButtonPrice_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Price;
            this.UpdateToolStrip();
        }

        private void toolStripButtonUPC_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.UPC;
            this.UpdateToolStrip();
        }

        /// <summary>
        /// Selects Field.User1 whatever caption the button shows.
        /// </summary>
        private void toolStripButtonUser1_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.User1;
            this.UpdateToolStrip();
        }

        private void toolStripButtonUser2_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.User2;
            this.UpdateToolStrip();
        }

        private void toolStripButtonUser3_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.User3;
            this.UpdateToolStrip();
        }

        private void toolStripButtonUser4_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.User4;
            this.UpdateToolStrip();
        }

        private void toolStripButtonUser5_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.User5;
            this.UpdateToolStrip();
        }

        /// <summary>
        /// The only handler that sets a non-field tool and also resets SelectedField, here to
        /// Field.None. The other non-field handlers leave the previous field in place.
        /// UpdateToolStrip ignores that field because its field buttons also require tool Field.
        /// </summary>
        private void toolStripButtonTracks_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.TrackList;
            this.mainWindowControl.SelectedField = Field.None;
            this.UpdateToolStrip();
        }

        private void toolStripButtonHomepage_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.Homepage;
            this.UpdateToolStrip();
        }

        /// <summary>
        /// Returning to the pointer keeps SelectedField. A later click on a field button overwrites
        /// it anyway.
        /// </summary>
        private void toolStripButtonPointer_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Pointer;
            this.UpdateToolStrip();
        }

        /// <summary>
        /// Selects ControlToolEnum.Label for a free text element. This differs from the Label data
        /// field.
        /// </summary>
        private void toolStripButtonText_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Label;
            this.UpdateToolStrip();
        }

        /// <summary>
        /// Selects the divider line tool. The enum member is spelled Seperator, and the code uses
        /// it as spelled.
        /// </summary>
        private void toolStripButtonSeperator_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Seperator;
            this.UpdateToolStrip();
        }
        /// <summary>
        /// Selects ControlToolEnum.OtherFields without choosing a field. UpdateToolStrip checks
        /// this button on the tool alone.
        /// </summary>
        private void toolStripButtonOtherFields_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.OtherFields;
            this.UpdateToolStrip();
        }

        private void toolStripButtonID_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.ID;
            this.UpdateToolStrip();
        }

        private void toolStripButtonOriginalCD_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.OriginalCD;
            this.UpdateToolStrip();
        }

        /// <summary>
        /// Participants is its own tool rather than a Field value. The field stays untouched, as
        /// with the other non-field tools.
        /// </summary>
        private void toolStripButtonParticipants_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Participants;
            this.UpdateToolStrip();
        }

        /// <summary>
        /// The label cover is a Field value, so it sets both properties like any text field.
        /// </summary>
        private void toolStripButtonLabelCover_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.LabelCover;
            this.UpdateToolStrip();
        }

        private void toolStripButtonBackCover_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.BackCover;
            this.UpdateToolStrip();
        }

        private void toolStripButtonFrontCover_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.SelectedControlTool = ControlToolEnum.Field;
            this.mainWindowControl.SelectedField = Field.FrontCover;
            this.UpdateToolStrip();
        }

        /// <summary>
        /// Subscribed in InitializeComponent. Removing that subscription makes the window closable
        /// by the user again.
        /// </summary>
        private void ToolboxFieldsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user is refused, so the window lives as long as its owner keeps it;
            // the owner's close, the application's exit and a shutdown go through. With ControlBox
            // off there is no close button either.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            // The null check covers a container that was never created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Always runs, so the form's own window resources are released even when there is
            // nothing in components.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolboxFieldsForm));
            this.toolStrip1 = new Miscellaneous.ToolStripEx();
            this.toolStripButtonPointer = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonText = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSeperator = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonArtist = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonComposer = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCDTitle = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSampler = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOriginalCD = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCategory = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMedium = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCodes = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonArchiveNumber = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonYearRecorded = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRating = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopyright = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLabel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrice = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUPC = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHomepage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonComment = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFrontCover = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBackCover = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLabelCover = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLocation = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLanguage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUser1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUser2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUser3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUser4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUser5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonID = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonParticipants = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTracks = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOtherFields = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ClickThrough = true;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPointer,
            this.toolStripButtonText,
            this.toolStripButtonSeperator,
            this.toolStripSeparator1,
            this.toolStripButtonArtist,
            this.toolStripButtonComposer,
            this.toolStripButtonCDTitle,
            this.toolStripButtonSampler,
            this.toolStripButtonOriginalCD,
            this.toolStripButtonCategory,
            this.toolStripButtonMedium,
            this.toolStripButtonDate,
            this.toolStripButtonCodes,
            this.toolStripButtonArchiveNumber,
            this.toolStripButtonYearRecorded,
            this.toolStripButtonRating,
            this.toolStripButtonCopyright,
            this.toolStripButtonLabel,
            this.toolStripButtonPrice,
            this.toolStripButtonUPC,
            this.toolStripButtonHomepage,
            this.toolStripButtonComment,
            this.toolStripButtonFrontCover,
            this.toolStripButtonBackCover,
            this.toolStripButtonLabelCover,
            this.toolStripButtonLocation,
            this.toolStripButtonLanguage,
            this.toolStripButtonUser1,
            this.toolStripButtonUser2,
            this.toolStripButtonUser3,
            this.toolStripButtonUser4,
            this.toolStripButtonUser5,
            this.toolStripButtonID,
            this.toolStripButtonParticipants,
            this.toolStripButtonTracks,
            this.toolStripButtonOtherFields});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(128, 682);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "Verfügbare Felder";
            // 
            // toolStripButtonPointer
            // 
            this.toolStripButtonPointer.Image = global::Quanorel.Hitbase.MainWindowDesigner.Images.Pointer;
            this.toolStripButtonPointer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonPointer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPointer.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonPointer.Name = "toolStripButtonPointer";
            this.toolStripButtonPointer.Size = new System.Drawing.Size(124, 20);
            this.toolStripButtonPointer.Text = "Zeiger";
            this.toolStripButtonPointer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonPointer.Click += new System.EventHandler(this.toolStripButtonPointer_Click);
            // 
            // toolStripButtonText
            // 
            this.toolStripButtonText.Image = global::Quanorel.Hitbase.MainWindowDesigner.Images.Label;
            this.toolStripButtonText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonText.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonText.Name = "toolStripButtonText";
            this.toolStripButtonText.Size = new System.Drawing.Size(124, 20);
            this.toolStripButtonText.Text = "Text";
            this.toolStripButtonText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonText.Click += new System.EventHandler(this.toolStripButtonText_Click);
            // 
            // toolStripButtonSeperator
            // 
            this.toolStripButtonSeperator.Image = global::Quanorel.Hitbase.MainWindowDesigner.Images.seperator;
            this.toolStripButtonSeperator.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonSeperator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSeperator.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonSeperator.Name = "toolStripButtonSeperator";
            this.toolStripButtonSeperator.Size = new System.Drawing.Size(124, 20);
            this.toolStripButtonSeperator.Text = "Trennlinie";
            this.toolStripButtonSeperator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonSeperator.Click += new System.EventHandler(this.toolStripButtonSeperator_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripButtonArtist
            // 
            this.toolStripButtonArtist.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonArtist.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonArtist.Image")));
            this.toolStripButtonArtist.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonArtist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonArtist.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonArtist.Name = "toolStripButtonArtist";
            this.toolStripButtonArtist.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonArtist.Text = "Interpret";
            this.toolStripButtonArtist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonArtist.Click += new System.EventHandler(this.toolStripButtonCDInterpret_Click);
            // 
            // toolStripButtonComposer
            // 
            this.toolStripButtonComposer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonComposer.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonComposer.Image")));
            this.toolStripButtonComposer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonComposer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonComposer.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonComposer.Name = "toolStripButtonComposer";
            this.toolStripButtonComposer.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonComposer.Text = "Komponist";
            this.toolStripButtonComposer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonComposer.Click += new System.EventHandler(this.toolStripButtonComposer_Click);
            // 
            // toolStripButtonCDTitle
            // 
            this.toolStripButtonCDTitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCDTitle.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCDTitle.Image")));
            this.toolStripButtonCDTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonCDTitle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCDTitle.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonCDTitle.Name = "toolStripButtonCDTitle";
            this.toolStripButtonCDTitle.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonCDTitle.Text = "Titel";
            this.toolStripButtonCDTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonCDTitle.Click += new System.EventHandler(this.toolStripButtonCDTitle_Click);
            // 
            // toolStripButtonSampler
            // 
            this.toolStripButtonSampler.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSampler.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSampler.Image")));
            this.toolStripButtonSampler.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonSampler.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSampler.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonSampler.Name = "toolStripButtonSampler";
            this.toolStripButtonSampler.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonSampler.Text = "Sampler";
            this.toolStripButtonSampler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonSampler.Click += new System.EventHandler(this.toolStripButtonSampler_Click);
            // 
            // toolStripButtonOriginalCD
            // 
            this.toolStripButtonOriginalCD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOriginalCD.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOriginalCD.Image")));
            this.toolStripButtonOriginalCD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonOriginalCD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOriginalCD.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonOriginalCD.Name = "toolStripButtonOriginalCD";
            this.toolStripButtonOriginalCD.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonOriginalCD.Text = "Original-CD";
            this.toolStripButtonOriginalCD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonOriginalCD.Click += new System.EventHandler(this.toolStripButtonOriginalCD_Click);
            // 
            // toolStripButtonCategory
            // 
            this.toolStripButtonCategory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCategory.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCategory.Image")));
            this.toolStripButtonCategory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCategory.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonCategory.Name = "toolStripButtonCategory";
            this.toolStripButtonCategory.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonCategory.Text = "Kategorie";
            this.toolStripButtonCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonCategory.Click += new System.EventHandler(this.toolStripButtonCategory_Click);
            // 
            // toolStripButtonMedium
            // 
            this.toolStripButtonMedium.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMedium.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMedium.Image")));
            this.toolStripButtonMedium.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonMedium.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMedium.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonMedium.Name = "toolStripButtonMedium";
            this.toolStripButtonMedium.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonMedium.Text = "Medium";
            this.toolStripButtonMedium.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonMedium.Click += new System.EventHandler(this.toolStripButtonMedium_Click);
            // 
            // toolStripButtonDate
            // 
            this.toolStripButtonDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDate.Image")));
            this.toolStripButtonDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDate.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonDate.Name = "toolStripButtonDate";
            this.toolStripButtonDate.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonDate.Text = "Datumsfeld";
            this.toolStripButtonDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonDate.Click += new System.EventHandler(this.toolStripButtonDate_Click);
            // 
            // toolStripButtonCodes
            // 
            this.toolStripButtonCodes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCodes.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCodes.Image")));
            this.toolStripButtonCodes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonCodes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCodes.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonCodes.Name = "toolStripButtonCodes";
            this.toolStripButtonCodes.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonCodes.Text = "Kennzeichen";
            this.toolStripButtonCodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonCodes.Click += new System.EventHandler(this.toolStripButtonCodes_Click);
            // 
            // toolStripButtonArchiveNumber
            // 
            this.toolStripButtonArchiveNumber.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonArchiveNumber.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonArchiveNumber.Image")));
            this.toolStripButtonArchiveNumber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonArchiveNumber.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonArchiveNumber.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonArchiveNumber.Name = "toolStripButtonArchiveNumber";
            this.toolStripButtonArchiveNumber.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonArchiveNumber.Text = "Archivnummer";
            this.toolStripButtonArchiveNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonArchiveNumber.Click += new System.EventHandler(this.toolStripButtonArchiveNumber_Click);
            // 
            // toolStripButtonYearRecorded
            // 
            this.toolStripButtonYearRecorded.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonYearRecorded.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonYearRecorded.Image")));
            this.toolStripButtonYearRecorded.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonYearRecorded.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonYearRecorded.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonYearRecorded.Name = "toolStripButtonYearRecorded";
            this.toolStripButtonYearRecorded.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonYearRecorded.Text = "Aufnahmejahr";
            this.toolStripButtonYearRecorded.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonYearRecorded.Click += new System.EventHandler(this.toolStripButtonRecordingYear_Click);
            // 
            // toolStripButtonRating
            // 
            this.toolStripButtonRating.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRating.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRating.Image")));
            this.toolStripButtonRating.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonRating.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRating.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonRating.Name = "toolStripButtonRating";
            this.toolStripButtonRating.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonRating.Text = "Bewertung";
            this.toolStripButtonRating.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonRating.Click += new System.EventHandler(this.toolStripButtonRating_Click);
            // 
            // toolStripButtonCopyright
            // 
            this.toolStripButtonCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCopyright.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCopyright.Image")));
            this.toolStripButtonCopyright.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonCopyright.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopyright.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonCopyright.Name = "toolStripButtonCopyright";
            this.toolStripButtonCopyright.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonCopyright.Text = "Copyright";
            this.toolStripButtonCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonCopyright.Click += new System.EventHandler(this.toolStripButtonCopyright_Click);
            // 
            // toolStripButtonLabel
            // 
            this.toolStripButtonLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLabel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLabel.Image")));
            this.toolStripButtonLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonLabel.Name = "toolStripButtonLabel";
            this.toolStripButtonLabel.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonLabel.Text = "Label";
            this.toolStripButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonLabel.Click += new System.EventHandler(this.toolStripButtonLabel_Click);
            // 
            // toolStripButtonPrice
            // 
            this.toolStripButtonPrice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPrice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrice.Image")));
            this.toolStripButtonPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonPrice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrice.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonPrice.Name = "toolStripButtonPrice";
            this.toolStripButtonPrice.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonPrice.Text = "Preis";
            this.toolStripButtonPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonPrice.Click += new System.EventHandler(this.toolStripButtonPrice_Click);
            // 
            // toolStripButtonUPC
            // 
            this.toolStripButtonUPC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUPC.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUPC.Image")));
            this.toolStripButtonUPC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUPC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUPC.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonUPC.Name = "toolStripButtonUPC";
            this.toolStripButtonUPC.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonUPC.Text = "UPC/EAN";
            this.toolStripButtonUPC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUPC.Click += new System.EventHandler(this.toolStripButtonUPC_Click);
            // 
            // toolStripButtonHomepage
            // 
            this.toolStripButtonHomepage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonHomepage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHomepage.Image")));
            this.toolStripButtonHomepage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonHomepage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHomepage.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonHomepage.Name = "toolStripButtonHomepage";
            this.toolStripButtonHomepage.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonHomepage.Text = "Homepage";
            this.toolStripButtonHomepage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonHomepage.Click += new System.EventHandler(this.toolStripButtonHomepage_Click);
            // 
            // toolStripButtonComment
            // 
            this.toolStripButtonComment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonComment.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonComment.Image")));
            this.toolStripButtonComment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonComment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonComment.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonComment.Name = "toolStripButtonComment";
            this.toolStripButtonComment.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonComment.Text = "Kommentar";
            this.toolStripButtonComment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonComment.Click += new System.EventHandler(this.toolStripButtonComment_Click);
            // 
            // toolStripButtonFrontCover
            // 
            this.toolStripButtonFrontCover.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFrontCover.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFrontCover.Image")));
            this.toolStripButtonFrontCover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonFrontCover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFrontCover.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonFrontCover.Name = "toolStripButtonFrontCover";
            this.toolStripButtonFrontCover.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonFrontCover.Text = "Cover (Front)";
            this.toolStripButtonFrontCover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonFrontCover.Click += new System.EventHandler(this.toolStripButtonFrontCover_Click);
            // 
            // toolStripButtonBackCover
            // 
            this.toolStripButtonBackCover.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBackCover.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonBackCover.Image")));
            this.toolStripButtonBackCover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonBackCover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBackCover.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonBackCover.Name = "toolStripButtonBackCover";
            this.toolStripButtonBackCover.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonBackCover.Text = "Cover (Back)";
            this.toolStripButtonBackCover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonBackCover.Click += new System.EventHandler(this.toolStripButtonBackCover_Click);
            // 
            // toolStripButtonLabelCover
            // 
            this.toolStripButtonLabelCover.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLabelCover.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLabelCover.Image")));
            this.toolStripButtonLabelCover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonLabelCover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLabelCover.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonLabelCover.Name = "toolStripButtonLabelCover";
            this.toolStripButtonLabelCover.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonLabelCover.Text = "Cover (Label)";
            this.toolStripButtonLabelCover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonLabelCover.Click += new System.EventHandler(this.toolStripButtonLabelCover_Click);
            // 
            // toolStripButtonLocation
            // 
            this.toolStripButtonLocation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLocation.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLocation.Image")));
            this.toolStripButtonLocation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLocation.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonLocation.Name = "toolStripButtonLocation";
            this.toolStripButtonLocation.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonLocation.Text = "Standort";
            this.toolStripButtonLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonLocation.Click += new System.EventHandler(this.toolStripButtonLocation_Click);
            // 
            // toolStripButtonLanguage
            // 
            this.toolStripButtonLanguage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLanguage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLanguage.Image")));
            this.toolStripButtonLanguage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonLanguage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLanguage.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonLanguage.Name = "toolStripButtonLanguage";
            this.toolStripButtonLanguage.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonLanguage.Text = "Sprache";
            this.toolStripButtonLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonLanguage.Click += new System.EventHandler(this.toolStripButtonLanguage_Click);
            // 
            // toolStripButtonUser1
            // 
            this.toolStripButtonUser1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUser1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUser1.Image")));
            this.toolStripButtonUser1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUser1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUser1.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonUser1.Name = "toolStripButtonUser1";
            this.toolStripButtonUser1.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonUser1.Text = "Benutzerdefiniert 1";
            this.toolStripButtonUser1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUser1.Click += new System.EventHandler(this.toolStripButtonUser1_Click);
            // 
            // toolStripButtonUser2
            // 
            this.toolStripButtonUser2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUser2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUser2.Image")));
            this.toolStripButtonUser2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUser2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUser2.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonUser2.Name = "toolStripButtonUser2";
            this.toolStripButtonUser2.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonUser2.Text = "Benutzerdefiniert 2";
            this.toolStripButtonUser2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUser2.Click += new System.EventHandler(this.toolStripButtonUser2_Click);
            // 
            // toolStripButtonUser3
            // 
            this.toolStripButtonUser3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUser3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUser3.Image")));
            this.toolStripButtonUser3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUser3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUser3.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonUser3.Name = "toolStripButtonUser3";
            this.toolStripButtonUser3.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonUser3.Text = "Benutzerdefiniert 3";
            this.toolStripButtonUser3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUser3.Click += new System.EventHandler(this.toolStripButtonUser3_Click);
            // 
            // toolStripButtonUser4
            // 
            this.toolStripButtonUser4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUser4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUser4.Image")));
            this.toolStripButtonUser4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUser4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUser4.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonUser4.Name = "toolStripButtonUser4";
            this.toolStripButtonUser4.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonUser4.Text = "Benutzerdefiniert 4";
            this.toolStripButtonUser4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUser4.Click += new System.EventHandler(this.toolStripButtonUser4_Click);
            // 
            // toolStripButtonUser5
            // 
            this.toolStripButtonUser5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUser5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUser5.Image")));
            this.toolStripButtonUser5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUser5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUser5.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonUser5.Name = "toolStripButtonUser5";
            this.toolStripButtonUser5.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonUser5.Text = "Benutzerdefiniert 5";
            this.toolStripButtonUser5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonUser5.Click += new System.EventHandler(this.toolStripButtonUser5_Click);
            // 
            // toolStripButtonID
            // 
            this.toolStripButtonID.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonID.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonID.Image")));
            this.toolStripButtonID.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonID.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonID.Name = "toolStripButtonID";
            this.toolStripButtonID.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonID.Text = "ID";
            this.toolStripButtonID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonID.Click += new System.EventHandler(this.toolStripButtonID_Click);
            // 
            // toolStripButtonParticipants
            // 
            this.toolStripButtonParticipants.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonParticipants.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonParticipants.Image")));
            this.toolStripButtonParticipants.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonParticipants.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonParticipants.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonParticipants.Name = "toolStripButtonParticipants";
            this.toolStripButtonParticipants.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonParticipants.Text = "Mitwirkende";
            this.toolStripButtonParticipants.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonParticipants.Click += new System.EventHandler(this.toolStripButtonParticipants_Click);
            // 
            // toolStripButtonTracks
            // 
            this.toolStripButtonTracks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonTracks.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTracks.Image")));
            this.toolStripButtonTracks.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonTracks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTracks.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonTracks.Name = "toolStripButtonTracks";
            this.toolStripButtonTracks.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonTracks.Text = "Tracks";
            this.toolStripButtonTracks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonTracks.Click += new System.EventHandler(this.toolStripButtonTracks_Click);
            // 
            // toolStripButtonOtherFields
            // 
            this.toolStripButtonOtherFields.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOtherFields.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOtherFields.Image")));
            this.toolStripButtonOtherFields.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonOtherFields.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOtherFields.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.toolStripButtonOtherFields.Name = "toolStripButtonOtherFields";
            this.toolStripButtonOtherFields.Size = new System.Drawing.Size(124, 17);
            this.toolStripButtonOtherFields.Text = "Weitere Felder";
            this.toolStripButtonOtherFields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonOtherFields.Click += new System.EventHandler(this.toolStripButtonOtherFields_Click);
            // 
            // ToolboxFieldsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(128, 682);
            this.ControlBox = false;
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "ToolboxFieldsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verfügbare Felder";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ToolboxFieldsForm_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
