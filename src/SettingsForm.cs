/*
 * Shows and edits user settings: a filmstrip frame limit for each of three resolution rows, plus
 * two startup check buttons. The constructor loads the values from Settings.Default and binds each
 * row's megabyte label to its up-down through sizeString. It then hides any row whose model list
 * has no model of the connected sensor's family, or hides rows 0 to 3 outright on the mainframe
 * platform. Only the OK handler writes values back and saves, so Cancel leaves the stored settings
 * unchanged. MaxFilmstripFrames lets other code look up the same per-row limit for a model name
 * without opening the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Cognex.Utilities;

using Cognex.VS03;
using Cognex.Windows.Forms;
using Label = System.Windows.Forms.Label;
using Cognex.CheckMate.Properties;


namespace Cognex.CheckMate
{
	public class SettingsForm : FormBase
	{
		private string[] LowResDevices;
		/// <summary>
		/// Static, so it is shared by all instances and by MaxFilmstripFrames, unlike the
		/// brand-dependent low and high lists that SetDevices fills.
		/// </summary>
		private static string[] MedResDevices = new string[] {"232", "252"};
		private string[] HighResDevices;
		/// <summary>
		/// First hex digit of the sensor's product identity; SetLabelsText keeps only model names
		/// that start with this character.
		/// </summary>
		private char checkerFamily_;
		private Sensor sensor_;

		private BindingController bindingController_;

		private System.ComponentModel.IContainer components;
		private Cognex.Windows.Forms.CustomInlayPanel inlay_;
		private Cognex.Windows.Forms.CustomPanel customPanel1;
		private CustomNumericUpDown updSizeLowRes_;
		private static string sizeString(CustomNumericUpDown upd, System.Drawing.Size imageSize)
		{
			// Frames times width times height divided by 2^20, one byte per pixel; for example,
			// 100 frames of 1000 by 1000 gives 95.4, which is inserted into the MaxFilmstripSizeMB
			// resource text.
			double sizeMB = (double)upd.Value * imageSize.Width * imageSize.Height / (1024.0 * 1024.0);
			return String.Format(CultureInfo.CurrentUICulture, Resources.MaxFilmstripSizeMB, sizeMB.ToString("F1", CultureInfo.CurrentUICulture));
		}
		private CustomMultilineLcd lcdText_;
		private TableLayoutPanel tblMain_;
		private Label lblImagesLowRes_;
		private Label lblApproxMBLowRes_;
		private TableLayoutPanel tblOKCancel_;
		private CustomButton cmdOK_;
		private CustomButton cmdCancel_;
		private TableLayoutPanel tblTop_;

		/// <summary>
		/// Each megabyte label follows its up-down's Value; the high row uses the connected
		/// sensor's image size, while the low and medium rows use fixed imager sizes.
		/// </summary>
		private void CreateBindings(BindingController bc)
		{
			bc.BindOneWayWithSourceOverride(lblApproxMBLowRes_, "Text", updSizeLowRes_, "Value",
				delegate
				{
					return sizeString(updSizeLowRes_, Sensor.KodakImagerSize);
				});

			bc.BindOneWayWithSourceOverride(lblApproxMBMediumRes_, "Text", updSizeMediumRes_, "Value",
				delegate
			{
				return sizeString(updSizeMediumRes_, Sensor.MicronHalfImagerSize);
			});


			bc.BindOneWayWithSourceOverride(lblApproxMBHighRes_, "Text", updSizeHighRes_, "Value",
				delegate
				{
					return sizeString(updSizeHighRes_, sensor_.ImageSize);
				});

		}

		public SettingsForm(Sensor sensor, RunnerPlatform platform)
		{
			InitializeComponent();
			sensor_ = sensor;
			// Fills the two instance lists before SetLabelsText reads them.
			SetDevices(out LowResDevices, out HighResDevices);

			int productIdentity = sensor.ProductIdentity;
			// Must be set before SetLabelsText runs, because that method compares against it.
			checkerFamily_ = productIdentity.ToString("X")[0];

			bindingController_ = new BindingController();
			// The bindings are created before the stored values are assigned below, so those
			// assignments change sources that are already bound.
			CreateBindings(bindingController_);
			updSizeLowRes_.Value = Settings.Default.MaxFilmstripFrames;
			updSizeMediumRes_.Value = Settings.Default.MaxFilmstripFramesMediumRes;
			updSizeHighRes_.Value = Settings.Default.MaxFilmstripFramesHighRes;
			chkAutoConnect_.Checked = Settings.Default.AutoConnectionEnabled;
            chkFullScreen_.Checked = Settings.Default.RestoreScreenMode;
			string lowResCheckers;
			string medResCheckers;
			string highResCheckers;
			// On the mainframe, the top text and all three frame rows are hidden and the model
			// labels stay unfilled; the startup rows remain visible.
			if (platform == RunnerPlatform.Mainframe)
			{
				HideRow(0);
				HideRow(1);
				HideRow(2);
				HideRow(3);
				return;
			}
			lowResCheckers = SetLabelsText(ref LowResDevices);
			lblLowResCheckers_.Text = lowResCheckers;
			// A row whose list has no model of this family is hidden.
			if(lblLowResCheckers_.Text.Length == 0)
				HideRow(1);
			medResCheckers = SetLabelsText(ref MedResDevices);
			lblMediumResCheckers_.Text = medResCheckers;
			if(lblMediumResCheckers_.Text.Length == 0)
				HideRow(2);
			highResCheckers = SetLabelsText(ref HighResDevices);
			lblHighResCheckers_.Text = highResCheckers;
			if(lblHighResCheckers_.Text.Length == 0)
				HideRow(3);
		}

		/// <summary>The checker models of the low- and high-resolution rows.</summary>
		private static void SetDevices(out string[] LowResDevices, out string[] HighResDevices)
		{
			// The Obnedor brand lists no 4G1 and no 4G7S.
			if (Brander.ActiveBrand != Brander.Names.Obnedor)
			{
				LowResDevices = new string[] { "200", "201", "202", "3G1", "4G1" };
				HighResDevices = new string[] { "272", "3G7", "4G7", "4G7X", "4G7S", "4G7C" };
			}
			else
			{
				LowResDevices = new string[] { "200", "201", "202", "3G1" };
				HighResDevices = new string[] { "272", "3G7", "4G7", "4G7X", "4G7C" };
			}
		}

		/// <summary>The filmstrip frame limit of the row that lists a checker model; the low-resolution row's for a model listed in none.</summary>
		internal static int MaxFilmstripFrames(string model)
		{
			string[] lowRes, highRes;
			SetDevices(out lowRes, out highRes);
			// The high list is checked first, then the medium list; a model in neither list falls
			// back to the low-resolution limit.
			if (Array.IndexOf(highRes, model) >= 0)
				return Settings.Default.MaxFilmstripFramesHighRes;
			return Array.IndexOf(MedResDevices, model) >= 0 ? Settings.Default.MaxFilmstripFramesMediumRes : Settings.Default.MaxFilmstripFrames;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// 
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The binding controller is released before the designer components.
				if (bindingController_ != null)
				{
					bindingController_.Dispose();
				}
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Joins the matching names as "a, b", trims the trailing separator and wraps the result in
		/// parentheses; with family '2', the low list {200, 201, 202, 3G1, 4G1} gives "(200, 201,
		/// 202)". With no match it returns an empty string.
		/// </summary>
		string SetLabelsText(ref string[] checkerStrs)
		{
			string csDevice = "";
			string sCheckers = "";
			foreach(string s in checkerStrs)
			{
				csDevice = s;
				if(csDevice[0] == checkerFamily_)
					sCheckers += csDevice + ", ";
			}
			if(sCheckers.Length > 0)
			{
				sCheckers = sCheckers.Remove(sCheckers.Length-2, 2);
				sCheckers = "(" + sCheckers + ")";
			}
			return sCheckers;
		}

		/// <summary>
		/// Hides every control in the given row of tblMain_, column by column, and skips empty
		/// cells.
		/// </summary>
		void HideRow(int row)
		{
			for(int i = 0; i < tblMain_.ColumnCount; i++)
			{
				Control item = tblMain_.GetControlFromPosition(i, row);
				if(item != null)
					item.Visible = false;
			}
		}
		private Label lblApproxMBMediumRes_;
		private Label lblApproxMBHighRes_;
		private TableLayoutPanel tblStartupConnection_;
		private CustomMultilineLcd lcdStartupConnection;
		private Label lblAutoConnect_;
		private Label lblFullScreen_;
		private CustomCheckButton chkAutoConnect_;
		private CustomCheckButton chkFullScreen_;
		private Cognex.Windows.Forms.CustomNumericUpDown updSizeMediumRes_;
		private Cognex.Windows.Forms.CustomNumericUpDown updSizeHighRes_;
		private Label lblLowResCheckers_;
		private Label lblMediumResCheckers_;
		private Label lblHighResCheckers_;
		private Label lblImagesMediumRes_;
		private Label lblImagesHighRes_;

		/// <summary>
		/// Runs only on OK, and the button's DialogResult closes the dialog. Up-down values are
		/// cast to int before storing, and Save persists all five settings together.
		/// </summary>
		private void OnOKClicked(object sender, EventArgs e)
		{
			Settings.Default.MaxFilmstripFrames = (int)updSizeLowRes_.Value;
			Settings.Default.MaxFilmstripFramesMediumRes = (int)updSizeMediumRes_.Value;
			Settings.Default.MaxFilmstripFramesHighRes = (int)updSizeHighRes_.Value;
			Settings.Default.AutoConnectionEnabled = chkAutoConnect_.Checked;
			Settings.Default.RestoreScreenMode = chkFullScreen_.Checked;
			Settings.Default.Save();
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
			this.inlay_ = new Cognex.Windows.Forms.CustomInlayPanel();
			this.customPanel1 = new Cognex.Windows.Forms.CustomPanel();
			this.tblMain_ = new System.Windows.Forms.TableLayoutPanel();
			this.chkAutoConnect_ = new Cognex.Windows.Forms.CustomCheckButton();
			this.chkFullScreen_ = new Cognex.Windows.Forms.CustomCheckButton();
			this.tblStartupConnection_ = new System.Windows.Forms.TableLayoutPanel();
			this.lcdStartupConnection = new CustomMultilineLcd();
			this.tblTop_ = new System.Windows.Forms.TableLayoutPanel();
			this.lcdText_ = new Cognex.Windows.Forms.CustomMultilineLcd();
			this.updSizeLowRes_ = new Cognex.Windows.Forms.CustomNumericUpDown();
			this.lblImagesLowRes_ = new System.Windows.Forms.Label();
			this.lblApproxMBLowRes_ = new System.Windows.Forms.Label();
			this.tblOKCancel_ = new System.Windows.Forms.TableLayoutPanel();
			this.cmdOK_ = new Cognex.Windows.Forms.CustomButton();
			this.cmdCancel_ = new Cognex.Windows.Forms.CustomButton();
			this.lblLowResCheckers_ = new System.Windows.Forms.Label();
			this.lblMediumResCheckers_ = new System.Windows.Forms.Label();
			this.lblHighResCheckers_ = new System.Windows.Forms.Label();
			this.lblAutoConnect_ = new System.Windows.Forms.Label();
			this.lblFullScreen_ = new System.Windows.Forms.Label();
			this.lblImagesMediumRes_ = new System.Windows.Forms.Label();
			this.lblImagesHighRes_ = new System.Windows.Forms.Label();
			this.updSizeMediumRes_ = new Cognex.Windows.Forms.CustomNumericUpDown();
			this.updSizeHighRes_ = new Cognex.Windows.Forms.CustomNumericUpDown();
			this.lblApproxMBMediumRes_ = new System.Windows.Forms.Label();
			this.lblApproxMBHighRes_ = new System.Windows.Forms.Label();
			this.inlay_.SuspendLayout();
			this.customPanel1.SuspendLayout();
			this.tblMain_.SuspendLayout();
			this.tblStartupConnection_.SuspendLayout();
			this.tblTop_.SuspendLayout();
			this.updSizeLowRes_.BeginInit();
			this.tblOKCancel_.SuspendLayout();
			this.updSizeMediumRes_.BeginInit();
			this.updSizeHighRes_.BeginInit();
			this.SuspendLayout();
			// 
			// inlay_
			// 
			resources.ApplyResources(this.inlay_, "inlay_");
			this.inlay_.Controls.Add(this.customPanel1);
			this.inlay_.Name = "inlay_";
			// 
			// customPanel1
			// 
			resources.ApplyResources(this.customPanel1, "customPanel1");
			this.customPanel1.Controls.Add(this.tblMain_);
			this.customPanel1.InsetDepth = 0F;
			this.customPanel1.Name = "customPanel1";
			// 
			// tblMain_
			// 
			resources.ApplyResources(this.tblMain_, "tblMain_");
			this.tblMain_.BackColor = System.Drawing.Color.Transparent;
			this.tblMain_.Controls.Add(this.chkAutoConnect_, 2, 5);
			this.tblMain_.Controls.Add(this.chkFullScreen_, 2, 6);
			this.tblMain_.Controls.Add(this.tblStartupConnection_, 0, 4);
			this.tblMain_.Controls.Add(this.tblTop_, 0, 0);
			this.tblMain_.Controls.Add(this.updSizeLowRes_, 2, 1);
			this.tblMain_.Controls.Add(this.lblImagesLowRes_, 0, 1);
			this.tblMain_.Controls.Add(this.lblApproxMBLowRes_, 3, 1);
			this.tblMain_.Controls.Add(this.tblOKCancel_, 0, 7);
			this.tblMain_.Controls.Add(this.lblLowResCheckers_, 1, 1);
			this.tblMain_.Controls.Add(this.lblMediumResCheckers_, 1, 2);
			this.tblMain_.Controls.Add(this.lblHighResCheckers_, 1, 3);
			this.tblMain_.Controls.Add(this.lblAutoConnect_, 0, 5);
			this.tblMain_.Controls.Add(this.lblFullScreen_, 0, 6);
			this.tblMain_.Controls.Add(this.lblImagesMediumRes_, 0, 2);
			this.tblMain_.Controls.Add(this.lblImagesHighRes_, 0, 3);
			this.tblMain_.Controls.Add(this.updSizeMediumRes_, 2, 2);
			this.tblMain_.Controls.Add(this.updSizeHighRes_, 2, 3);
			this.tblMain_.Controls.Add(this.lblApproxMBMediumRes_, 3, 2);
			this.tblMain_.Controls.Add(this.lblApproxMBHighRes_, 3, 3);
			this.tblMain_.Name = "tblMain_";
			// 
			// chkAutoConnect_
			// 
			resources.ApplyResources(this.chkAutoConnect_, "chkAutoConnect_");
			this.chkAutoConnect_.Name = "chkAutoConnect_";
			this.chkAutoConnect_.UseVisualStyleBackColor = true;
			// 
			// chkFullScreen_
			// 
			resources.ApplyResources(this.chkFullScreen_, "chkFullScreen_");
			this.chkFullScreen_.Name = "chkFullScreen_";
			this.chkFullScreen_.UseVisualStyleBackColor = true;
			// 
			// tblStartupConnection_
			// 
			resources.ApplyResources(this.tblStartupConnection_, "tblStartupConnection_");
			this.tblMain_.SetColumnSpan(this.tblStartupConnection_, 4);
			this.tblStartupConnection_.Controls.Add(this.lcdStartupConnection, 0, 0);
			this.tblStartupConnection_.Name = "tblStartupConnection_";
			// 
			// lcdStartupConnection
			// 
			resources.ApplyResources(this.lcdStartupConnection, "lcdStartupConnection");
			this.lcdStartupConnection.Name = "lcdStartupConnection";
			// 
			// tblTop_
			// 
			resources.ApplyResources(this.tblTop_, "tblTop_");
			this.tblMain_.SetColumnSpan(this.tblTop_, 4);
			this.tblTop_.Controls.Add(this.lcdText_, 0, 0);
			this.tblTop_.Name = "tblTop_";
			// 
			// lcdText_
			// 
			resources.ApplyResources(this.lcdText_, "lcdText_");
			this.lcdText_.Name = "lcdText_";
			// 
			// updSizeLowRes_
			// 
			this.updSizeLowRes_.Increment = 1;
			resources.ApplyResources(this.updSizeLowRes_, "updSizeLowRes_");
			this.updSizeLowRes_.Maximum = 10000;
			this.updSizeLowRes_.Minimum = 100;
			this.updSizeLowRes_.Name = "updSizeLowRes_";
			this.updSizeLowRes_.Tag = "";
			this.updSizeLowRes_.ValidationMessageBox = true;
			this.updSizeLowRes_.Value = 100;
			// 
			// lblImagesLowRes_
			// 
			resources.ApplyResources(this.lblImagesLowRes_, "lblImagesLowRes_");
			this.lblImagesLowRes_.Name = "lblImagesLowRes_";
			// 
			// lblApproxMBLowRes_
			// 
			resources.ApplyResources(this.lblApproxMBLowRes_, "lblApproxMBLowRes_");
			this.lblApproxMBLowRes_.Name = "lblApproxMBLowRes_";
			// 
			// tblOKCancel_
			// 
			resources.ApplyResources(this.tblOKCancel_, "tblOKCancel_");
			this.tblOKCancel_.BackColor = System.Drawing.Color.Transparent;
			this.tblMain_.SetColumnSpan(this.tblOKCancel_, 4);
			this.tblOKCancel_.Controls.Add(this.cmdOK_, 0, 0);
			this.tblOKCancel_.Controls.Add(this.cmdCancel_, 1, 0);
			this.tblOKCancel_.Name = "tblOKCancel_";
			// 
			// cmdOK_
			// 
			resources.ApplyResources(this.cmdOK_, "cmdOK_");
			this.cmdOK_.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK_.Name = "cmdOK_";
			this.cmdOK_.UseVisualStyleBackColor = true;
			this.cmdOK_.Click += new System.EventHandler(this.OnOKClicked);
			// 
			// cmdCancel_
			// 
			resources.ApplyResources(this.cmdCancel_, "cmdCancel_");
			this.cmdCancel_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel_.Name = "cmdCancel_";
			this.cmdCancel_.UseVisualStyleBackColor = true;
			// 
			// lblLowResCheckers_
			// 
			resources.ApplyResources(this.lblLowResCheckers_, "lblLowResCheckers_");
			this.lblLowResCheckers_.Name = "lblLowResCheckers_";
			// 
			// lblMediumResCheckers_
			// 
			resources.ApplyResources(this.lblMediumResCheckers_, "lblMediumResCheckers_");
			this.lblMediumResCheckers_.Name = "lblMediumResCheckers_";
			// 
			// lblHighResCheckers_
			// 
			resources.ApplyResources(this.lblHighResCheckers_, "lblHighResCheckers_");
			this.lblHighResCheckers_.Name = "lblHighResCheckers_";
			// 
			// lblAutoConnect_
			// 
			resources.ApplyResources(this.lblAutoConnect_, "lblAutoConnect_");
			this.tblMain_.SetColumnSpan(this.lblAutoConnect_, 2);
			this.lblAutoConnect_.Name = "lblAutoConnect_";
			// 
			// lblFullScreen_
			// 
			resources.ApplyResources(this.lblFullScreen_, "lblFullScreen_");
			this.tblMain_.SetColumnSpan(this.lblFullScreen_, 2);
			this.lblFullScreen_.Name = "lblFullScreen_";
			// 
			// lblImagesMediumRes_
			// 
			resources.ApplyResources(this.lblImagesMediumRes_, "lblImagesMediumRes_");
			this.lblImagesMediumRes_.Name = "lblImagesMediumRes_";
			// 
			// lblImagesHighRes_
			// 
			resources.ApplyResources(this.lblImagesHighRes_, "lblImagesHighRes_");
			this.lblImagesHighRes_.Name = "lblImagesHighRes_";
			// 
			// updSizeMediumRes_
			// 
			this.updSizeMediumRes_.Increment = 1;
			resources.ApplyResources(this.updSizeMediumRes_, "updSizeMediumRes_");
			this.updSizeMediumRes_.Maximum = 5000;
			this.updSizeMediumRes_.Minimum = 15;
			this.updSizeMediumRes_.Name = "updSizeMediumRes_";
			this.updSizeMediumRes_.ValidationMessageBox = true;
			this.updSizeMediumRes_.Value = 15;
			// 
			// updSizeHighRes_
			// 
			this.updSizeHighRes_.Increment = 1;
			resources.ApplyResources(this.updSizeHighRes_, "updSizeHighRes_");
			this.updSizeHighRes_.Maximum = 1250;
			this.updSizeHighRes_.Minimum = 5;
			this.updSizeHighRes_.Name = "updSizeHighRes_";
			this.updSizeHighRes_.ValidationMessageBox = true;
			this.updSizeHighRes_.Value = 5;
			// 
			// lblApproxMBMediumRes_
			// 
			resources.ApplyResources(this.lblApproxMBMediumRes_, "lblApproxMBMediumRes_");
			this.lblApproxMBMediumRes_.Name = "lblApproxMBMediumRes_";
			// 
			// lblApproxMBHighRes_
			// 
			resources.ApplyResources(this.lblApproxMBHighRes_, "lblApproxMBHighRes_");
			this.lblApproxMBHighRes_.Name = "lblApproxMBHighRes_";
			// 
			// SettingsForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
			this.Controls.Add(this.inlay_);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsForm";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.inlay_.ResumeLayout(false);
			this.inlay_.PerformLayout();
			this.customPanel1.ResumeLayout(false);
			this.customPanel1.PerformLayout();
			this.tblMain_.ResumeLayout(false);
			this.tblMain_.PerformLayout();
			this.tblStartupConnection_.ResumeLayout(false);
			this.tblStartupConnection_.PerformLayout();
			this.tblTop_.ResumeLayout(false);
			this.tblTop_.PerformLayout();
			this.updSizeLowRes_.EndInit();
			this.tblOKCancel_.ResumeLayout(false);
			this.tblOKCancel_.PerformLayout();
			this.updSizeMediumRes_.EndInit();
			this.updSizeHighRes_.EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
