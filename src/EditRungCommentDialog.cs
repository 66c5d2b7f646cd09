/*
 * Dialog with a label above a text box and OK and Cancel buttons that set DialogResult; the form's
 * accept and cancel buttons tie Enter and Escape to them, and Comment reads and writes the text
 * box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Cognex.Windows.Forms;
using Label = System.Windows.Forms.Label;

namespace Cognex.CheckMate 
{
	public class EditRungCommentDialog : FormBase 
	{
		private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private Cognex.Windows.Forms.CustomButton buttonCancel_;
        private Cognex.Windows.Forms.CustomButton buttonOK_;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox textBox1;
        private Label label1;
        private CustomPanel customPanel1;

		public EditRungCommentDialog() 
		{
			InitializeComponent ();
		}

		/// <summary>
		/// Setting the text also selects all of it, so typing replaces the old comment at once.
		/// </summary>
		public String Comment
		{
			get { return textBox1.Text;}
			set
			{
				textBox1.Text = value;
				textBox1.SelectAll();
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditRungCommentDialog));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel_ = new Cognex.Windows.Forms.CustomButton();
            this.buttonOK_ = new Cognex.Windows.Forms.CustomButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.customPanel1 = new Cognex.Windows.Forms.CustomPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.buttonCancel_);
            this.flowLayoutPanel1.Controls.Add(this.buttonOK_);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // buttonCancel_
            // 
            resources.ApplyResources(this.buttonCancel_, "buttonCancel_");
            this.buttonCancel_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel_.Name = "buttonCancel_";
            this.buttonCancel_.UseVisualStyleBackColor = true;
            // 
            // buttonOK_
            // 
            resources.ApplyResources(this.buttonOK_, "buttonOK_");
            this.buttonOK_.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK_.Name = "buttonOK_";
            this.buttonOK_.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Controls.Add(this.tableLayoutPanel1);
            this.customPanel1.Controls.Add(this.flowLayoutPanel1);
            this.customPanel1.InsetDepth = 0F;
            this.customPanel1.Name = "customPanel1";
            // 
            // EditRungCommentDialog
            // 
            this.AcceptButton = this.buttonOK_;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
            this.CancelButton = this.buttonCancel_;
            this.Controls.Add(this.customPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditRungCommentDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
