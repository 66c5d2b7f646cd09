/*
 * Defines the filename template parts and the dialog that edits their order.
 * FileTemplatePartFactory maps each format code to a part object: each part reports its code
 * through Type, its listbox label through ToString and its filename text through Substitute. The
 * dialog fills a chosen list from the template and an available list from the remaining codes.
 * Add, remove and move handlers each push the chosen list back into the template through
 * UpdateTemplateParts, which refreshes the preview. OK then writes the regenerated format into the
 * config. Parts that read the sensor need SetSensor to have been called before Substitute runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Cognex.Windows.Forms;
using Cognex.VS03;

namespace Cognex.CheckMate
{
    internal class FileTemplatePartFactory
    {
        /// <summary>
        /// Five fixed codes map to dedicated parts. Any other string, including ":u" and literal
        /// user text read back from a format, becomes a UserDefinedTemplatePart whose Type is that
        /// string.
        /// </summary>
        static public FTPFileTemplatePart GetPartObject( string type, FtpFilenameConfig fileNameConfig )
        {
            switch( type )
            {
                case ":n":
                    return new CheckerNameTemplatePart( type );
                case ":j":
                    return new JobNameTemplatePart( type );
                case ":c":
                    return new CoilNameTemplatePart( type );
                case ":a":
                    return new AcquisitionTemplatePart( type );
                case ":i":
                    // The ID part shares the caller's config and may reset its range on
                    // construction.
                    return new IDTemplatePart( type, fileNameConfig );
                default:
                    return new UserDefinedTemplatePart( type );
            }
        }
    }

    internal abstract class FTPFileTemplatePart
    {
        protected string type_;
        /// <summary>
        /// The static sensor is shared by every part. The checker name and job name parts
        /// dereference it in Substitute, so SetSensor must run first.
        /// </summary>
        protected static Cognex.VS03.Sensor sensor_;
        public FTPFileTemplatePart (string type )
        {
            type_ = type;
        }

        public abstract String Substitute();
        public static void SetSensor( Cognex.VS03.Sensor sensor )
        {
            sensor_ = sensor;
        }
        public string Type
        {
            get{ return type_; }
        }

        /// <summary>
        /// When true, OnAddClicked adds a clone, so the entry in the available list can be added
        /// again.
        /// </summary>
        protected bool needsCloneOnAdd_ = false;
        public bool NeedsCloneOnAdd
        {
            get{ return needsCloneOnAdd_; }
        }

        /// <summary>
        /// True means the dialog removes the entry from the available list once it has been added.
        /// </summary>
        public virtual bool RemoveFromOriginal()
        {
            return true;
        }

        /// <summary>
        /// Runs before a part joins the chosen list; returning false cancels the add.
        /// </summary>
        public virtual bool PreAddOperations()
        {
            return true;
        }

        /// <summary>
        /// Returns null by default. Among the parts here, only UserDefinedTemplatePart sets
        /// needsCloneOnAdd_ and overrides Clone.
        /// </summary>
        public virtual FTPFileTemplatePart Clone()
        {
            return null;
        }
    }

    internal class CheckerNameTemplatePart : FTPFileTemplatePart
    {
        public CheckerNameTemplatePart( string type ) : base( type )
        {
            type_ = type;
        }

        public override String ToString()
        {
            return CheckMate.Properties.Resources.CheckerName;
        }

        public override String Substitute()
        {
            return sensor_.Name;
        }
    }

    internal class JobNameTemplatePart : FTPFileTemplatePart
    {
        public JobNameTemplatePart( string type ) : base( type )
        {
            type_ = type;
        }

        public override String ToString()
        {
            return CheckMate.Properties.Resources.JobName;
        }

        public override String Substitute()
        {
            // The suffix is cut first, then the directory. For example, "C:\jobs\line1.job"
            // becomes "C:\jobs\line1" and then "line1". With no active job, the bracketed label is
            // used instead.
            if( !String.IsNullOrEmpty( sensor_.ActiveJob ) )
            {
                String returnedValue = sensor_.ActiveJob;

                // Remove suffix
                int tempPos = returnedValue.LastIndexOf( '.' );
                if( tempPos != -1 )
                {
                    returnedValue = returnedValue.Remove( tempPos );
                }

                // Remove Path
                tempPos = returnedValue.LastIndexOf( '\\' );
                if( tempPos != -1 )
                {
                    returnedValue = returnedValue.Substring( tempPos + 1 );
                }

                return returnedValue;
            }
            return "[" + this.ToString() + "]";
        }
    }

    internal class CoilNameTemplatePart : FTPFileTemplatePart
    {
        public CoilNameTemplatePart( string type ) : base( type )
        {
            type_ = type;
        }

        public override String ToString()
        {
            return CheckMate.Properties.Resources.CoilName;
        }

        public override String Substitute()
        {
            // Gives a bracketed label as placeholder text in the preview.
            return "[" + this.ToString() + "]";
        }
    }

    internal class AcquisitionTemplatePart : FTPFileTemplatePart
    {
        public AcquisitionTemplatePart( string type ) : base( type )
        {
            type_ = type;
        }

        public override String ToString()
        {
            return CheckMate.Properties.Resources.AcquisitionNumber;
        }

        public override String Substitute()
        {
            // Gives a bracketed label as placeholder text in the preview.
            return "[" + this.ToString() + "]";
        }
    }

    internal class IDTemplatePart : FTPFileTemplatePart
    {
        FtpFilenameConfig fileNameConfig_;

        public IDTemplatePart( string type, FtpFilenameConfig config ) : base( type )
        {
            fileNameConfig_ = config;
            
            type_ = type;
            // An idMax of -1 marks the range as unset, so the shared config gets the defaults: 0
            // to 99 with wrap on.
            if( config.idMax == -1 )
            {
                ResetIDValues();
            }
        }

        public override String ToString()
        {
            // The label shows the ID range and whether it rolls over or stops FTP.
            String returnString = CheckMate.Properties.Resources.IDNumber + "[ " + 
                fileNameConfig_.idMin.ToString() + " - " + fileNameConfig_.idMax.ToString() +
                ", " + (!fileNameConfig_.wrap ? CheckMate.Properties.Resources.StopFTP : CheckMate.Properties.Resources.RollOver ) +
                " ]";
            return returnString;
        }

        public override String Substitute()
        {
            // The current ID shown in the preview is idMin.
            return fileNameConfig_.idMin.ToString();
        }

        public void ResetIDValues()
        {
            // This writes into the shared config, so the defaults apply to the caller's settings
            // as well as to this part.
            fileNameConfig_.idMin = 0;
            fileNameConfig_.idMax = 99;
            fileNameConfig_.wrap = true;
        }

        public override bool PreAddOperations()
        {
            // The ID dialog edits the shared config in place, and the part is added only on OK.
            using( FTPIDDialog dlg = new FTPIDDialog( fileNameConfig_ ) )
            {
                
                return dlg.ShowDialog() == DialogResult.OK;
            }            
        }
    }

    internal class UserDefinedTemplatePart : FTPFileTemplatePart
    {
        public UserDefinedTemplatePart( string type ) : base( type )
        {
            type_ = type;
            // Needs a clone so that the ":u" entry stays reusable for further strings.
            needsCloneOnAdd_ = true;
        }

        public override String ToString()
        {
            String userDefined = CheckMate.Properties.Resources.UserDefined;
            // The ":u" entry shows a plain label. Once text has been entered, type_ holds that
            // text and the label includes it.
            if( type_ != ":u" )
            {
                userDefined = "[" + CheckMate.Properties.Resources.UserDefined + "] - " + type_;
            }
            
            return userDefined;
        }

        public override String Substitute()
        {
            // The literal text goes into the filename, and GenerateTemplate also writes it
            // verbatim into the format.
            return type_;
        }

        public void UpdateUserString( String str )
        {
            type_ = str;
        }

        public override bool RemoveFromOriginal()
        {
            // Returning false keeps ":u" in the available list after an add.
            return false;
        }

        public override bool PreAddOperations()
        {
            // The dialog fills the builder. Empty text or Cancel rejects the add, and type_
            // changes only on success.
            StringBuilder userString = new StringBuilder();
            using( UserDefinedStringDialog dlg = new UserDefinedStringDialog( userString ) )
            {                
                dlg.ShowDialog();
                if( String.IsNullOrEmpty( userString.ToString() ) || dlg.DialogResult == DialogResult.Cancel )
                {
                    return false;
                }
            }
            
            UpdateUserString( userString.ToString() );
            return true;
        }

        public override FTPFileTemplatePart Clone()
        {
            // Produces a fresh part, so the dialog sets text on the copy while the listed ":u"
            // entry keeps its code.
            return new UserDefinedTemplatePart( type_ );
        }
    }

    /// <summary>
    /// FTP Filename dialog
    /// </summary>
    public class FTPFileTemplateDialog : Cognex.Windows.Forms.FormBase
    {
        private System.ComponentModel.IContainer components;

        public FTPFileTemplateDialog( FtpFilenameConfig fileNameConfig, FTPFileTemplate fileTemplate )
        {
            // Controls must exist before buttons are enabled and handlers are wired.
            InitializeComponent();
            EnableControls();
            SetupEventHandlers();

            fileTemplate_ = fileTemplate;
            fileNameConfig_ = fileNameConfig;

            // Lists the codes offered to the user, ":u" included.
            defaultAvailableFields_ =new String[]{ ":n", ":j", ":c", ":a", ":i", ":u"};
            
            // The chosen list is filled first, so the available list can skip codes already in
            // use.
            UploadChoosenFieldsListBox();
            UploadAvailableFieldsListBox();
            lcdFilename_.Text = fileTemplate_.SubstituteTemplate();
        }

        /// <summary>
        /// Procedure to enable and disable dialog controls based on selections made.
        /// </summary>
        private void EnableControls()
        {
            // Determine Add button control state
            btnAdd_.Enabled = !(lbAvailableFields_.SelectedIndex == -1);

            // Determine Remove, Up, and Down button control state
            bool enabled = !(lbChoosenFields_.SelectedIndex == -1);
            btnRemove_.Enabled = enabled;
            btnMoveUp_.Enabled = enabled;
            btnMoveDown_.Enabled = enabled;
        }
        
        /// <summary>
        /// Procedure to set-up the event handlers for the form.
        /// </summary>
        private void SetupEventHandlers()
        {
            this.btnAdd_.Click += new EventHandler(OnAddClicked);
            this.btnRemove_.Click += new EventHandler(OnRemoveClicked);
            this.lbAvailableFields_.SelectedIndexChanged += new EventHandler(AvailableSelectedIndexChanged);
            this.lbChoosenFields_.SelectedIndexChanged += new EventHandler(ChooseSelectedIndexChanged);
            this.btnMoveUp_.Click += new EventHandler(OnMoveUpClicked);
            this.btnMoveDown_.Click += new EventHandler(OnMoveDownClicked);
            this.btnOK_.Click += new EventHandler(OnOKClicked);
        }
        
        /// <summary>
        /// Procedure to upload the template's current parts to the chosen fields list.
        /// </summary>
        private void UploadChoosenFieldsListBox()
        {
            IList parts = fileTemplate_.GetParts();
            foreach( FTPFileTemplatePart part in parts )
            {
                // Adds the template's own part objects, so edits to them affect the template.
                lbChoosenFields_.Items.Add( part );
            }
        }

        /// <summary>
        /// Procedure to upload the available field choices to the available fields list.
        /// </summary>
        private void UploadAvailableFieldsListBox()
        {
            // Check to confirm that each available field does not already exist in the choose list.
            foreach( String availableField in defaultAvailableFields_ )
            {
                // Each default code not matched by a chosen part's Type gets a new part object.
                // Chosen user parts carry their text as Type, so ":u" normally stays listed.
                bool foundIt = false;
                foreach( object obj in lbChoosenFields_.Items )
                {
                    FTPFileTemplatePart testPart = (FTPFileTemplatePart)obj;

                    // If a previously existing field is found, then do not add it to the dropdown list.
                    if( testPart.Type == availableField )
                    {
                        foundIt = true;
                        break;
                    }
                }

                // If the available field does not exist in the choose list then load it in the available list.
                if( !foundIt )
                {
                    lbAvailableFields_.Items.Add( FileTemplatePartFactory.GetPartObject( availableField, fileNameConfig_ ) );
                }
            }
        }

        private void UpdateTemplateParts()
        {
            // The template then reads the listbox collection itself, so its order always follows
            // the list. The preview is recomputed each time.
            fileTemplate_.UpdateParts( lbChoosenFields_.Items );
            lcdFilename_.Text = fileTemplate_.SubstituteTemplate();
        }

        /// <summary>
        /// Procedure performed when the add field button is clicked.
        /// </summary>
        /// <param name="sender">object who clicked the button.</param>
        /// <param name="e">arguments send to the method.</param>
        public void OnAddClicked( object sender, EventArgs e )
        {
            FTPFileTemplatePart newPart = (FTPFileTemplatePart)lbAvailableFields_.SelectedItem;
            if( newPart.NeedsCloneOnAdd )
            {
                // Clone here creates a separate part object for each user string.
                newPart = newPart.Clone();
            }
            if( newPart.PreAddOperations() )
            {
                lbChoosenFields_.Items.Add( newPart );
                // Selecting the new item raises SelectedIndexChanged, which enables the Remove and
                // move buttons.
                lbChoosenFields_.SelectedIndex = lbChoosenFields_.Items.Count - 1;
                UpdateTemplateParts();

                if( newPart.RemoveFromOriginal() )
                {
                    // SelectedItem is still the original available entry, not the clone.
                    lbAvailableFields_.Items.Remove( lbAvailableFields_.SelectedItem );
                }
            }
        }
            
        /// <summary>
        /// Procedure performed when the remove field button is clicked.
        /// </summary>
        /// <param name="sender">object who clicked the button.</param>
        /// <param name="e">arguments send to the method.</param>
        public void OnRemoveClicked( object sender, EventArgs e )
        {
            // Insert the selected item back to the availble fields if it's not a user defined string
            if( !(lbChoosenFields_.SelectedItem is UserDefinedTemplatePart) )
            {
                // Restores the shared config's ID range to its defaults when the ID part leaves
                // the template.
                if( lbChoosenFields_.SelectedItem is IDTemplatePart )
                {
                    ((IDTemplatePart)lbChoosenFields_.SelectedItem).ResetIDValues();
                }

                lbAvailableFields_.Items.Add( lbChoosenFields_.SelectedItem );
            }

            lbChoosenFields_.Items.Remove( lbChoosenFields_.SelectedItem );

            // Select another item in the list unless it's empty
            if( 0 < lbChoosenFields_.Items.Count )
            {
                // Selects the first item rather than a neighbour of the removed one.
                lbChoosenFields_.SelectedIndex = 0;
            }

            UpdateTemplateParts();
        }

        /// <summary>
        /// Procdure to execute when move up button is clicked
        /// </summary>
        /// <param name="sender">Object that invokes method</param>
        /// <param name="e">Event args</param>
        private void OnMoveUpClicked( object sender, EventArgs e )
        {
            // If the first item is selected there is nothing to swap with. The buttons stay
            // disabled when nothing is selected.
            if( lbChoosenFields_.SelectedIndex == 0 ||
                lbChoosenFields_.Items.Count < 2 )
                return;

            object selectedItem = lbChoosenFields_.SelectedItem;
            int selectedIndex = lbChoosenFields_.SelectedIndex;
            lbChoosenFields_.Items.RemoveAt( selectedIndex );
            lbChoosenFields_.Items.Insert( selectedIndex - 1, selectedItem );
            // The selection follows the moved item, so repeated clicks keep moving it.
            lbChoosenFields_.SelectedIndex = selectedIndex - 1;

            UpdateTemplateParts();
        }

        /// <summary>
        /// Procdure to execute when move down button is clicked
        /// </summary>
        /// <param name="sender">Object that invokes method</param>
        /// <param name="e">Event args</param>
        private void OnMoveDownClicked( object sender, EventArgs e )
        {
            // For example, with 3 items and index 2 selected, the item is already last, so nothing
            // happens.
            if( lbChoosenFields_.Items.Count - 1 == lbChoosenFields_.SelectedIndex ||
                lbChoosenFields_.Items.Count < 2 )
                return;

            object selectedItem = lbChoosenFields_.SelectedItem;
            int selectedIndex = lbChoosenFields_.SelectedIndex;
            lbChoosenFields_.Items.RemoveAt( selectedIndex );
            lbChoosenFields_.Items.Insert( selectedIndex + 1, selectedItem );
            lbChoosenFields_.SelectedIndex = selectedIndex + 1;

            UpdateTemplateParts();
        }

        /// <summary>
        /// Procdure to execute when OK button is clicked
        /// </summary>
        /// <param name="sender">Object that invokes method</param>
        /// <param name="e">Event args</param>
        private void OnOKClicked( object sender, EventArgs e )
        {
            // An empty preview means no part yielded text. Setting DialogResult to None keeps the
            // dialog open.
            if( String.IsNullOrEmpty( lcdFilename_.Text ) )
            {
                MessageBox.Show( CheckMate.Properties.Resources.FileTemplateMustBeNonEmpty,
                    CheckMate.Properties.Resources.InputError, MessageBoxButtons.OK, MessageBoxIcon.Hand );
                lbAvailableFields_.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }

            // For example, parts ":n" and "abc" with extension index 1 give ":n*abc.jpg". OK has
            // no DialogResult in the designer, so it is set here; Cancel closes through its own
            // DialogResult without assigning format.
            fileNameConfig_.format = fileTemplate_.GenerateTemplate();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Procedure to enable controls when a item in the available listbox is clicked.
        /// </summary>
        /// <param name="sender">object the selected the item.</param>
        /// <param name="e">arguments send to the method.</param>
        private void AvailableSelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes button states whenever the available selection changes.
            EnableControls();
        }
        
        /// <summary>
        /// Procedure to enable controls when a item in the choosen listbox is clicked.
        /// </summary>
        /// <param name="sender">object the selected the item.</param>
        /// <param name="e">arguments send to the method.</param>
        private void ChooseSelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes button states whenever the chosen selection changes.
            EnableControls();
        }

        /// <summary>
        /// The cleanup routine for the form.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases designer components only on explicit disposal.
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the layout from resources: both lists sit in the top table around the Add and
        /// Remove buttons, and the preview, move and OK/Cancel rows sit below. AcceptButton is OK
        /// and CancelButton is Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTPFileTemplateDialog));
            this.lbAvailableFields_ = new Cognex.Windows.Forms.CustomListBox();
            this.btnAdd_ = new Cognex.Windows.Forms.CustomButton();
            this.btnRemove_ = new Cognex.Windows.Forms.CustomButton();
            this.btnMoveUp_ = new Cognex.Windows.Forms.CustomButton();
            this.btnMoveDown_ = new Cognex.Windows.Forms.CustomButton();
            this.btnCancel_ = new Cognex.Windows.Forms.CustomButton();
            this.btnOK_ = new Cognex.Windows.Forms.CustomButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lcdFilename_ = new Cognex.Windows.Forms.CustomLcd();
            this.customInlayPanel1 = new Cognex.Windows.Forms.CustomInlayPanel();
            this.customInlayPanel2 = new Cognex.Windows.Forms.CustomInlayPanel();
            this.lbChoosenFields_ = new Cognex.Windows.Forms.CustomListBox();
            this.customPanel1 = new Cognex.Windows.Forms.CustomPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.customInlayPanel1.SuspendLayout();
            this.customInlayPanel2.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAvailableFields_
            // 
            resources.ApplyResources(this.lbAvailableFields_, "lbAvailableFields_");
            this.lbAvailableFields_.FormattingEnabled = true;
            this.lbAvailableFields_.Name = "lbAvailableFields_";
            // 
            // btnAdd_
            // 
            resources.ApplyResources(this.btnAdd_, "btnAdd_");
            this.btnAdd_.Name = "btnAdd_";
            this.btnAdd_.UseVisualStyleBackColor = true;
            // 
            // btnRemove_
            // 
            resources.ApplyResources(this.btnRemove_, "btnRemove_");
            this.btnRemove_.Name = "btnRemove_";
            this.btnRemove_.UseVisualStyleBackColor = true;
            // 
            // btnMoveUp_
            // 
            resources.ApplyResources(this.btnMoveUp_, "btnMoveUp_");
            this.btnMoveUp_.Name = "btnMoveUp_";
            this.btnMoveUp_.UseVisualStyleBackColor = true;
            // 
            // btnMoveDown_
            // 
            resources.ApplyResources(this.btnMoveDown_, "btnMoveDown_");
            this.btnMoveDown_.Name = "btnMoveDown_";
            this.btnMoveDown_.UseVisualStyleBackColor = true;
            // 
            // btnCancel_
            // 
            resources.ApplyResources(this.btnCancel_, "btnCancel_");
            this.btnCancel_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel_.Name = "btnCancel_";
            this.btnCancel_.UseVisualStyleBackColor = true;
            // 
            // btnOK_
            // 
            resources.ApplyResources(this.btnOK_, "btnOK_");
            this.btnOK_.Name = "btnOK_";
            this.btnOK_.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lcdFilename_
            // 
            resources.ApplyResources(this.lcdFilename_, "lcdFilename_");
            this.lcdFilename_.Name = "lcdFilename_";
            // 
            // customInlayPanel1
            // 
            resources.ApplyResources(this.customInlayPanel1, "customInlayPanel1");
            this.customInlayPanel1.Controls.Add(this.lbAvailableFields_);
            this.customInlayPanel1.Name = "customInlayPanel1";
            // 
            // customInlayPanel2
            // 
            resources.ApplyResources(this.customInlayPanel2, "customInlayPanel2");
            this.customInlayPanel2.Controls.Add(this.lbChoosenFields_);
            this.customInlayPanel2.Name = "customInlayPanel2";
            // 
            // lbChoosenFields_
            // 
            resources.ApplyResources(this.lbChoosenFields_, "lbChoosenFields_");
            this.lbChoosenFields_.FormattingEnabled = true;
            this.lbChoosenFields_.Name = "lbChoosenFields_";
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Controls.Add(this.tableLayoutPanel1);
            this.customPanel1.InsetDepth = 0F;
            this.customPanel1.Name = "customPanel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.customInlayPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.customInlayPanel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnAdd_, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnRemove_, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel3, 3);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lcdFilename_, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.btnMoveDown_, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnMoveUp_, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.btnCancel_, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnOK_, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // FTPFileTemplateDialog
            // 
            this.AcceptButton = this.btnOK_;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
            this.CancelButton = this.btnCancel_;
            this.Controls.Add(this.customPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FTPFileTemplateDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.customInlayPanel1.ResumeLayout(false);
            this.customInlayPanel2.ResumeLayout(false);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The codes offered in the available list.
        /// </summary>
        String[] defaultAvailableFields_;

        /// <summary>
        /// The config that OK writes the new format into, shared with the ID part.
        /// </summary>
        FtpFilenameConfig fileNameConfig_;
        /// <summary>
        /// The template that each list change updates through UpdateTemplateParts.
        /// </summary>
        FTPFileTemplate fileTemplate_;
                
        private Cognex.Windows.Forms.CustomListBox lbAvailableFields_;
        private Cognex.Windows.Forms.CustomButton btnAdd_;
        private Cognex.Windows.Forms.CustomButton btnRemove_;
        private Cognex.Windows.Forms.CustomButton btnMoveUp_;
        private Cognex.Windows.Forms.CustomButton btnMoveDown_;
        private Cognex.Windows.Forms.CustomButton btnCancel_;
        private Cognex.Windows.Forms.CustomButton btnOK_;
        private System.Windows.Forms.Label label1;
        private Cognex.Windows.Forms.CustomLcd lcdFilename_;
        private Cognex.Windows.Forms.CustomInlayPanel customInlayPanel1;
        private Cognex.Windows.Forms.CustomInlayPanel customInlayPanel2;
        private Cognex.Windows.Forms.CustomListBox lbChoosenFields_;
        private Cognex.Windows.Forms.CustomPanel customPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
    }
}
