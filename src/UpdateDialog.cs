/*
 * Lets the user pick an .svr update package and start it. Browse opens a file dialog filtered to
 * *.svr in the platform's remembered folder. On OK it shows the chosen path and stores that file's
 * folder back in platform_.OpenFileInitDir. Update is enabled only while the read-only path box is
 * non-empty. It starts the file through the shell only if the file exists and is not a directory,
 * then exits the application.
 */
using System;
using Cognex.Utilities;

using Cognex.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cognex.CheckMate
{
	public class UpdateDialog : FormBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private CustomButton btnBrowse_;
		private CustomButton btnUpdate_;
		private CustomButton btnCancel_;
		private CustomTextBox txtDirectory_;
		private CustomPanel panel_;
		private System.Windows.Forms.TableLayoutPanel tableBrowse_;
		private System.Windows.Forms.TableLayoutPanel tableButtons_;
		private CustomMultilineLcd lcdUpgrade_;
		private System.Windows.Forms.OpenFileDialog openFileDialog_;
		private Platform platform_;

		public UpdateDialog(Platform platform)
		{
			platform_ = platform;
			// Required designer support
			InitializeComponent();

			// The box first holds a folder; File.Exists is false for a folder, so Update starts
			// nothing until a file has been browsed.
			txtDirectory_.Text = platform.OpenFileInitDir;
			openFileDialog_.InitialDirectory = platform_.OpenFileInitDir;
			openFileDialog_.Filter = "SVR Files (*.svr)|*.svr";
			openFileDialog_.ShowHelp = false;
		}

		private void OnBrowseClick(object sender, EventArgs e)
		{
			openFileDialog_.InitialDirectory = platform_.OpenFileInitDir;
			if (DialogResult.OK == openFileDialog_.ShowDialog())
			{
				txtDirectory_.Text = openFileDialog_.FileName;
				platform_.OpenFileInitDir = System.IO.Path.GetDirectoryName(openFileDialog_.FileName);
			}
		}

		/// <summary>
		/// Since btnUpdate_ carries DialogResult.OK, the dialog closes after this handler even when
		/// nothing was started. IOException is ignored silently.
		/// </summary>
		private void OnUpdateClick(object sender, EventArgs e)
		{
			try
			{
				if (System.IO.File.Exists(txtDirectory_.Text))
				{
					System.IO.FileAttributes attr =
						System.IO.File.GetAttributes(txtDirectory_.Text);

					if ((attr & System.IO.FileAttributes.Directory) != System.IO.FileAttributes.Directory)
					{
						System.Diagnostics.Process updateProcess = new System.Diagnostics.Process();
						updateProcess.StartInfo.FileName = txtDirectory_.Text;
						// With UseShellExecute true, the file is started through its file
						// association rather than directly as a process.
						updateProcess.StartInfo.UseShellExecute = true;
						updateProcess.Start();
						// Runs only after Start returned, so a start that throws leaves the
						// application running.
						Application.Exit();
					}
				}
			}
			catch (System.IO.IOException)
			{
			}
			catch (System.ComponentModel.Win32Exception ex)
			{
				// The package is not a program this system can start (e.g. under Mono off Windows).
				MessageBox.Show(Properties.Resources.OperationFailed + " " + ex.Message);
			}
		}

		private void OnDirectoryTextChanged(object sender, EventArgs e)
		{
			btnUpdate_.Enabled = !string.IsNullOrEmpty(txtDirectory_.Text);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateDialog));
			this.btnBrowse_ = new Cognex.Windows.Forms.CustomButton();
			this.btnUpdate_ = new Cognex.Windows.Forms.CustomButton();
			this.btnCancel_ = new Cognex.Windows.Forms.CustomButton();
			this.panel_ = new Cognex.Windows.Forms.CustomPanel();
			this.tableBrowse_ = new System.Windows.Forms.TableLayoutPanel();
			this.lcdUpgrade_ = new Cognex.Windows.Forms.CustomMultilineLcd();
			this.txtDirectory_ = new CustomTextBox();
			this.tableButtons_ = new System.Windows.Forms.TableLayoutPanel();
			this.openFileDialog_ = new System.Windows.Forms.OpenFileDialog();
			this.panel_.SuspendLayout();
			this.tableBrowse_.SuspendLayout();
			this.tableButtons_.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnBrowse_
			// 
			resources.ApplyResources(this.btnBrowse_, "btnBrowse_");
			this.btnBrowse_.Name = "btnBrowse_";
			this.btnBrowse_.UseVisualStyleBackColor = true;
			this.btnBrowse_.Click += new System.EventHandler(this.OnBrowseClick);
			// 
			// btnUpdate_
			// 
			resources.ApplyResources(this.btnUpdate_, "btnUpdate_");
			this.btnUpdate_.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUpdate_.Name = "btnUpdate_";
			this.btnUpdate_.UseVisualStyleBackColor = true;
			this.btnUpdate_.Click += new System.EventHandler(this.OnUpdateClick);
			// 
			// btnCancel_
			// 
			resources.ApplyResources(this.btnCancel_, "btnCancel_");
			this.btnCancel_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel_.Name = "btnCancel_";
			this.btnCancel_.UseVisualStyleBackColor = true;
			// 
			// panel_
			// 
			resources.ApplyResources(this.panel_, "panel_");
			this.panel_.Controls.Add(this.tableBrowse_);
			this.panel_.Controls.Add(this.tableButtons_);
			this.panel_.InsetDepth = 0F;
			this.panel_.Name = "panel_";
			// 
			// tableBrowse_
			// 
			resources.ApplyResources(this.tableBrowse_, "tableBrowse_");
			this.tableBrowse_.Controls.Add(this.lcdUpgrade_, 0, 0);
			this.tableBrowse_.Controls.Add(this.btnBrowse_, 1, 1);
			this.tableBrowse_.Controls.Add(this.txtDirectory_, 0, 1);
			this.tableBrowse_.Name = "tableBrowse_";
			// 
			// lcdUpgrade_
			// 
			resources.ApplyResources(this.lcdUpgrade_, "lcdUpgrade_");
			this.tableBrowse_.SetColumnSpan(this.lcdUpgrade_, 2);
			this.lcdUpgrade_.Name = "lcdUpgrade_";
			// 
			// txtDirectory_
			// 
			resources.ApplyResources(this.txtDirectory_, "txtDirectory_");
			this.txtDirectory_.Name = "txtDirectory_";
			this.txtDirectory_.ReadOnly = true;
			this.txtDirectory_.TextChanged += new System.EventHandler(this.OnDirectoryTextChanged);
			// 
			// tableButtons_
			// 
			resources.ApplyResources(this.tableButtons_, "tableButtons_");
			this.tableButtons_.Controls.Add(this.btnCancel_, 1, 0);
			this.tableButtons_.Controls.Add(this.btnUpdate_, 0, 0);
			this.tableButtons_.Name = "tableButtons_";
			// 
			// openFileDialog_
			// 
			this.openFileDialog_.FileName = "openFileDialog1";
			// 
			// UpdateDialog
			// 
			this.AcceptButton = this.btnUpdate_;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
			this.CancelButton = this.btnCancel_;
			this.ControlBox = false;
			this.Controls.Add(this.panel_);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdateDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel_.ResumeLayout(false);
			this.panel_.PerformLayout();
			this.tableBrowse_.ResumeLayout(false);
			this.tableBrowse_.PerformLayout();
			this.tableButtons_.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
