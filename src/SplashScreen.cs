/*
 * Splash window that takes its background and client size from the active brand's image and fills
 * the version label with the running assembly's file version.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Reflection;

namespace Cognex.CheckMate
{
	/// <summary>
	/// The splash screen
	/// </summary>
	public class SplashScreen : Cognex.Windows.Forms.FormBase
	{
		#region Constructors

		public SplashScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Image backgroundImage = Brander.SplashScreenImage;
			// With no brand image, the form keeps its designer size and the version label keeps
			// its resource text.
			if (backgroundImage == null)
			{
				return;
			}
            BackgroundImage = Brander.SplashScreenImage;
			ClientSize = BackgroundImage.Size;
			object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true);
			// Expects the assembly to carry a file version attribute; only Major and Minor are
			// shown, followed by a fixed suffix.
			string version = ((AssemblyFileVersionAttribute)attributes[0]).Version;
			Version ver = new Version(version);
			string buildVersion = string.Format(CultureInfo.CurrentUICulture, "{0}.{1}", ver.Major, ver.Minor);
			buildVersion = buildVersion + " SR1";
			// The label's resource text serves as the format string, with {0} replaced by the
			// built version.
			lblVersion_.Text = string.Format(CultureInfo.CurrentUICulture, lblVersion_.Text, buildVersion);
		}

		#endregion

		#region Overrides

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashScreen));
			this.lblVersion_ = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblVersion_
			// 
			resources.ApplyResources(this.lblVersion_, "lblVersion_");
			this.lblVersion_.BackColor = System.Drawing.Color.Transparent;
			this.lblVersion_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
			this.lblVersion_.Name = "lblVersion_";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
			this.label1.Name = "label1";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblVersion_, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// SplashScreen
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.White;
			this.ControlBox = false;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SplashScreen";
			this.ShowInTaskbar = false;
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private System.Windows.Forms.Label lblVersion_;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.ComponentModel.Container components;
	}
}
