// Stand-in for the network settings types of the maker's device library (Cognex.VS03): the IP
// settings of an adapter, the controller that edits them on a settings page, and the native calls
// that open and drive a device driver.
using System;
using System.Globalization;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Cognex.Windows.Forms;
using Microsoft.Win32.SafeHandles;

namespace Cognex.VS03
{
	/// <summary>The addressing of one network adapter; every address starts as 0.0.0.0.</summary>
	public class IPConfig
	{
		public bool DHCP { get; set; }
		public IPAddress IPAddr { get; set; } = IPAddress.Any;
		public IPAddress SubnetMask { get; set; } = IPAddress.Any;
		public IPAddress Gateway { get; set; } = IPAddress.Any;
	}

	/// <summary>
	/// Shows an IPConfig on a page of DHCP check box and address controls, and writes each edit of
	/// an address control that is a whole address back into that IPConfig.
	/// </summary>
	public class NetworkSettingsPageController
	{
		/// <param name="page">Not used; the program passes null.</param>
		/// <param name="layout">The table holding the controls (not changed here).</param>
		/// <param name="cancel">The page's cancel button (not changed here).</param>
		/// <param name="extra">Not used; the program passes null.</param>
		public NetworkSettingsPageController(object page, IPConfig ipConfig, TableLayoutPanel layout, Button cancel,
			CheckBox dhcp, object extra, IPAddressControl ipAddress, IPAddressControl subnetMask, IPAddressControl gateway)
		{
			ipConfig_ = ipConfig;
			dhcp_ = dhcp;
			ipAddress_ = ipAddress;
			subnetMask_ = subnetMask;
			gateway_ = gateway;
		}

		/// <summary>Fills the controls from the IPConfig and starts following their edits; later calls do nothing.</summary>
		public void SetupControllerOnce()
		{
			if (setUp_)
				return;
			setUp_ = true;
			dhcp_.Checked = ipConfig_.DHCP;
			ipAddress_.Text = ipConfig_.IPAddr.ToString();
			subnetMask_.Text = ipConfig_.SubnetMask.ToString();
			gateway_.Text = ipConfig_.Gateway.ToString();
			ipAddress_.TextChanged += OnAddressChanged;
			subnetMask_.TextChanged += OnAddressChanged;
			gateway_.TextChanged += OnAddressChanged;
		}

		/// <summary>True when all three controls hold whole addresses; otherwise selects the first that does not.</summary>
		public bool ValidateControls()
		{
			foreach (IPAddressControl control in new IPAddressControl[] { ipAddress_, subnetMask_, gateway_ })
			{
				if (Parse(control.Text) == null)
				{
					control.Select();
					return false;
				}
			}
			return true;
		}

		public void UnsubscribeEventHandlers()
		{
			ipAddress_.TextChanged -= OnAddressChanged;
			subnetMask_.TextChanged -= OnAddressChanged;
			gateway_.TextChanged -= OnAddressChanged;
		}

		private void OnAddressChanged(object sender, EventArgs e)
		{
			IPAddress address = Parse(((Control)sender).Text);
			if (address == null)
				return;
			if (sender == ipAddress_)
				ipConfig_.IPAddr = address;
			else if (sender == subnetMask_)
				ipConfig_.SubnetMask = address;
			else
				ipConfig_.Gateway = address;
		}

		/// <summary>The address of a dotted text of four numbers 0 to 255, or null.</summary>
		private static IPAddress Parse(string text)
		{
			string[] parts = text.Split('.');
			if (parts.Length != 4)
				return null;
			byte[] bytes = new byte[4];
			for (int i = 0; i < 4; i++)
			{
				if (!byte.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out bytes[i]))
					return null;
			}
			return new IPAddress(bytes);
		}

		private readonly IPConfig ipConfig_;
		private readonly CheckBox dhcp_;
		private readonly IPAddressControl ipAddress_;
		private readonly IPAddressControl subnetMask_;
		private readonly IPAddressControl gateway_;
		private bool setUp_;
	}

	/// <summary>Windows calls to open a device driver and send it control codes.</summary>
	public static class NativeMethods
	{
		[Flags]
		public enum EFileAccess : uint
		{
			GenericRead = 0x80000000,
			GenericWrite = 0x40000000,
		}

		[Flags]
		public enum EFileShare : uint
		{
			Read = 1,
			Write = 2,
		}

		public enum ECreationDisposition : uint
		{
			OpenExisting = 3,
		}

		/// <summary>
		/// Opens a file or device. Where the system has no such call (Mono off Windows) the handle
		/// is invalid, as for a device that is not there.
		/// </summary>
		public static SafeFileHandle CreateFile(string fileName, EFileAccess access, EFileShare share, IntPtr securityAttributes,
			ECreationDisposition creationDisposition, uint flagsAndAttributes, IntPtr templateFile)
		{
			try
			{
				return Win32CreateFile(fileName, access, share, securityAttributes, creationDisposition, flagsAndAttributes, templateFile);
			}
			catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
			{
				return new SafeFileHandle(new IntPtr(-1), true);
			}
		}

		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern bool DeviceIoControl(SafeFileHandle device, uint ioControlCode, byte[] inBuffer, int inBufferSize,
			byte[] outBuffer, int outBufferSize, out int bytesReturned, IntPtr overlapped);

		[DllImport("kernel32.dll", EntryPoint = "CreateFileW", SetLastError = true, CharSet = CharSet.Unicode)]
		private static extern SafeFileHandle Win32CreateFile(string fileName, EFileAccess access, EFileShare share, IntPtr securityAttributes,
			ECreationDisposition creationDisposition, uint flagsAndAttributes, IntPtr templateFile);
	}
}
