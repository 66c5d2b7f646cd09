/*
 * Shows a ladder logic editor beside a control strip and a multiline LCD. The editor is built by
 * InitializeComponent, then switched to big-window mode. The control strip is wired to that same
 * editor, and its custom button closes the form. The form intercepts the Delete key so the
 * editor's selection can be removed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cognex.CheckMate
{
	public class LadderLogicForm : Cognex.Windows.Forms.FormBase
	{
		public LadderLogicForm()
		{
			InitializeComponent();
            // InitializeComponent sets this to false, so this line must run after it or the
            // designer value would stand.
            ladderEditor_.IsBigLadderWindow = true;
			// With KeyPreview on, OnKeyDown sees key presses before the focused child does, so
			// Delete reaches the editor wherever focus lies.
			this.KeyPreview = true;
        }
				
		/// <summary>
		/// Reads and writes go straight to the editor; the form stores no document of its own.
		/// </summary>
		public CheckMateDocument Document
		{
			set
			{
				ladderEditor_.Document = value;
			}
			get
			{
				return ladderEditor_.Document;
			}
		}

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {                    
                case Keys.Delete:
                    if (LadderLogicWindow.CanCutOrDelete)
                    {
                        LadderLogicWindow.Delete();
                    }
                    // Delete is marked handled even when nothing can be deleted, so the focused
                    // child never receives it.
                    e.Handled = true;
                    break;
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }

        
        /// <summary>
        /// This comes from the control strip, not from the editor.
        /// </summary>
        public Cognex.Windows.Forms.Display Display
        {
            get
            { return ladderControls_.Display; }
        }

       

        private void OnCloseClick(object sender, System.EventArgs e)
        {            
            Close();
        }

        

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

       

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LadderLogicForm));
            this.tblForm_ = new System.Windows.Forms.TableLayoutPanel();
            this.customInlayPanel2 = new Cognex.Windows.Forms.CustomInlayPanel();
            this.ladderEditor_ = new Cognex.CheckMate.LadderLogicWindow();
            this.customInlayPanel1 = new Cognex.Windows.Forms.CustomInlayPanel();
            this.tblLadderControls_ = new System.Windows.Forms.TableLayoutPanel();
            this.ladderControls_ = new Cognex.CheckMate.LadderLogicControls();
            this.customMultiLineLcd1 = new Cognex.Windows.Forms.CustomMultilineLcd();
            this.tblForm_.SuspendLayout();
            this.customInlayPanel2.SuspendLayout();
            this.customInlayPanel1.SuspendLayout();
            this.tblLadderControls_.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblForm_
            // 
            resources.ApplyResources(this.tblForm_, "tblForm_");
            this.tblForm_.BackColor = System.Drawing.Color.Gray;
            this.tblForm_.Controls.Add(this.customInlayPanel2, 0, 0);
            this.tblForm_.Controls.Add(this.customInlayPanel1, 0, 1);
            this.tblForm_.Name = "tblForm_";
            // 
            // customInlayPanel2
            // 
            resources.ApplyResources(this.customInlayPanel2, "customInlayPanel2");
            this.customInlayPanel2.Controls.Add(this.ladderEditor_);
            this.customInlayPanel2.Name = "customInlayPanel2";
            // 
            // ladderEditor_
            // 
            this.ladderEditor_.Clipboard = null;
            resources.ApplyResources(this.ladderEditor_, "ladderEditor_");
            this.ladderEditor_.Document = null;
            this.ladderEditor_.IsBigLadderWindow = false;
            this.ladderEditor_.LadderCreateMode = Cognex.CheckMate.LadderCreateMode.None;
            this.ladderEditor_.Name = "ladderEditor_";
            this.ladderEditor_.ReadOnlyBackColor = System.Drawing.Color.Gray;
            this.ladderEditor_.SelectedItem = null;
            // 
            // customInlayPanel1
            // 
            resources.ApplyResources(this.customInlayPanel1, "customInlayPanel1");
            this.customInlayPanel1.Controls.Add(this.tblLadderControls_);
            this.customInlayPanel1.Name = "customInlayPanel1";
            // 
            // tblLadderControls_
            // 
            resources.ApplyResources(this.tblLadderControls_, "tblLadderControls_");
            this.tblLadderControls_.Controls.Add(this.ladderControls_, 1, 0);
            this.tblLadderControls_.Controls.Add(this.customMultiLineLcd1, 0, 0);
            this.tblLadderControls_.Name = "tblLadderControls_";
            // 
            // ladderControls_
            // 
            resources.ApplyResources(this.ladderControls_, "ladderControls_");
            this.ladderControls_.CustomButtonImage = null;
            this.ladderControls_.LadderLogicWindow = this.ladderEditor_;
            this.ladderControls_.Name = "ladderControls_";
            this.ladderControls_.CustomButtonClick += new System.EventHandler(this.OnCloseClick);
            // 
            // customMultiLineLcd1
            // 
            resources.ApplyResources(this.customMultiLineLcd1, "customMultiLineLcd1");
            this.customMultiLineLcd1.Name = "customMultiLineLcd1";
            // 
            // LadderLogicForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
            this.Controls.Add(this.tblForm_);
            this.MinimizeBox = false;
            this.Name = "LadderLogicForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.tblForm_.ResumeLayout(false);
            this.tblForm_.PerformLayout();
            this.customInlayPanel2.ResumeLayout(false);
            this.customInlayPanel1.ResumeLayout(false);
            this.customInlayPanel1.PerformLayout();
            this.tblLadderControls_.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

         
		
		[System.Runtime.CompilerServices.AccessedThroughProperty("LadderLogicWindow")]
		private LadderLogicWindow ladderEditor_;
		private LadderLogicControls ladderControls_;
		private TableLayoutPanel tblForm_;
		private Windows.Forms.CustomMultilineLcd customMultiLineLcd1;
		private Cognex.Windows.Forms.CustomInlayPanel customInlayPanel1;
		private TableLayoutPanel tblLadderControls_;
		private Cognex.Windows.Forms.CustomInlayPanel customInlayPanel2;

        public LadderLogicWindow LadderLogicWindow
        {
            get { return ladderEditor_; }
        }


    }
}
