/*
 * Dialog for viewing and changing the IP settings of the adapter whose description contains "RDC
 * PCI Fast Ethernet Adapter". The constructor reads the settings through NetworkSettings. If the
 * adapter reports DHCP off and no address, it falls back to the registry values. It then hands the
 * values to a NetworkSettingsPageController, together with the DHCP check box and the three
 * address controls. A network-availability handler keeps ipConfig_ and the controls in step and
 * enables editing only while the network is up. Apply either sets static values or switches to
 * DHCP, and closes with OK only if that change succeeds.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cognex.Windows.Forms;
using Cognex.VS03;
using System.Net;
using System.Net.NetworkInformation;


namespace Cognex.CheckMate
{
	public class SensorViewNetworkSettingsDialog : FormBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private CustomPanel panel_;
		private System.Windows.Forms.TableLayoutPanel tableLayout_;
		private CustomCheckBox cbDHCP_;
		private Cognex.Windows.Forms.Label label1;
		private Cognex.Windows.Forms.Label label2;
		private Cognex.Windows.Forms.Label label3;
		private CustomButton btnApply_;
		private CustomButton btnCancel_;
		private TableLayoutPanel tblApplyCancel_;
		private IPAddressControl ipAddress_;
		private IPAddressControl ipSubnetMask_;
		private IPAddressControl ipGateway_;

		/// <summary>
		/// Index passed to every NetworkSettings call. It is readonly and not assigned in the
		/// constructor, so it holds 0, the first IP-enabled adapter in NetworkSettings' count.
		/// </summary>
		private readonly int netInterfaceID;
		private NetworkSettingsPageController controller_;

		// Save network settings when network connected, load settings when network dicconnected
		private NetworkSettings netSettings_;
		private IPConfig ipConfig_;
		/// <summary>
		/// Set from the matching adapter's status during construction and stays false if no adapter
		/// matches; it is read only in the constructor.
		/// </summary>
		private bool NetworkConnectionOK_;

		public SensorViewNetworkSettingsDialog()
		{
			netSettings_ = new NetworkSettings();

			InitializeComponent();

			// Subscribed here and removed in UnsubscribeFromExternalEvents.
			NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(AvailabilityChanged);
			

			NetworkInterface[] Interfaces = NetworkInterface.GetAllNetworkInterfaces();
			foreach (NetworkInterface Interface in Interfaces)
			{
				if (Interface.Description.Contains("RDC PCI Fast Ethernet Adapter"))
				{
					// Compares the enum's name, so only status Up enables editing. If several
					// adapters match, the last one decides.
					if (Interface.OperationalStatus.ToString().Contains("Up"))
					{
						NetworkConnectionOK_ = true;
						EnableNetworkSettingsDialog(true);
					}
					else
					{
						NetworkConnectionOK_ = false;
						EnableNetworkSettingsDialog(false);
					}
				}
			}

			try
			{
				ipConfig_ = netSettings_.GetAdapterIPConfig(netInterfaceID);
			}
			catch (Exception ex)
			{
				// Without WMI (e.g. under Mono) the adapter cannot be read; the stored static
				// values are tried below.
				MessageBox.Show(Properties.Resources.OperationFailed + " " + ex.Message);
				ipConfig_ = new IPConfig();
			}
			// Taken when the adapter reports neither DHCP nor an address (GetAdapterIPConfig gives
			// IPAddress.Any for none). Editing is re-enabled only if the registry holds an address
			// and the link is up; otherwise the state set above is kept.
			if ((ipConfig_.DHCP == false) && (ipConfig_.IPAddr.Equals(IPAddress.Any)))
			{
				ipConfig_ = netSettings_.GetStaticIPFromRegistry("RDC PCI Fast Ethernet Adapter");
				if (!ipConfig_.IPAddr.Equals(IPAddress.Any) && NetworkConnectionOK_)
				{
					EnableNetworkSettingsDialog(true);
				}
				else if (!NetworkConnectionOK_)
				{
					EnableNetworkSettingsDialog(false);
				}
			}

			// Pass the tabel panel of the IP configuration control to the controller
			controller_ = new NetworkSettingsPageController(null, ipConfig_, tableLayout_, btnCancel_, cbDHCP_, null,
				ipAddress_, ipSubnetMask_, ipGateway_);
			controller_.SetupControllerOnce();

			// Runs after the controller is set up, so ipConfig_ takes whatever the controls show
			// at that point.
			SaveDialogSettings();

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorViewNetworkSettingsDialog));
			this.panel_ = new Cognex.Windows.Forms.CustomPanel();
			this.tableLayout_ = new System.Windows.Forms.TableLayoutPanel();
			this.cbDHCP_ = new Cognex.Windows.Forms.CustomCheckBox();
			this.label1 = new Cognex.Windows.Forms.Label();
			this.label2 = new Cognex.Windows.Forms.Label();
			this.label3 = new Cognex.Windows.Forms.Label();
			this.tblApplyCancel_ = new System.Windows.Forms.TableLayoutPanel();
			this.btnCancel_ = new Cognex.Windows.Forms.CustomButton();
			this.btnApply_ = new Cognex.Windows.Forms.CustomButton();
			this.ipAddress_ = new Cognex.Windows.Forms.IPAddressControl();
			this.ipSubnetMask_ = new Cognex.Windows.Forms.IPAddressControl();
			this.ipGateway_ = new Cognex.Windows.Forms.IPAddressControl();
			this.panel_.SuspendLayout();
			this.tableLayout_.SuspendLayout();
			this.tblApplyCancel_.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_
			// 
			resources.ApplyResources(this.panel_, "panel_");
			this.panel_.Controls.Add(this.tableLayout_);
			this.panel_.InsetDepth = 0F;
			this.panel_.Name = "panel_";
			// 
			// tableLayout_
			// 
			resources.ApplyResources(this.tableLayout_, "tableLayout_");
			this.tableLayout_.Controls.Add(this.cbDHCP_, 0, 0);
			this.tableLayout_.Controls.Add(this.label1, 0, 1);
			this.tableLayout_.Controls.Add(this.label2, 0, 2);
			this.tableLayout_.Controls.Add(this.label3, 0, 3);
			this.tableLayout_.Controls.Add(this.tblApplyCancel_, 0, 4);
			this.tableLayout_.Controls.Add(this.ipAddress_, 1, 1);
			this.tableLayout_.Controls.Add(this.ipSubnetMask_, 1, 2);
			this.tableLayout_.Controls.Add(this.ipGateway_, 1, 3);
			this.tableLayout_.Name = "tableLayout_";
			// 
			// cbDHCP_
			// 
			resources.ApplyResources(this.cbDHCP_, "cbDHCP_");
			this.cbDHCP_.Name = "cbDHCP_";
			this.cbDHCP_.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// tblApplyCancel_
			// 
			resources.ApplyResources(this.tblApplyCancel_, "tblApplyCancel_");
			this.tableLayout_.SetColumnSpan(this.tblApplyCancel_, 2);
			this.tblApplyCancel_.Controls.Add(this.btnCancel_, 1, 0);
			this.tblApplyCancel_.Controls.Add(this.btnApply_, 0, 0);
			this.tblApplyCancel_.Name = "tblApplyCancel_";
			// 
			// btnCancel_
			// 
			resources.ApplyResources(this.btnCancel_, "btnCancel_");
			this.btnCancel_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel_.Name = "btnCancel_";
			this.btnCancel_.UseVisualStyleBackColor = true;
			// 
			// btnApply_
			// 
			resources.ApplyResources(this.btnApply_, "btnApply_");
			this.btnApply_.Name = "btnApply_";
			this.btnApply_.UseVisualStyleBackColor = true;
			this.btnApply_.Click += new System.EventHandler(this.OnApplyClicked);
			// 
			// ipAddress_
			// 
			this.ipAddress_.AllowInternalTab = false;
			this.ipAddress_.AutoHeight = true;
			this.ipAddress_.BackColor = System.Drawing.SystemColors.Window;
			this.ipAddress_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ipAddress_.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.ipAddress_, "ipAddress_");
			this.ipAddress_.MinimumSize = new System.Drawing.Size(87, 20);
			this.ipAddress_.Name = "ipAddress_";
			this.ipAddress_.ReadOnly = false;
			// 
			// ipSubnetMask_
			// 
			this.ipSubnetMask_.AllowInternalTab = false;
			this.ipSubnetMask_.AutoHeight = true;
			this.ipSubnetMask_.BackColor = System.Drawing.SystemColors.Window;
			this.ipSubnetMask_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ipSubnetMask_.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.ipSubnetMask_, "ipSubnetMask_");
			this.ipSubnetMask_.MinimumSize = new System.Drawing.Size(87, 20);
			this.ipSubnetMask_.Name = "ipSubnetMask_";
			this.ipSubnetMask_.ReadOnly = false;
			// 
			// ipGateway_
			// 
			this.ipGateway_.AllowInternalTab = false;
			this.ipGateway_.AutoHeight = true;
			this.ipGateway_.BackColor = System.Drawing.SystemColors.Window;
			this.ipGateway_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ipGateway_.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.ipGateway_, "ipGateway_");
			this.ipGateway_.MinimumSize = new System.Drawing.Size(87, 20);
			this.ipGateway_.Name = "ipGateway_";
			this.ipGateway_.ReadOnly = false;
			// 
			// SensorViewNetworkSettingsDialog
			// 
			this.AcceptButton = this.btnApply_;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
			this.CancelButton = this.btnCancel_;
			this.Controls.Add(this.panel_);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SensorViewNetworkSettingsDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel_.ResumeLayout(false);
			this.panel_.PerformLayout();
			this.tableLayout_.ResumeLayout(false);
			this.tableLayout_.PerformLayout();
			this.tblApplyCancel_.ResumeLayout(false);
			this.tblApplyCancel_.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Removing with a new delegate instance works because delegates compare equal by target
		/// and method.
		/// </summary>
		protected override void UnsubscribeFromExternalEvents()
		{
			controller_.UnsubscribeEventHandlers();
			// Remove the event handler
			NetworkChange.NetworkAvailabilityChanged -= new NetworkAvailabilityChangedEventHandler(AvailabilityChanged);
		}


		/// <summary>
		/// Copies the controls into ipConfig_. IPAddress.Parse throws FormatException on text that
		/// is not an address, such as an empty field.
		/// </summary>
		private void SaveDialogSettings()
		{
			ipConfig_.DHCP = cbDHCP_.Checked;
			ipConfig_.IPAddr = IPAddress.Parse(ipAddress_.Text);
			ipConfig_.SubnetMask = IPAddress.Parse(ipSubnetMask_.Text);
			ipConfig_.Gateway = IPAddress.Parse(ipGateway_.Text);
		}

		private void LoadDialogSettings()
		{
			cbDHCP_.Checked = ipConfig_.DHCP;
			ipAddress_.Text = ipConfig_.IPAddr.ToString();
			ipSubnetMask_.Text = ipConfig_.SubnetMask.ToString();
			ipGateway_.Text = ipConfig_.Gateway.ToString();
		}

		/// <summary>
		/// Going down restores the last saved values to the controls and locks them; coming up
		/// saves the controls first, then unlocks them.
		/// </summary>
		private void AvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
		{
			// The event comes on a thread of the network stack; the controls are changed on theirs.
			if (InvokeRequired)
			{
				// Posts the same handler to the control's thread without waiting; there
				// InvokeRequired is false and the body runs.
				BeginInvoke(new NetworkAvailabilityChangedEventHandler(AvailabilityChanged), sender, e);
				return;
			}
			if (e.IsAvailable == true)
			{
				SaveDialogSettings();
				EnableNetworkSettingsDialog(true);
			}
			else
			{
				LoadDialogSettings();
				EnableNetworkSettingsDialog(false);
			}
		}

		public void EnableNetworkSettingsDialog(bool enable)
		{
			cbDHCP_.Enabled = enable;
			ipAddress_.ReadOnly = !enable;
			ipSubnetMask_.ReadOnly = !enable;
			ipGateway_.ReadOnly = !enable;
			btnApply_.Enabled = enable;

			if (!enable)
			{
				btnApply_.Select();
			}
		}

		/// <summary>
		/// With DHCP unchecked, nothing happens unless controller_.ValidateControls passes, and the
		/// dialog stays open. With DHCP checked, validation is skipped. The static path applies
		/// ipConfig_, not the control text directly.
		/// </summary>
		private void OnApplyClicked(object sender, EventArgs e)
		{
			if (!cbDHCP_.Checked && controller_.ValidateControls())
			{
				if (!ChangeAdapter(delegate { netSettings_.SetAdapterStaticIPConfig(netInterfaceID, ipConfig_); }))
					return;
				DialogResult = DialogResult.OK;
				return;
			}
			if (cbDHCP_.Checked)
			{
				if (!ChangeAdapter(delegate { netSettings_.EnableDHCP(netInterfaceID); }))
					return;
				DialogResult = DialogResult.OK;
				return;
			}
		}

		/// <summary>
		/// Makes a change to the adapter. If it cannot be made (no WMI, e.g. under Mono, or no
		/// rights), the failure is shown and false returned, so the dialog stays open.
		/// </summary>
		private bool ChangeAdapter(MethodInvoker change)
		{
			try
			{
				change();
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(Properties.Resources.OperationFailed + " " + ex.Message);
				return false;
			}
		}

	}
}
