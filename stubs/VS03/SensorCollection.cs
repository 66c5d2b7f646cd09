// Stand-in for the checker list of the maker's device library (Cognex.VS03) and for the network the
// checkers are found on. The network holds the simulated checkers the program names (name and
// address, with "service" after the address for one in service mode); a sensor collection lists the
// checkers connected, each a sensor of the program's own type T made on a checker found on the network.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Cognex.VS03
{
	/// <summary>A checker as it answers on the network.</summary>
	public sealed class CogNamerDevice
	{
		internal CogNamerDevice(SimulatedChecker device)
		{
			Device = device;
		}

		/// <summary>The checker itself.</summary>
		public SimulatedChecker Device { get; private set; }

		public string Name
		{
			get { return Device.Name; }
		}

		public string IPAddress
		{
			get { return Device.Address; }
		}

		public string MacAddress
		{
			get { return Device.MacAddress; }
		}

		public string SubnetMask
		{
			get { return Device.SubnetMask; }
		}

		public string DefaultGateway
		{
			get { return Device.DefaultGateway; }
		}

		public bool IsDhcpEnabled
		{
			get { return Device.DhcpEnabled; }
		}
	}

	/// <summary>The network of simulated checkers, one at each address.</summary>
	public static class SimulatedNetwork
	{
		/// <summary>
		/// Puts a checker of this name at an address, unless one is there already: that one keeps its
		/// state and its own name. An address followed by the word "service" ("127.0.0.2 service")
		/// puts the new checker in service mode.
		/// </summary>
		public static void Attach(string name, string address)
		{
			string[] parts = address.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			address = parts[0];
			System.Net.IPAddress.Parse(address);
			lock (devices_)
			{
				if (!devices_.ContainsKey(address))
					devices_.Add(address, new SimulatedChecker(name, address) { ServiceMode = parts.Length > 1 && parts[1] == "service" });
			}
		}

		/// <summary>Removes the checker at an address, if there is one.</summary>
		public static void Detach(string address)
		{
			lock (devices_)
				devices_.Remove(address);
		}

		/// <summary>The checkers that answer on the network.</summary>
		public static CogNamerDevice[] Browse()
		{
			lock (devices_)
			{
				List<CogNamerDevice> found = new List<CogNamerDevice>();
				foreach (SimulatedChecker device in devices_.Values)
					found.Add(new CogNamerDevice(device));
				return found.ToArray();
			}
		}

		/// <summary>The checker at an address; <c>null</c> when none answers there.</summary>
		public static CogNamerDevice Find(string address)
		{
			lock (devices_)
			{
				SimulatedChecker device;
				return devices_.TryGetValue(address.Trim(), out device) ? new CogNamerDevice(device) : null;
			}
		}

		private static readonly Dictionary<string, SimulatedChecker> devices_ = new Dictionary<string, SimulatedChecker>();
	}

	/// <summary>The checkers connected, as sensors of type T.</summary>
	public sealed class SensorCollection<T> : IEnumerable<T>, INotifyCollectionChanged where T : Sensor
	{
		private SensorCollection()
		{
		}

		/// <summary>The one list of connected checkers of type T.</summary>
		public static SensorCollection<T> Only
		{
			get { return only_; }
		}

		public event NotifyCollectionChangedEventHandler CollectionChanged;

		public int Count
		{
			get { lock (sensors_) return sensors_.Count; }
		}

		public T this[int index]
		{
			get { lock (sensors_) return sensors_[index]; }
		}

		public void CopyTo(Sensor[] array, int index)
		{
			lock (sensors_)
			{
				foreach (T sensor in sensors_)
					array[index++] = sensor;
			}
		}

		/// <summary>Connects to a checker found on the network; a checker already connected gives its sensor.</summary>
		public T Connect(CogNamerDevice device)
		{
			T sensor;
			lock (sensors_)
			{
				sensor = sensors_.Find(s => s.Device == device.Device);
				if (sensor != null)
					return sensor;
				sensor = (T)Activator.CreateInstance(typeof(T), new object[] { device.Device });
				sensors_.Add(sensor);
			}
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, sensor));
			return sensor;
		}

		/// <summary>Disconnects a checker; returns whether it was connected.</summary>
		public bool Disconnect(T sensor)
		{
			int index;
			lock (sensors_)
			{
				index = sensors_.IndexOf(sensor);
				if (index < 0)
					return false;
				sensors_.RemoveAt(index);
			}
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, sensor, index));
			return true;
		}

		public IEnumerator<T> GetEnumerator()
		{
			lock (sensors_)
				return new List<T>(sensors_).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			NotifyCollectionChangedEventHandler handler = CollectionChanged;
			if (handler != null)
				handler(this, e);
		}

		private static readonly SensorCollection<T> only_ = new SensorCollection<T>();
		private readonly List<T> sensors_ = new List<T>();
	}
}
