// Stand-in for the sensor class of the maker's device library (Cognex.VS03). A Sensor talks to one
// checker: a connected one on the network (the ISensor it was made with) or, made with none, a local
// emulated checker of its own (embedded transport). Calls go by name, with their arguments and replies
// as XML, to the SimulatedChecker stand-in for the device.
using System;
using System.ComponentModel;
using System.Drawing;
using Cognex.Utilities;

namespace Cognex.VS03
{
	/// <summary>How a sensor reaches its checker.</summary>
	public enum Transport
	{
		Embedded,
		Ethernet,
	}

	/// <summary>A checker device as the sensor class sees it: calls by name with XML arguments.</summary>
	public interface ISensor
	{
		/// <summary>Runs a call; each argument and the reply are XML elements (reply null when none).</summary>
		string Call(string method, string[] names, string[] values);

		/// <summary>The job held by the checker, as XML.</summary>
		string UploadJob();

		/// <summary>Replaces the job held by the checker.</summary>
		void DownloadJob(string jobXml);
	}

	/// <summary>A checker the program talks to.</summary>
	[Serializable]
	public partial class Sensor : INotifyPropertyChanged
	{
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Makes a sensor for a checker on the network, or with <c>null</c> a local emulated checker.</summary>
		protected Sensor(ISensor device)
		{
			transport_ = device == null ? Transport.Embedded : Transport.Ethernet;
			device_ = device ?? new SimulatedChecker(string.Empty, null);
		}

		public virtual string PreferredFirmwareName
		{
			get { return string.Empty; }
		}

		public virtual string PreferredPostName
		{
			get { return string.Empty; }
		}

		public Transport TransportType
		{
			get { return transport_; }
		}

		/// <summary>The checker behind this sensor.</summary>
		public ISensor Device
		{
			get { return device_; }
		}

		/// <summary>The checker's name.</summary>
		public string Name
		{
			get { return Simulated != null ? Simulated.Name : string.Empty; }
		}

		/// <summary>Size of the checker's images.</summary>
		public Size ImageSize
		{
			get { return Simulated != null ? Simulated.ImageSize : Size.Empty; }
		}

		/// <summary>Whether the checker is of the series with fieldbus inputs.</summary>
		public bool Is4GSeries
		{
			get { return Simulated != null && Simulated.Is4GSeries; }
		}

		/// <summary>Whether a factory floor protocol is on.</summary>
		public bool FactoryFloorProtocolEnabled
		{
			get { return Simulated != null && Simulated.FactoryFloorProtocolEnabled; }
		}

		/// <summary>The job held by the checker, as XML.</summary>
		public string UploadJob()
		{
			return device_.UploadJob();
		}

		/// <summary>Replaces the job held by the checker.</summary>
		public void DownloadJob(string jobXml)
		{
			device_.DownloadJob(jobXml);
		}

		/// <summary>Sends a call whose arguments come as name/value pairs.</summary>
		public void Invoke(string methodName, params object[] nameValuePairs)
		{
			Call(methodName, nameValuePairs);
		}

		/// <summary>Sends a call and reads its reply as a <typeparamref name="T"/>.</summary>
		public T Invoke<T>(string methodName, params object[] nameValuePairs)
		{
			return (T) XmlSerializable.FromXml(typeof(T), Call(methodName, nameValuePairs));
		}

		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		private string Call(string methodName, object[] nameValuePairs)
		{
			string[] names = new string[nameValuePairs.Length / 2];
			string[] values = new string[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				names[i] = (string) nameValuePairs[2 * i];
				values[i] = XmlSerializable.ToXml(names[i], nameValuePairs[2 * i + 1]);
			}
			return device_.Call(methodName, names, values);
		}

		private SimulatedChecker Simulated
		{
			get { return device_ as SimulatedChecker; }
		}

		private readonly Transport transport_;
		private readonly ISensor device_;
	}
}
