// Stand-in for the sensor class of the maker's device library (Cognex.VS03), see Sensor.cs: the calls
// of the main window's Checker and Developer menus, acting on the simulated checker behind the sensor.
namespace Cognex.VS03
{
	public partial class Sensor
	{
		/// <summary>Gives the checker a new name.</summary>
		public void Rename(string name)
		{
			Simulated.Name = name;
			OnPropertyChanged("Name");
		}

		/// <summary>Deletes a job file stored on the checker and frees its slots; false when there is none.</summary>
		public bool DeleteJob(string fileName)
		{
			bool deleted = Simulated.DeleteJob(fileName);
			OnPropertyChanged("ActiveJob");
			return deleted;
		}

		/// <summary>Sets the checker's I/O mode, boot job and factory floor protocol.</summary>
		public void Configure(string ioMode, bool bootJobEnabled, string bootJob, bool factoryFloorProtocolEnabled)
		{
			Simulated.IOMode = ioMode;
			Simulated.BootJobEnabled = bootJobEnabled;
			Simulated.BootJob = bootJob;
			Simulated.FactoryFloorProtocolEnabled = factoryFloorProtocolEnabled;
			OnPropertyChanged("IOMode");
			OnPropertyChanged("FactoryFloorProtocolEnabled");
		}

		/// <summary>Hands a firmware image to the checker, which restarts with it; false when it holds no firmware version.</summary>
		public bool UploadFirmware(byte[] image)
		{
			bool loaded = Simulated.LoadFirmware(image);
			if (loaded)
				OnPropertyChanged("InProductionMode");
			return loaded;
		}

		/// <summary>Retrains the job's part finder on the current image; false when the job has none.</summary>
		public bool RetrainPartFinder()
		{
			return Simulated.RetrainPartFinder();
		}

		/// <summary>Restarts the checker: it leaves run mode and reloads its job.</summary>
		public void Reboot()
		{
			Simulated.Reboot("Reboot command");
			OnPropertyChanged("InProductionMode");
		}

		/// <summary>Puts the checker's configuration back to the factory's; stored jobs stay.</summary>
		public void ResetConfiguration()
		{
			Simulated.ResetConfiguration();
			OnPropertyChanged("InProductionMode");
		}

		/// <summary>Puts the whole checker back as it left the factory.</summary>
		public void SetFactoryDefaults()
		{
			Simulated.SetFactoryDefaults();
			OnPropertyChanged("ActiveJob");
			OnPropertyChanged("InProductionMode");
		}

		/// <summary>Sends the checker an external trigger: it runs one inspection.</summary>
		public void SendExternalTrigger()
		{
			Simulated.ExternalTrigger();
		}
	}
}
