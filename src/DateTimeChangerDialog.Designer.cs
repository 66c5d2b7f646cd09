namespace Cognex.CheckMate
{
    partial class DateTimeChangerDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(DateTimeChangerDialog) );
            this.pnlDateTime_ = new Cognex.Windows.Forms.CustomPanel();
            this.tblDateTime_ = new System.Windows.Forms.TableLayoutPanel();
            this.lblDate_ = new Cognex.Windows.Forms.Label();
            this.datePicker_ = new System.Windows.Forms.DateTimePicker();
            this.lblTime_ = new Cognex.Windows.Forms.Label();
            this.timePicker_ = new System.Windows.Forms.DateTimePicker();
            this.tblApplyCancel_ = new System.Windows.Forms.TableLayoutPanel();
            this.btnApply_ = new Cognex.Windows.Forms.CustomButton();
            this.btnCancel_ = new Cognex.Windows.Forms.CustomButton();
            this.pnlDateTime_.SuspendLayout();
            this.tblDateTime_.SuspendLayout();
            this.tblApplyCancel_.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDateTime_
            // 
            resources.ApplyResources( this.pnlDateTime_, "pnlDateTime_" );
            this.pnlDateTime_.Controls.Add( this.tblDateTime_ );
            this.pnlDateTime_.Controls.Add( this.tblApplyCancel_ );
            this.pnlDateTime_.InsetDepth = 0F;
            this.pnlDateTime_.Name = "pnlDateTime_";
            // 
            // tblDateTime_
            // 
            resources.ApplyResources( this.tblDateTime_, "tblDateTime_" );
            this.tblDateTime_.Controls.Add( this.lblDate_, 0, 0 );
            this.tblDateTime_.Controls.Add( this.datePicker_, 1, 0 );
            this.tblDateTime_.Controls.Add( this.lblTime_, 0, 1 );
            this.tblDateTime_.Controls.Add( this.timePicker_, 1, 1 );
            this.tblDateTime_.Name = "tblDateTime_";
            // 
            // lblDate_
            // 
            resources.ApplyResources( this.lblDate_, "lblDate_" );
            this.lblDate_.Name = "lblDate_";
            // 
            // datePicker_
            // 
            resources.ApplyResources( this.datePicker_, "datePicker_" );
            this.datePicker_.Name = "datePicker_";
            this.datePicker_.Value = new System.DateTime( 2012, 3, 27, 13, 16, 38, 0 );
            // 
            // lblTime_
            // 
            resources.ApplyResources( this.lblTime_, "lblTime_" );
            this.lblTime_.Name = "lblTime_";
            // 
            // timePicker_
            // 
            resources.ApplyResources( this.timePicker_, "timePicker_" );
            this.timePicker_.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timePicker_.Name = "timePicker_";
            this.timePicker_.ShowUpDown = true;
            // 
            // tblApplyCancel_
            // 
            resources.ApplyResources( this.tblApplyCancel_, "tblApplyCancel_" );
            this.tblApplyCancel_.Controls.Add( this.btnApply_, 0, 0 );
            this.tblApplyCancel_.Controls.Add( this.btnCancel_, 1, 0 );
            this.tblApplyCancel_.Name = "tblApplyCancel_";
            // 
            // btnApply_
            // 
            resources.ApplyResources( this.btnApply_, "btnApply_" );
            this.btnApply_.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApply_.Name = "btnApply_";
            this.btnApply_.UseVisualStyleBackColor = true;
            this.btnApply_.Click += new System.EventHandler( OnApplyClick );
            // 
            // btnCancel_
            // 
            resources.ApplyResources( this.btnCancel_, "btnCancel_" );
            this.btnCancel_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel_.Name = "btnCancel_";
            this.btnCancel_.UseVisualStyleBackColor = true;
            // 
            // DateTimeChangerDialog
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
            this.ControlBox = false;
            this.Controls.Add( this.pnlDateTime_ );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateTimeChangerDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.pnlDateTime_.ResumeLayout( false );
            this.pnlDateTime_.PerformLayout();
            this.tblDateTime_.ResumeLayout( false );
            this.tblDateTime_.PerformLayout();
            this.tblApplyCancel_.ResumeLayout( false );
            this.tblApplyCancel_.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private Cognex.Windows.Forms.CustomPanel pnlDateTime_;
        private Cognex.Windows.Forms.CustomButton btnCancel_;
        private Cognex.Windows.Forms.CustomButton btnApply_;
        private System.Windows.Forms.DateTimePicker datePicker_;
        private System.Windows.Forms.TableLayoutPanel tblDateTime_;
        private System.Windows.Forms.DateTimePicker timePicker_;
        private System.Windows.Forms.TableLayoutPanel tblApplyCancel_;
        private Cognex.Windows.Forms.Label lblDate_;
        private Cognex.Windows.Forms.Label lblTime_;
    }
}
