/*
 * A WinForms user control that edits a ladder-logic program held by a LadderLogicWindow. Assigning
 * the LadderLogicWindow property builds every binding at once. Those bindings keep the button
 * states, the image display, the help text and the editor page matching the window's document,
 * selection and create mode. Event handlers go the other way: they write combo-box, radio-button
 * and text-box edits back to the selected contact or coil, or call window methods. The window must
 * be assigned before any of these handlers runs, because each one dereferences ladderLogicWindow_
 * without a null check.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cognex.CheckMate
{
    public class LadderLogicControls : UserControl
    {
        /// <summary>
        /// Window being edited, or null until the LadderLogicWindow property is set; every handler
        /// below reads it.
        /// </summary>
        private LadderLogicWindow ladderLogicWindow_;
        /// <summary>
        /// Owns every binding made in the LadderLogicWindow setter; it is replaced on each
        /// assignment and disposed with the control.
        /// </summary>
        private Cognex.Windows.Forms.BindingController bc_;
        private System.ComponentModel.IContainer components;
        private Cognex.Windows.Forms.CustomRadioButton radioInverted_;
        private Cognex.Windows.Forms.CustomRadioButton radioNotInverted_;
        private System.Windows.Forms.Label label120;
        private Cognex.Windows.Forms.CustomComboBox cboContactAssign_;
        private System.Windows.Forms.TextBox txtCoilName_;
        private System.Windows.Forms.Label label121;
        private Cognex.Windows.Forms.CustomButton cmdAddOr_;
        private Cognex.Windows.Forms.CustomButton cmdAddInvertedContact_;
        private Cognex.Windows.Forms.CustomButton cmdAddContact_;
        private Cognex.Windows.Forms.CustomButton cmdAddRung_;
        private Cognex.Windows.Forms.CustomButton cmdDeleteContact_;
        private Cognex.Windows.Forms.CustomButton cmdDeleteSegment_;
        private Cognex.Windows.Forms.CustomButton cmdDeleteRung_;
        private Cognex.Windows.Forms.CustomButton cmdEditComment_;
        private System.Windows.Forms.TableLayoutPanel tblLogic_;
        private Cognex.Windows.Forms.CustomGroupBox grpLadderControls_;
        private System.Windows.Forms.TableLayoutPanel tblLadderControls_;
        private Cognex.Windows.Forms.StackedControlContainer stkEditors_;
        private System.Windows.Forms.Panel pageContact_;
        private Cognex.Windows.Forms.CustomGroupBox grpEditContact_;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tblContactType_;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pageCoil_;
        private Cognex.Windows.Forms.CustomGroupBox grpCoil1_;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel pageSegment_;
        private Cognex.Windows.Forms.CustomGroupBox grpSegment_;
        private System.Windows.Forms.TableLayoutPanel tblSegment_;
        private System.Windows.Forms.Panel pageRung_;
        private Cognex.Windows.Forms.CustomGroupBox customGroupBox3;
        private System.Windows.Forms.TableLayoutPanel tblRung_;
        private Cognex.Windows.Forms.CustomInlayPanel inlayDisplay_;
        private Cognex.Windows.Forms.Display display_;
        /// <summary>
        /// Public so hosts can reach the spare button directly; the CustomButtonText,
        /// CustomButtonImage and CustomButtonTooltip properties pass through to it.
        /// </summary>
        public Cognex.Windows.Forms.CustomButton customButton_;
        private System.Windows.Forms.TableLayoutPanel tblInfo_;
        private Cognex.Windows.Forms.CustomMultilineLcd lcdLadderInfo_;
        private Cognex.Windows.Forms.CustomButton cmdCancel_;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;

        public LadderLogicControls()
        {
            InitializeComponent();
            // Render options are built once here and kept by the display for all later documents.
            // The "{0}" format makes a detector's tooltip the formatted argument alone, with no
            // surrounding text.
            Cognex.VS03.GadgetRenderOptions options = new Cognex.VS03.GadgetRenderOptions(false, false, false, false);
            options.PartFinderToolTip = Cognex.CheckMate.Properties.Resources.PartFinderName;
            options.DetectorToolTipFormatString = "{0}";
            display_.RenderOptions = options;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed teardown happens here: disposing bc_ drops the bindings to the window,
            // and components disposes toolTip1.
            if (disposing)
            {
                if (bc_ != null)
                    bc_.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Ladder Logic Window
        /// <summary>
        /// Gets/sets associated Ladder Logic Window
        /// </summary>
        [DefaultValue((string)null)]
        public LadderLogicWindow LadderLogicWindow
        {
            get
            {
                return ladderLogicWindow_;
            }
            set
            {
                // The reference is stored before the design-mode check, so the designer can hold a
                // value without any bindings being built.
                ladderLogicWindow_ = value;

                if (Cognex.Utilities.Utility.DesignMode)
                    return;

                // Disposing the previous controller first stops bindings to an earlier window from
                // still driving these controls.
                if (bc_ != null)
                    bc_.Dispose();

                bc_ = new Cognex.Windows.Forms.BindingController();

                bc_.BindOneWay(cmdDeleteContact_, "Enabled", ladderLogicWindow_, "CanCutOrDelete");
                bc_.BindOneWay(cmdDeleteSegment_, "Enabled", ladderLogicWindow_, "CanCutOrDelete");
                bc_.BindOneWay(cmdDeleteRung_, "Enabled", ladderLogicWindow_, "CanCutOrDelete");

                // A dynamic path through Document.Sensor lets the AutoZoom binding fire when the
                // document or sensor changes, not only the window.
                Cognex.Utilities.DynamicObject sensor = new Cognex.Utilities.DynamicObject(ladderLogicWindow_, "Document.Sensor");

                ladderLogicWindow_.DetectorHover += OnDetectorHover;

                bc_.BindOneWay(display_, "Document", ladderLogicWindow_, "Document");
                // AutoZoom follows the sensor image size; with no document or no sensor it gets
                // Size.Empty.
                bc_.BindOneWayWithSourceOverride(display_, "AutoZoom", sensor, "ImageSize", delegate
                {
                    if (ladderLogicWindow_.Document == null || ladderLogicWindow_.Document.Sensor == null)
                        return System.Drawing.Size.Empty;
                    return ladderLogicWindow_.Document.Sensor.ImageSize;
                });

                Cognex.Utilities.DynamicObject rungs = new Cognex.Utilities.DynamicObject(ladderLogicWindow_, "Document.Ladder.Rungs");
                // The contact and OR buttons are enabled only when there are more than three
                // rungs. The LadderCreateMode.None info text below uses the same threshold, so
                // change both together.
                Cognex.Windows.Forms.Evaluator hasRung = delegate { return ladderLogicWindow_.Document != null && ladderLogicWindow_.Document.Ladder.Rungs.Count > 3; };
                bc_.BindOneWayWithSourceOverride(cmdAddContact_, "Enabled", rungs, "Count", hasRung);
                bc_.BindOneWayWithSourceOverride(cmdAddInvertedContact_, "Enabled", rungs, "Count", hasRung);
                bc_.BindOneWayWithSourceOverride(cmdAddOr_, "Enabled", rungs, "Count", hasRung);

                // Chooses which stacked page is shown; the first test that matches wins. Contacts
                // on a read-only rung, and rungs or segments that cannot be deleted, fall through
                // to null, as does any other item type. No selection shows the info panel.
                bc_.BindOneWayWithSourceOverride(stkEditors_, "SelectedControl", ladderLogicWindow_, "SelectedItem", delegate
                {
                    if (ladderLogicWindow_.SelectedItem == null)
                        return tblInfo_;
                    if (ladderLogicWindow_.SelectedItem is NamedContact && !(ladderLogicWindow_.SelectedItem as NamedContact).Branch.FindRung().ReadOnly)
                        return pageContact_;
                    if (ladderLogicWindow_.SelectedItem is Rung && ladderLogicWindow_.CanCutOrDelete)
                        return pageRung_;
                    if (ladderLogicWindow_.SelectedItem is BranchSegment && ladderLogicWindow_.CanCutOrDelete)
                        return pageSegment_;
                    if (ladderLogicWindow_.SelectedItem is Coil)
                        return pageCoil_;
                    return null;
                });

                // Help text depends on create mode. In None it prompts to create a rung while
                // there is no document or three or fewer rungs, for example 3 rungs gives the
                // create-rung text and 4 the normal edit text. Or has its own text; every other
                // mode shows the contact-placement text.
                bc_.BindOneWayWithSourceOverride(lcdLadderInfo_, "Text", ladderLogicWindow_, "LadderCreateMode", delegate
                {
                    switch (ladderLogicWindow_.LadderCreateMode)
                    {
                        case LadderCreateMode.None:
                            if (ladderLogicWindow_.Document == null || ladderLogicWindow_.Document.Ladder.Rungs.Count <= 3)
                                return Cognex.CheckMate.Properties.Resources.LadderEditInfoCreateRung;
                            return Cognex.CheckMate.Properties.Resources.LadderEditInfo;

                        case LadderCreateMode.Or:
                            return Cognex.CheckMate.Properties.Resources.LadderPlaceORInfo;

                        default:
                            return Cognex.CheckMate.Properties.Resources.LadderPlaceContactInfo;
                    }
                });
                // Cancel is shown only while a create mode is active; OnCancelClick returns the
                // mode to None.
                bc_.BindOneWayWithSourceOverride(cmdCancel_, "Visible", ladderLogicWindow_, "LadderCreateMode", delegate { return ladderLogicWindow_.LadderCreateMode != LadderCreateMode.None; });

                // Runs on every selection change: it rebuilds the combo list, then preselects the
                // entry whose text equals the contact's Name. This happens only for editable
                // Input, Detector or Coil contacts; otherwise the selection is cleared to -1.
                bc_.BindDelegateCall(ladderLogicWindow_, "SelectedItem", delegate
                {
                    NamedContact selectedContact = ladderLogicWindow_.SelectedItem as NamedContact;
                    UpdateContactComboBox();
                    if (selectedContact != null && !selectedContact.Branch.FindRung().ReadOnly &&
                        (selectedContact.NamedContactType == NamedContactType.Input || selectedContact.NamedContactType == NamedContactType.Detector || selectedContact.NamedContactType == NamedContactType.Coil))
                    {
                        int i = 0;
                        // The loop does not stop at a match, so if several entries share the name,
                        // the last one is selected.
                        foreach (object v in cboContactAssign_.Items)
                        {
                            if (v.ToString() == selectedContact.Name)
                            {
                                cboContactAssign_.SelectedIndex = i;
                            }
                            ++i;
                        }
                    }
                    else
                        cboContactAssign_.SelectedIndex = -1;
                    return null;
                });
                // The two radio buttons are bound separately, and both read false when no contact
                // is selected.
                bc_.BindOneWayWithSourceOverride(radioInverted_, "Checked", ladderLogicWindow_, "SelectedItem", delegate
                {
                    NamedContact selectedContact = ladderLogicWindow_.SelectedItem as NamedContact;
                    if (selectedContact != null)
                        return selectedContact.Inverted;
                    return false;
                });
                bc_.BindOneWayWithSourceOverride(radioNotInverted_, "Checked", ladderLogicWindow_, "SelectedItem", delegate
                {
                    NamedContact selectedContact = ladderLogicWindow_.SelectedItem as NamedContact;
                    if (selectedContact != null)
                        return !selectedContact.Inverted;
                    return false;
                });
                // An empty string is shown unless the selection is a Coil.
                bc_.BindOneWayWithSourceOverride(txtCoilName_, "Text", ladderLogicWindow_, "SelectedItem", delegate
                {
                    Coil coil = ladderLogicWindow_.SelectedItem as Coil;
                    if (coil == null)
                        return "";
                    else
                        return coil.Name;
                });
            }
        }
        #endregion

        [DefaultValue("")]
        [Localizable(true)]
        public string CustomButtonText
        {
            get
            {
                return customButton_.Text;
            }
            set
            {
                customButton_.Text = value;
            }
        }

        public System.Drawing.Image CustomButtonImage
        {
            get
            {
                return customButton_.Image;
            }
            set
            {
                customButton_.Image = value;
            }
        }

        [DefaultValue("")]
        [Localizable(true)]
        public string CustomButtonTooltip
        {
            get
            {
                return toolTip1.GetToolTip(customButton_);
            }
            set
            {
                toolTip1.SetToolTip(customButton_, value);
            }
        }

        public Cognex.Windows.Forms.Display Display
        {
            get
            {
                return display_;
            }
        }

        /// <summary>
        /// Rebuilds the assignment list in three groups: detectors sorted by name under the current
        /// culture, then coils of earlier rungs, then named inputs. It does nothing in design mode,
        /// with no window, or while the combo is hidden. In those cases the old items stay;
        /// VisibleChanged calls back here when the page appears.
        /// </summary>
        public void UpdateContactComboBox()
        {
            if (Cognex.Utilities.Utility.DesignMode
                || ladderLogicWindow_ == null
                || !cboContactAssign_.Visible)
                return;

            // Cleared before the document check, so a window without a document leaves an empty
            // list.
            cboContactAssign_.Items.Clear();
            CheckMateDocument document = ladderLogicWindow_.Document;
            if (document == null)
                return;

            System.Collections.Generic.List<Cognex.VS03.Detector> allDetectors = new System.Collections.Generic.List<Cognex.VS03.Detector>(
                (System.Collections.Generic.IEnumerable<Cognex.VS03.Detector>)document.Detectors);
            allDetectors.Sort(delegate(Cognex.VS03.Detector d1, Cognex.VS03.Detector d2)
            {
                return string.Compare(d1.Name, d2.Name, StringComparison.CurrentCulture);
            });
            foreach (Cognex.VS03.Detector d in allDetectors)
                cboContactAssign_.Items.Add(d);
            // With no selected contact only detectors are listed.
            NamedContact selectedContact = ladderLogicWindow_.SelectedItem as NamedContact;
            if (selectedContact == null)
                return;
            Rung partDetectRung = document.PartDetectRung;
            // Only rungs before the contact's own rung supply coils, and the part-detect rung is
            // skipped. For example, with the contact on rung 3 and part-detect at index 0, the
            // coils of rungs 1 and 2 are added. If IndexOf returns -1 no coils are added.
            for (int i = 0; i < document.Ladder.Rungs.IndexOf(selectedContact.Branch.FindRung()); i++)
            {
                Rung rung = document.Ladder.Rungs[i];
                if (rung != partDetectRung)
                    cboContactAssign_.Items.Add(document.Ladder.Rungs[i].Coil);
            }
            // An Input is built for each input index, but only those with a non-empty name are
            // listed.
            for (int i = 0; i < document.NoOfInputs; ++i)
            {
                Input input = new Input(i, document.InputName(i));
                if (!string.IsNullOrEmpty(input.Name))
                    cboContactAssign_.Items.Add(input);
            }
        }

        private void OnContactAssignmentVisibilityChanged(object sender, EventArgs e)
        {
            UpdateContactComboBox();
        }
        /// <summary>
        /// Writes the chosen entry back to the selected contact by checking its type: Input first,
        /// then Detector. Anything else is assigned through an as-cast to Coil, which yields null
        /// for a non-Coil.
        /// </summary>
        private void OnContactAssignSelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 comes from the list being cleared or from the binding resetting it,
            // so nothing is written.
            if (cboContactAssign_.SelectedIndex == -1)
                return;
            NamedContact selectedContact = ladderLogicWindow_.SelectedItem as NamedContact;
            if (selectedContact == null)
                return;
            object o = cboContactAssign_.SelectedItem;
            Input input = o as Input;
            if (input != null)
            {
                selectedContact.SetAsInput(input);
                return;
            }
            Cognex.VS03.Detector det = o as Cognex.VS03.Detector;
            if (det != null)
            {
                selectedContact.Detector = det;
                return;
            }
            selectedContact.Coil = o as Coil;
        }
        /// <summary>
        /// Each radio handler sets Inverted from its own button. Either one alone is enough,
        /// because only one of the pair is checked at a time.
        /// </summary>
        private void OnContactInvertedCheckedChanged(object sender, EventArgs e)
        {
            NamedContact selectedContact = ladderLogicWindow_.SelectedItem as NamedContact;
            if (selectedContact != null)
                selectedContact.Inverted = radioInverted_.Checked;
        }
        private void OnContactNotInvertedCheckedChanged(object sender, EventArgs e)
        {
            NamedContact selectedContact = ladderLogicWindow_.SelectedItem as NamedContact;
            if (selectedContact != null)
                selectedContact.Inverted = !radioNotInverted_.Checked;
        }
        /// <summary>
        /// Applies the typed coil name only while a coil is selected and the text box is visible.
        /// When CoilNameOk rejects the name, Cancel stops validation, so focus stays in the box and
        /// the coil keeps its old name.
        /// </summary>
        private void OnCoilNameValidating(object sender, CancelEventArgs e)
        {
            Coil coil = ladderLogicWindow_.SelectedItem as Coil;
            if (coil == null || !txtCoilName_.Visible)
                return;
            if (!LadderLogicWindow.CoilNameOk(this, ladderLogicWindow_.Document.Ladder, coil, txtCoilName_.Text))
            {
                e.Cancel = true;
                return;
            }

            coil.Name = txtCoilName_.Text;
        }
        private void OnCoilNameKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (0x0D) applies the name at once through the validating handler. It passes a
            // throwaway CancelEventArgs, so a rejected name leaves the text as typed but the coil
            // unchanged.
            if (e.KeyChar == 0xd)
            {
                OnCoilNameValidating(null, new CancelEventArgs());
                e.Handled = true;
                return;
            }

            // Escape (27) throws away the edit by restoring the coil's current name.
            if (e.KeyChar == 27 && ladderLogicWindow_.SelectedItem is Coil)
            {
                txtCoilName_.Text = (ladderLogicWindow_.SelectedItem as Coil).Name;
                e.Handled = true;
            }
        }

        private void OnAddRungClick(object sender, EventArgs e)
        {
            // Any pending placement mode is cancelled before the rung is appended; inserting at
            // Rungs.Count puts it after the last rung.
            ladderLogicWindow_.LadderCreateMode = LadderCreateMode.None;
            ladderLogicWindow_.InsertRung(ladderLogicWindow_.Document.Ladder.Rungs.Count);
        }
        /// <summary>
        /// These three buttons only switch the window into a placement mode; the contact or OR is
        /// placed later by the window. Their Enabled state comes from the rung-count binding.
        /// </summary>
        private void OnAddContactClick(object sender, EventArgs e)
        {
            ladderLogicWindow_.LadderCreateMode = LadderCreateMode.Contact;
        }
        private void OnAddInvertedContactClick(object sender, EventArgs e)
        {
            ladderLogicWindow_.LadderCreateMode = LadderCreateMode.InvertedContact;
        }
        private void OnAddOrClick(object sender, EventArgs e)
        {
            ladderLogicWindow_.LadderCreateMode = LadderCreateMode.Or;
        }

        /// <summary>
        /// Shared by the contact, segment and rung delete buttons; the window deletes whatever is
        /// selected.
        /// </summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            ladderLogicWindow_.Delete();
        }

        private void OnEditRungCommentClick(object sender, EventArgs e)
        {
            ladderLogicWindow_.EditRungComment();
        }

        /// <summary>
        /// The hovered detector becomes the display's only selected shape; null data just clears
        /// the selection.
        /// </summary>
        private void OnDetectorHover(object sender, Cognex.Utilities.DataEventArgs<Cognex.VS03.Detector> e)
        {
            display_.SelectedShapes.Clear();
            if (e.Data != null)
                display_.SelectedShapes.Add(e.Data);
        }

        public event EventHandler CustomButtonClick;

        /// <summary>
        /// The event is raised with this control as sender rather than the inner button.
        /// </summary>
        private void OnCustomButtonClick(object sender, EventArgs e)
        {
            if (CustomButtonClick != null)
                CustomButtonClick(this, EventArgs.Empty);
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            ladderLogicWindow_.LadderCreateMode = LadderCreateMode.None;
        }

        /// <summary>
        /// Painting of state on the display is handed to MainForm.DrawState. MainForm is looked for
        /// first as this control's form, then as that form's owner; if neither matches, nothing is
        /// drawn.
        /// </summary>
        private void OnDisplayPaint(object sender, PaintEventArgs e)
        {
            Form form = FindForm();
            MainForm mainForm = form as MainForm;
            if (mainForm == null)
                mainForm = form.Owner as MainForm;
            if (mainForm != null)
                mainForm.DrawState((Cognex.Windows.Forms.Display)sender, e.Graphics);
        }

        /// <summary>
        /// Builds the control tree: a three-column table holds the ladder buttons, the stacked
        /// editor pages and the inlaid display. Layout is suspended on every container while
        /// resources and child controls are applied, then resumed at the end. stkEditors_ holds the
        /// contact, coil, segment and rung pages plus tblInfo_, which the selection binding
        /// switches between.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LadderLogicControls));
            tblLogic_ = new System.Windows.Forms.TableLayoutPanel();
            inlayDisplay_ = new Cognex.Windows.Forms.CustomInlayPanel();
            display_ = new Cognex.Windows.Forms.Display();
            grpLadderControls_ = new Cognex.Windows.Forms.CustomGroupBox();
            tblLadderControls_ = new System.Windows.Forms.TableLayoutPanel();
            cmdAddRung_ = new Cognex.Windows.Forms.CustomButton();
            cmdAddInvertedContact_ = new Cognex.Windows.Forms.CustomButton();
            cmdAddOr_ = new Cognex.Windows.Forms.CustomButton();
            cmdAddContact_ = new Cognex.Windows.Forms.CustomButton();
            customButton_ = new Cognex.Windows.Forms.CustomButton();
            panel1 = new System.Windows.Forms.Panel();
            stkEditors_ = new Cognex.Windows.Forms.StackedControlContainer();
            pageContact_ = new System.Windows.Forms.Panel();
            grpEditContact_ = new Cognex.Windows.Forms.CustomGroupBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            cmdDeleteContact_ = new Cognex.Windows.Forms.CustomButton();
            label120 = new System.Windows.Forms.Label();
            cboContactAssign_ = new Cognex.Windows.Forms.CustomComboBox();
            tblContactType_ = new System.Windows.Forms.TableLayoutPanel();
            radioNotInverted_ = new Cognex.Windows.Forms.CustomRadioButton();
            radioInverted_ = new Cognex.Windows.Forms.CustomRadioButton();
            label1 = new System.Windows.Forms.Label();
            pageCoil_ = new System.Windows.Forms.Panel();
            grpCoil1_ = new Cognex.Windows.Forms.CustomGroupBox();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            label121 = new System.Windows.Forms.Label();
            txtCoilName_ = new System.Windows.Forms.TextBox();
            pageSegment_ = new System.Windows.Forms.Panel();
            grpSegment_ = new Cognex.Windows.Forms.CustomGroupBox();
            tblSegment_ = new System.Windows.Forms.TableLayoutPanel();
            cmdDeleteSegment_ = new Cognex.Windows.Forms.CustomButton();
            pageRung_ = new System.Windows.Forms.Panel();
            customGroupBox3 = new Cognex.Windows.Forms.CustomGroupBox();
            tblRung_ = new System.Windows.Forms.TableLayoutPanel();
            cmdDeleteRung_ = new Cognex.Windows.Forms.CustomButton();
            cmdEditComment_ = new Cognex.Windows.Forms.CustomButton();
            tblInfo_ = new System.Windows.Forms.TableLayoutPanel();
            lcdLadderInfo_ = new Cognex.Windows.Forms.CustomMultilineLcd();
            cmdCancel_ = new Cognex.Windows.Forms.CustomButton();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            tblLogic_.SuspendLayout();
            inlayDisplay_.SuspendLayout();
            grpLadderControls_.SuspendLayout();
            tblLadderControls_.SuspendLayout();
            stkEditors_.SuspendLayout();
            pageContact_.SuspendLayout();
            grpEditContact_.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboContactAssign_).BeginInit();
            tblContactType_.SuspendLayout();
            pageCoil_.SuspendLayout();
            grpCoil1_.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            pageSegment_.SuspendLayout();
            grpSegment_.SuspendLayout();
            tblSegment_.SuspendLayout();
            pageRung_.SuspendLayout();
            customGroupBox3.SuspendLayout();
            tblRung_.SuspendLayout();
            tblInfo_.SuspendLayout();
            SuspendLayout();
            // 
            // tblLogic_
            // 
            resources.ApplyResources(tblLogic_, "tblLogic_");
            tblLogic_.Controls.Add(inlayDisplay_, 2, 0);
            tblLogic_.Controls.Add(grpLadderControls_, 0, 0);
            tblLogic_.Controls.Add(stkEditors_, 1, 0);
            tblLogic_.Name = "tblLogic_";
            // 
            // inlayDisplay_
            // 
            resources.ApplyResources(inlayDisplay_, "inlayDisplay_");
            inlayDisplay_.Controls.Add(display_);
            inlayDisplay_.Name = "inlayDisplay_";
            // 
            // display_
            // 
            display_.AutoZoom = new System.Drawing.Size(0, 0);
            display_.BackColor = System.Drawing.Color.FromArgb(102, 135, 192);
            resources.ApplyResources(display_, "display_");
            display_.Name = "display_";
            display_.Zoom = 1.2880959510803223;
            display_.Paint += new System.Windows.Forms.PaintEventHandler(OnDisplayPaint);
            // 
            // grpLadderControls_
            // 
            resources.ApplyResources(grpLadderControls_, "grpLadderControls_");
            grpLadderControls_.Controls.Add(tblLadderControls_);
            grpLadderControls_.Name = "grpLadderControls_";
            grpLadderControls_.TabStop = false;
            // 
            // tblLadderControls_
            // 
            resources.ApplyResources(tblLadderControls_, "tblLadderControls_");
            tblLadderControls_.Controls.Add(cmdAddRung_, 0, 1);
            tblLadderControls_.Controls.Add(cmdAddInvertedContact_, 1, 0);
            tblLadderControls_.Controls.Add(cmdAddOr_, 1, 1);
            tblLadderControls_.Controls.Add(cmdAddContact_, 0, 0);
            tblLadderControls_.Controls.Add(customButton_, 0, 3);
            tblLadderControls_.Controls.Add(panel1, 0, 2);
            tblLadderControls_.Name = "tblLadderControls_";
            // 
            // cmdAddRung_
            // 
            resources.ApplyResources(cmdAddRung_, "cmdAddRung_");
            cmdAddRung_.Image = Cognex.CheckMate.Properties.Resources.rung;
            cmdAddRung_.Name = "cmdAddRung_";
            toolTip1.SetToolTip(cmdAddRung_, resources.GetString("cmdAddRung_.ToolTip"));
            cmdAddRung_.UseVisualStyleBackColor = true;
            cmdAddRung_.Click += new System.EventHandler(OnAddRungClick);
            // 
            // cmdAddInvertedContact_
            // 
            resources.ApplyResources(cmdAddInvertedContact_, "cmdAddInvertedContact_");
            cmdAddInvertedContact_.Image = Cognex.CheckMate.Properties.Resources.invcontact;
            cmdAddInvertedContact_.Name = "cmdAddInvertedContact_";
            toolTip1.SetToolTip(cmdAddInvertedContact_, resources.GetString("cmdAddInvertedContact_.ToolTip"));
            cmdAddInvertedContact_.UseVisualStyleBackColor = true;
            cmdAddInvertedContact_.Click += new System.EventHandler(OnAddInvertedContactClick);
            // 
            // cmdAddOr_
            // 
            resources.ApplyResources(cmdAddOr_, "cmdAddOr_");
            cmdAddOr_.Image = Cognex.CheckMate.Properties.Resources.@or;
            cmdAddOr_.Name = "cmdAddOr_";
            toolTip1.SetToolTip(cmdAddOr_, resources.GetString("cmdAddOr_.ToolTip"));
            cmdAddOr_.UseVisualStyleBackColor = true;
            cmdAddOr_.Click += new System.EventHandler(OnAddOrClick);
            // 
            // cmdAddContact_
            // 
            resources.ApplyResources(cmdAddContact_, "cmdAddContact_");
            cmdAddContact_.Image = Cognex.CheckMate.Properties.Resources.contact;
            cmdAddContact_.Name = "cmdAddContact_";
            toolTip1.SetToolTip(cmdAddContact_, resources.GetString("cmdAddContact_.ToolTip"));
            cmdAddContact_.UseVisualStyleBackColor = true;
            cmdAddContact_.Click += new System.EventHandler(OnAddContactClick);
            // 
            // customButton_
            // 
            resources.ApplyResources(customButton_, "customButton_");
            tblLadderControls_.SetColumnSpan(customButton_, 2);
            customButton_.Name = "customButton_";
            customButton_.UseVisualStyleBackColor = true;
            customButton_.Click += new System.EventHandler(OnCustomButtonClick);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            tblLadderControls_.SetColumnSpan(panel1, 2);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // stkEditors_
            // 
            stkEditors_.Controls.Add(pageContact_);
            stkEditors_.Controls.Add(pageCoil_);
            stkEditors_.Controls.Add(pageSegment_);
            stkEditors_.Controls.Add(pageRung_);
            stkEditors_.Controls.Add(tblInfo_);
            resources.ApplyResources(stkEditors_, "stkEditors_");
            stkEditors_.Name = "stkEditors_";
            // 
            // pageContact_
            // 
            pageContact_.Controls.Add(grpEditContact_);
            resources.ApplyResources(pageContact_, "pageContact_");
            pageContact_.Name = "pageContact_";
            // 
            // grpEditContact_
            // 
            grpEditContact_.Controls.Add(tableLayoutPanel3);
            resources.ApplyResources(grpEditContact_, "grpEditContact_");
            grpEditContact_.Name = "grpEditContact_";
            grpEditContact_.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(cmdDeleteContact_, 1, 4);
            tableLayoutPanel3.Controls.Add(label120, 0, 0);
            tableLayoutPanel3.Controls.Add(cboContactAssign_, 1, 0);
            tableLayoutPanel3.Controls.Add(tblContactType_, 0, 2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // cmdDeleteContact_
            // 
            resources.ApplyResources(cmdDeleteContact_, "cmdDeleteContact_");
            cmdDeleteContact_.Name = "cmdDeleteContact_";
            cmdDeleteContact_.UseVisualStyleBackColor = true;
            cmdDeleteContact_.Click += new System.EventHandler(OnDeleteClick);
            // 
            // label120
            // 
            resources.ApplyResources(label120, "label120");
            label120.Name = "label120";
            // 
            // cboContactAssign_
            // 
            resources.ApplyResources(cboContactAssign_, "cboContactAssign_");
            cboContactAssign_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboContactAssign_.DropDownWidth = 140;
            cboContactAssign_.FormattingEnabled = true;
            cboContactAssign_.Name = "cboContactAssign_";
            toolTip1.SetToolTip(cboContactAssign_, resources.GetString("cboContactAssign_.ToolTip"));
            cboContactAssign_.VisibleChanged += new System.EventHandler(OnContactAssignmentVisibilityChanged);
            cboContactAssign_.SelectedIndexChanged += new System.EventHandler(OnContactAssignSelectedIndexChanged);
            // 
            // tblContactType_
            // 
            resources.ApplyResources(tblContactType_, "tblContactType_");
            tableLayoutPanel3.SetColumnSpan(tblContactType_, 2);
            tblContactType_.Controls.Add(radioNotInverted_, 1, 0);
            tblContactType_.Controls.Add(radioInverted_, 2, 0);
            tblContactType_.Controls.Add(label1, 0, 0);
            tblContactType_.Name = "tblContactType_";
            // 
            // radioNotInverted_
            // 
            resources.ApplyResources(radioNotInverted_, "radioNotInverted_");
            radioNotInverted_.Image = Cognex.CheckMate.Properties.Resources.contact;
            radioNotInverted_.Name = "radioNotInverted_";
            radioNotInverted_.TabStop = true;
            toolTip1.SetToolTip(radioNotInverted_, resources.GetString("radioNotInverted_.ToolTip"));
            radioNotInverted_.UseVisualStyleBackColor = true;
            radioNotInverted_.CheckedChanged += new System.EventHandler(OnContactNotInvertedCheckedChanged);
            // 
            // radioInverted_
            // 
            resources.ApplyResources(radioInverted_, "radioInverted_");
            radioInverted_.Image = Cognex.CheckMate.Properties.Resources.invcontact;
            radioInverted_.Name = "radioInverted_";
            radioInverted_.TabStop = true;
            toolTip1.SetToolTip(radioInverted_, resources.GetString("radioInverted_.ToolTip"));
            radioInverted_.UseVisualStyleBackColor = true;
            radioInverted_.CheckedChanged += new System.EventHandler(OnContactInvertedCheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // pageCoil_
            // 
            pageCoil_.Controls.Add(grpCoil1_);
            resources.ApplyResources(pageCoil_, "pageCoil_");
            pageCoil_.Name = "pageCoil_";
            // 
            // grpCoil1_
            // 
            grpCoil1_.Controls.Add(tableLayoutPanel4);
            resources.ApplyResources(grpCoil1_, "grpCoil1_");
            grpCoil1_.Name = "grpCoil1_";
            grpCoil1_.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(label121, 0, 0);
            tableLayoutPanel4.Controls.Add(txtCoilName_, 1, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // label121
            // 
            resources.ApplyResources(label121, "label121");
            label121.Name = "label121";
            // 
            // txtCoilName_
            // 
            resources.ApplyResources(txtCoilName_, "txtCoilName_");
            txtCoilName_.Name = "txtCoilName_";
            txtCoilName_.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnCoilNameKeyPress);
            txtCoilName_.Validating += new System.ComponentModel.CancelEventHandler(OnCoilNameValidating);
            // 
            // pageSegment_
            // 
            pageSegment_.Controls.Add(grpSegment_);
            resources.ApplyResources(pageSegment_, "pageSegment_");
            pageSegment_.Name = "pageSegment_";
            // 
            // grpSegment_
            // 
            grpSegment_.Controls.Add(tblSegment_);
            resources.ApplyResources(grpSegment_, "grpSegment_");
            grpSegment_.Name = "grpSegment_";
            grpSegment_.TabStop = false;
            // 
            // tblSegment_
            // 
            resources.ApplyResources(tblSegment_, "tblSegment_");
            tblSegment_.Controls.Add(cmdDeleteSegment_, 0, 0);
            tblSegment_.Name = "tblSegment_";
            // 
            // cmdDeleteSegment_
            // 
            resources.ApplyResources(cmdDeleteSegment_, "cmdDeleteSegment_");
            cmdDeleteSegment_.Name = "cmdDeleteSegment_";
            cmdDeleteSegment_.UseVisualStyleBackColor = true;
            cmdDeleteSegment_.Click += new System.EventHandler(OnDeleteClick);
            // 
            // pageRung_
            // 
            pageRung_.Controls.Add(customGroupBox3);
            resources.ApplyResources(pageRung_, "pageRung_");
            pageRung_.Name = "pageRung_";
            // 
            // customGroupBox3
            // 
            customGroupBox3.Controls.Add(tblRung_);
            resources.ApplyResources(customGroupBox3, "customGroupBox3");
            customGroupBox3.Name = "customGroupBox3";
            customGroupBox3.TabStop = false;
            // 
            // tblRung_
            // 
            resources.ApplyResources(tblRung_, "tblRung_");
            tblRung_.Controls.Add(cmdDeleteRung_, 0, 1);
            tblRung_.Controls.Add(cmdEditComment_, 0, 0);
            tblRung_.Name = "tblRung_";
            // 
            // cmdDeleteRung_
            // 
            resources.ApplyResources(cmdDeleteRung_, "cmdDeleteRung_");
            cmdDeleteRung_.Name = "cmdDeleteRung_";
            cmdDeleteRung_.UseVisualStyleBackColor = true;
            cmdDeleteRung_.Click += new System.EventHandler(OnDeleteClick);
            // 
            // cmdEditComment_
            // 
            resources.ApplyResources(cmdEditComment_, "cmdEditComment_");
            cmdEditComment_.Name = "cmdEditComment_";
            cmdEditComment_.UseVisualStyleBackColor = true;
            cmdEditComment_.Click += new System.EventHandler(OnEditRungCommentClick);
            // 
            // tblInfo_
            // 
            resources.ApplyResources(tblInfo_, "tblInfo_");
            tblInfo_.Controls.Add(lcdLadderInfo_, 1, 1);
            tblInfo_.Controls.Add(cmdCancel_, 1, 2);
            tblInfo_.Name = "tblInfo_";
            // 
            // lcdLadderInfo_
            // 
            resources.ApplyResources(lcdLadderInfo_, "lcdLadderInfo_");
            lcdLadderInfo_.BackColor = System.Drawing.Color.Yellow;
            lcdLadderInfo_.ForeColor = System.Drawing.Color.Black;
            lcdLadderInfo_.Name = "lcdLadderInfo_";
            // 
            // cmdCancel_
            // 
            resources.ApplyResources(cmdCancel_, "cmdCancel_");
            cmdCancel_.Name = "cmdCancel_";
            cmdCancel_.UseVisualStyleBackColor = true;
            cmdCancel_.Click += new System.EventHandler(OnCancelClick);
            // 
            // LadderLogicControls
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(tblLogic_);
            Name = "LadderLogicControls";
            tblLogic_.ResumeLayout(false);
            tblLogic_.PerformLayout();
            inlayDisplay_.ResumeLayout(false);
            grpLadderControls_.ResumeLayout(false);
            grpLadderControls_.PerformLayout();
            tblLadderControls_.ResumeLayout(false);
            tblLadderControls_.PerformLayout();
            stkEditors_.ResumeLayout(false);
            pageContact_.ResumeLayout(false);
            grpEditContact_.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboContactAssign_).EndInit();
            tblContactType_.ResumeLayout(false);
            tblContactType_.PerformLayout();
            pageCoil_.ResumeLayout(false);
            grpCoil1_.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            pageSegment_.ResumeLayout(false);
            grpSegment_.ResumeLayout(false);
            tblSegment_.ResumeLayout(false);
            tblSegment_.PerformLayout();
            pageRung_.ResumeLayout(false);
            customGroupBox3.ResumeLayout(false);
            tblRung_.ResumeLayout(false);
            tblRung_.PerformLayout();
            tblInfo_.ResumeLayout(false);
            tblInfo_.PerformLayout();
            ResumeLayout(false);
        }
    }
}
