/*
 * Reads and changes an adapter's IPv4 settings through WMI's Win32_NetworkAdapterConfiguration
 * class, and reads stored static settings from the registry. An adapter is chosen by a zero-based
 * index that counts only instances with IPEnabled true, in the order GetInstances returns them.
 * Each of the three WMI methods repeats that enumeration, so one index names the same adapter only
 * while that order holds. GetStaticIPFromRegistry takes a different route: it maps an adapter
 * description to its service name under NetworkCards, then reads the first value of each setting
 * from the matching Tcpip interface key.
 */
using System;
using Microsoft.Win32;
using Cognex.VS03;
using System.Net;
using System.Management;

namespace Cognex.CheckMate
{
	class NetworkSettings
	{
		public IPConfig GetAdapterIPConfig(int index)
		{
			int i = 0;
			ManagementClass mgmt = new ManagementClass("Win32_NetworkAdapterConfiguration");
			ManagementObjectCollection objCol = mgmt.GetInstances();
			IPConfig ipConfig = new IPConfig();
			foreach (ManagementObject obj in objCol)
			{
				// Adapters without IP are skipped and not counted, so index 1 is the second
				// IP-enabled adapter even if other adapters lie between.
				if ((bool)obj["IPEnabled"])
				{
					if (index == i)
					{
						ipConfig.DHCP = (bool)obj["DHCPEnabled"];

						//IP address
						string[] IPAddresses = obj["IPAddress"] as string[];
						if ((IPAddresses != null) && (0 < IPAddresses.Length) && (!String.IsNullOrEmpty(IPAddresses[0])))
						{
							// IPAddress.Parse throws FormatException on a string that is not an
							// address.
							ipConfig.IPAddr = IPAddress.Parse(IPAddresses[0]);
						}
						else
						{
							ipConfig.IPAddr = IPAddress.Any;
						}

						//IP Subnet Mask
						string[] IPSubnetMasks = obj["IPSubnet"] as string[];
						if ((IPSubnetMasks != null) && (0 < IPSubnetMasks.Length) && (!String.IsNullOrEmpty(IPSubnetMasks[0])))
						{
							ipConfig.SubnetMask = IPAddress.Parse(IPSubnetMasks[0]);
						}
						else
						{
							ipConfig.SubnetMask = IPAddress.Any;
						}

						//Default gateway
						string[] DefaultGateways = obj["DefaultIPGateway"] as string[];
						if ((DefaultGateways != null) && (0 < DefaultGateways.Length) && (!String.IsNullOrEmpty(DefaultGateways[0])))
						{
							ipConfig.Gateway = IPAddress.Parse(DefaultGateways[0]);
						}
						else
						{
							ipConfig.Gateway = IPAddress.Any;
						}
						break;
					}
					i += 1;
				}
			}
			return ipConfig;
		}

		/// <summary>
		/// Sets one address and one mask with EnableStatic, then one gateway with SetGateways, in
		/// that order. The return values of InvokeMethod are not read. An index with no match
		/// changes nothing.
		/// </summary>
		public void SetAdapterStaticIPConfig(int index, IPConfig ipConfig)
		{
			int i = 0;
			ManagementClass mgmt = new ManagementClass("Win32_NetworkAdapterConfiguration");
			ManagementObjectCollection objCol = mgmt.GetInstances();

			foreach (ManagementObject obj in objCol)
			{
				if ((bool)obj["IPEnabled"])
				{
					if (index == i)
					{
						// EnableStatic takes string arrays, so each value is wrapped in an array
						// of one element.
						ManagementBaseObject ipAddrObj = obj.GetMethodParameters("EnableStatic");
						ipAddrObj["IPAddress"] = new string[] { ipConfig.IPAddr.ToString() };
						ipAddrObj["SubnetMask"] = new string[] { ipConfig.SubnetMask.ToString() };
						obj.InvokeMethod("EnableStatic", ipAddrObj, null);

						ManagementBaseObject gatewayObj = obj.GetMethodParameters("SetGateways");
						gatewayObj["DefaultIPGateway"] = new string[] { ipConfig.Gateway.ToString() };
						obj.InvokeMethod("SetGateways", gatewayObj, null);
						break;
					}
					i += 1;
				}
			}
		}

		/// <summary>
		/// Switches the indexed adapter to DHCP; EnableDHCP is invoked with its default, unfilled
		/// parameters.
		/// </summary>
		public void EnableDHCP(int index)
		{
			int i = 0;
			ManagementClass mgmt = new ManagementClass("Win32_NetworkAdapterConfiguration");
			ManagementObjectCollection objCol = mgmt.GetInstances();
			foreach (ManagementObject obj in objCol)
			{
				if ((bool)obj["IPEnabled"])
				{
					if (index == i)
					{
						ManagementBaseObject newObj = obj.GetMethodParameters("EnableDHCP");
						obj.InvokeMethod("EnableDHCP", newObj, null);
						break;
					}
					i += 1;
				}
			}
		}

		/// <summary>
		/// Returns a fresh IPConfig whenever the name, the Interfaces key or the card's subkey is
		/// not found. Each field is set only when its registry value has a non-empty first entry,
		/// and DHCP is never set here.
		/// </summary>
		public IPConfig GetStaticIPFromRegistry(string name)
		{
			IPConfig ipConfig = new IPConfig();

			string uuid = GetNetworkInterfaceUUIDByName(name);
			if (uuid == null)
				return ipConfig;

			RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters\Interfaces");
			if (regkey == null)
				return ipConfig;
			string[] keys = regkey.GetSubKeyNames();
			RegistryKey cardkey = null;
			// Subkey names are compared by exact, case-sensitive string equality with the
			// ServiceName value.
			foreach (string key in keys)
			{
				if (key == uuid)
				{
					cardkey = regkey.OpenSubKey(key);
					break;
				}
			}

			if (cardkey == null)
				return ipConfig;

			string[] ipAddr = cardkey.GetValue("IPAddress") as string[];
			if (ipAddr != null && 0 < ipAddr.Length && !string.IsNullOrEmpty(ipAddr[0]))
			{
				ipConfig.IPAddr = IPAddress.Parse(ipAddr[0]);
			}

			string[] gatewayAddr = cardkey.GetValue("DefaultGateway") as string[];
			if (gatewayAddr != null && 0 < gatewayAddr.Length && !string.IsNullOrEmpty(gatewayAddr[0]))
			{
				ipConfig.Gateway = IPAddress.Parse(gatewayAddr[0]);
			}

			string[] subneMask = cardkey.GetValue("SubnetMask") as string[];
			if (subneMask != null && 0 < subneMask.Length && !string.IsNullOrEmpty(subneMask[0]))
			{
				ipConfig.SubnetMask = IPAddress.Parse(subneMask[0]);
			}

			return ipConfig;
		}

		/// <summary>
		/// Returns the ServiceName of the first NetworkCards subkey whose trimmed Description
		/// equals name exactly, or null when none matches or the key is absent.
		/// </summary>
		private string GetNetworkInterfaceUUIDByName(string name)
		{
			RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\NetworkCards");
			if (regkey == null)
				return null;

			// Every subkey is opened by its own name, whatever its number.
			foreach (string subkeyName in regkey.GetSubKeyNames())
			{
				RegistryKey subkey = regkey.OpenSubKey(subkeyName);
				if (subkey != null)
				{
					string cardname = (subkey.GetValue("Description") as string).Trim();
					if (cardname == name)
					{
						return subkey.GetValue("ServiceName") as string;
					}
				}
			}
			return null;
		}

	}  // class NetworkSettings
}  // namespace Cognex.CheckMate
