/*
 * Edits the ID range and rollover flag of an FtpFilenameConfig that the caller shares with the
 * dialog. The constructor loads the values into two spin boxes and a check box. OK writes them
 * back in place only if the last value is greater than the first. Cancel closes through
 * CancelButton and leaves the config unchanged.
 */
using System;
using System.Windows.Forms;

using Cognex.Windows.Forms;
using Cognex.VS03;

namespace Cognex.CheckMate
{
	/// <summary>
	/// Edits the ID counter of an FTP file name: its first and last value, and whether it rolls over
	/// to the first value or stops FTP after the last. The config is written only on OK.
	/// </summary>
	public class FTPIDDialog : FormBase
	{
		private System.ComponentModel.IContainer components = null;
		private FtpFilenameConfig config_;

		public FTPIDDialog(FtpFilenameConfig config)
		{
			InitializeComponent();
			config_ = config;
			// Negative stored values are shown as 0, because a spin box's default Minimum is 0.
			updMin_.Value = Math.Max(config.idMin, 0);
			updMax_.Value = Math.Max(config.idMax, 0);
			chkWrap_.Checked = config.wrap;
			btnOK_.Click += new EventHandler(OnOKClicked);
		}

		private void OnOKClicked(object sender, EventArgs e)
		{
			// The counter must count up at least once.
			if (updMax_.Value <= updMin_.Value)
			{
				MessageBox.Show(CheckMate.Properties.Resources.FTPMaxMustBeGreater,
					CheckMate.Properties.Resources.InputError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// The OK button has no DialogResult of its own, so None keeps the dialog open for
				// correction.
				this.DialogResult = DialogResult.None;
				return;
			}
			// These casts cannot overflow because both boxes are limited to 0..999999.
			config_.idMin = (int)updMin_.Value;
			config_.idMax = (int)updMax_.Value;
			config_.wrap = chkWrap_.Checked;
			// For example, first 5 and last 5 is rejected, while 5 and 6 is stored.
			this.DialogResult = DialogResult.OK;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTPIDDialog));
			this.customPanel1 = new Cognex.Windows.Forms.CustomPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblMin_ = new System.Windows.Forms.Label();
			this.updMin_ = new System.Windows.Forms.NumericUpDown();
			this.lblMax_ = new System.Windows.Forms.Label();
			this.updMax_ = new System.Windows.Forms.NumericUpDown();
			this.chkWrap_ = new Cognex.Windows.Forms.CustomCheckBox();
			this.btnOK_ = new Cognex.Windows.Forms.CustomButton();
			this.btnCancel_ = new Cognex.Windows.Forms.CustomButton();
			this.customPanel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updMin_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.updMax_)).BeginInit();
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
			this.tableLayoutPanel1.Controls.Add(this.lblMin_, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.updMin_, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblMax_, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.updMax_, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.chkWrap_, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.btnOK_, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.btnCancel_, 1, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// lblMin_
			// 
			resources.ApplyResources(this.lblMin_, "lblMin_");
			this.lblMin_.Name = "lblMin_";
			// 
			// updMin_
			// 
			resources.ApplyResources(this.updMin_, "updMin_");
			this.updMin_.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			this.updMin_.Name = "updMin_";
			// 
			// lblMax_
			// 
			resources.ApplyResources(this.lblMax_, "lblMax_");
			this.lblMax_.Name = "lblMax_";
			// 
			// updMax_
			// 
			resources.ApplyResources(this.updMax_, "updMax_");
			this.updMax_.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			this.updMax_.Name = "updMax_";
			// 
			// chkWrap_
			// 
			resources.ApplyResources(this.chkWrap_, "chkWrap_");
			this.chkWrap_.Name = "chkWrap_";
			this.chkWrap_.UseVisualStyleBackColor = true;
			// 
			// btnOK_
			// 
			resources.ApplyResources(this.btnOK_, "btnOK_");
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
			// FTPIDDialog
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
			this.Name = "FTPIDDialog";
			this.ShowInTaskbar = false;
			this.customPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.updMin_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.updMax_)).EndInit();
			this.ResumeLayout(false);
		}

		private Cognex.Windows.Forms.CustomPanel customPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblMin_;
		private System.Windows.Forms.NumericUpDown updMin_;
		private System.Windows.Forms.Label lblMax_;
		private System.Windows.Forms.NumericUpDown updMax_;
		private Cognex.Windows.Forms.CustomCheckBox chkWrap_;
		private Cognex.Windows.Forms.CustomButton btnOK_;
		private Cognex.Windows.Forms.CustomButton btnCancel_;
	}
}
