/*
 * Edits a StringBuilder owned by the caller. The constructor copies the builder's text into the
 * box, and OK replaces the builder's content with the box text. Cancel leaves the builder
 * untouched, so the caller reads the result from its own builder.
 */
using System;
using System.Text;

using Cognex.Windows.Forms;

namespace Cognex.CheckMate
{
	/// <summary>
	/// Asks for the text of a user-defined FTP file-name field. On OK the text is put into the
	/// caller's StringBuilder; Cancel leaves it as it was.
	/// </summary>
	public class UserDefinedStringDialog : FormBase
	{
		private System.ComponentModel.IContainer components = null;
		private StringBuilder text_;

		public UserDefinedStringDialog(StringBuilder text)
		{
			InitializeComponent();
			text_ = text;
			txtString_.Text = text.ToString();
			btnOK_.Click += new EventHandler(OnOKClicked);
		}

		/// <summary>The text above the box, by default the FTP file-name field's.</summary>
		public string Prompt
		{
			get { return label1.Text; }
			// Setting Prompt replaces the label text that was loaded from resources.
			set { label1.Text = value; }
		}

		private void OnOKClicked(object sender, EventArgs e)
		{
			// Clearing Length first makes OK replace the text rather than append to it. For
			// example, "ab" with "xyz" typed in the box becomes "xyz", not "abxyz".
			text_.Length = 0;
			text_.Append(txtString_.Text);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefinedStringDialog));
			this.customPanel1 = new Cognex.Windows.Forms.CustomPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.txtString_ = new System.Windows.Forms.TextBox();
			this.btnOK_ = new Cognex.Windows.Forms.CustomButton();
			this.btnCancel_ = new Cognex.Windows.Forms.CustomButton();
			this.customPanel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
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
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtString_, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnOK_, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.btnCancel_, 1, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
			this.label1.Name = "label1";
			// 
			// txtString_
			// 
			resources.ApplyResources(this.txtString_, "txtString_");
			this.tableLayoutPanel1.SetColumnSpan(this.txtString_, 2);
			this.txtString_.Name = "txtString_";
			// 
			// btnOK_
			// 
			resources.ApplyResources(this.btnOK_, "btnOK_");
			this.btnOK_.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK_.Name = "btnOK_";
			this.btnOK_.UseVisualStyleBackColor = true;
			// 
			// btnCancel_
			// 
			resources.ApplyResources(this.btnCancel_, "btnCancel_");
			this.btnCancel_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel_.Name = "btnCancel_";
			this.btnCancel_.UseVisualStyleBackColor = true;
			// 
			// UserDefinedStringDialog
			// 
			this.AcceptButton = this.btnOK_;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
			this.CancelButton = this.btnCancel_;
			this.Controls.Add(this.customPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserDefinedStringDialog";
			this.ShowInTaskbar = false;
			this.customPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private Cognex.Windows.Forms.CustomPanel customPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtString_;
		private Cognex.Windows.Forms.CustomButton btnOK_;
		private Cognex.Windows.Forms.CustomButton btnCancel_;
	}
}
