// Stand-in for the device-side helpers of the maker's device library (Cognex.VS03), see
// MainFormDevice.cs: the checker configuration dialog, the firmware handler, the FTP server settings
// and the debug console, as the main window's menus use them. The dialogs are plain forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cognex.VS03
{
	/// <summary>Lays out a plain dialog: a caption, labelled inputs one under another, OK and Cancel.</summary>
	internal static class PlainDialog
	{
		public static void Build(Form form, string caption, string[] labels, Control[] inputs)
		{
			form.Text = caption;
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.StartPosition = FormStartPosition.CenterParent;
			form.MinimizeBox = form.MaximizeBox = false;
			form.ClientSize = new Size(420, 50 + 30 * inputs.Length);
			for (int i = 0; i < inputs.Length; i++)
			{
				form.Controls.Add(new Label { Text = labels[i], Bounds = new Rectangle(10, 13 + 30 * i, 150, 20) });
				inputs[i].SetBounds(165, 10 + 30 * i, 245, 24);
				form.Controls.Add(inputs[i]);
			}
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(250, 15 + 30 * inputs.Length, 75, 24) };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(335, 15 + 30 * inputs.Length, 75, 24) };
			form.Controls.Add(ok);
			form.Controls.Add(cancel);
			form.AcceptButton = ok;
			form.CancelButton = cancel;
		}
	}

	public partial class CheckerConfigurationDialog
	{
		/// <summary>Shows the I/O mode, boot job and factory floor protocol of a checker; OK sets them on it.</summary>
		public CheckerConfigurationDialog(Sensor sensor)
		{
			sensor_ = sensor;
			ioMode_.DropDownStyle = bootJob_.DropDownStyle = ComboBoxStyle.DropDownList;
			ioMode_.Items.AddRange(new object[] { "JobChange", "Standard" });
			ioMode_.SelectedItem = sensor.IOMode;
			foreach (string job in sensor.JobSlots)
				if (job.Length > 0 && !bootJob_.Items.Contains(job))
					bootJob_.Items.Add(job);
			bootJob_.SelectedItem = sensor.BootJob;
			bootJobEnabled_.Checked = sensor.BootJobEnabled;
			factoryFloorProtocol_.Checked = sensor.FactoryFloorProtocolEnabled;
			PlainDialog.Build(this, "Configure checker " + sensor.Name,
				new[] { "I/O mode", "Load a boot job", "Boot job", "EtherNet/IP" },
				new Control[] { ioMode_, bootJobEnabled_, bootJob_, factoryFloorProtocol_ });
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
				sensor_.Configure((string) ioMode_.SelectedItem ?? sensor_.IOMode, bootJobEnabled_.Checked && bootJob_.SelectedItem != null,
					(string) bootJob_.SelectedItem ?? string.Empty, factoryFloorProtocol_.Checked);
			base.OnFormClosing(e);
		}

		private readonly Sensor sensor_;
		private readonly ComboBox ioMode_ = new ComboBox();
		private readonly CheckBox bootJobEnabled_ = new CheckBox();
		private readonly ComboBox bootJob_ = new ComboBox();
		private readonly CheckBox factoryFloorProtocol_ = new CheckBox();
	}

	public partial class FirmwareResponsible
	{
		/// <summary>Hands the firmware file to the checker; false when the file holds no firmware.</summary>
		public bool Upload(Sensor sensor, string fileName)
		{
			return sensor.UploadFirmware(File.ReadAllBytes(fileName));
		}
	}

	public partial class FtpServer
	{
		/// <summary>The folder the checkers' images are stored in.</summary>
		public string RootDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "CheckMateFTP");

		/// <summary>The port the server listens on.</summary>
		public int Port { get; set; } = 21;

		/// <summary>Shows the server's settings; OK keeps the edits. True for OK.</summary>
		public bool ShowSettingsDialog(IWin32Window owner)
		{
			using (Form form = new Form())
			{
				TextBox root = new TextBox { Text = RootDirectory };
				NumericUpDown port = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = Port };
				PlainDialog.Build(form, "FTP server settings", new[] { "Image folder", "Port" }, new Control[] { root, port });
				if (form.ShowDialog(owner) != DialogResult.OK)
					return false;
				RootDirectory = root.Text;
				Port = (int) port.Value;
				return true;
			}
		}
	}

	public partial class SensorConsole
	{
		/// <summary>A window that shows the job the checker holds, as XML; closing it only hides it.</summary>
		public SensorConsole()
		{
			Text = "Checker debug console";
			ClientSize = new Size(600, 400);
			text_.Multiline = true;
			text_.ReadOnly = true;
			text_.ScrollBars = ScrollBars.Both;
			text_.Dock = DockStyle.Fill;
			Controls.Add(text_);
		}

		/// <summary>Reads the job of the document's checker again.</summary>
		public void RefreshJob()
		{
			text_.Text = Document == null ? string.Empty : Document.Sensor.UploadJob();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
			base.OnFormClosing(e);
		}

		private readonly TextBox text_ = new TextBox();
	}
}
