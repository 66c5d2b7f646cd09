// Stand-in for the checker device (see SimulatedChecker.cs): what the main window's Checker and
// Developer menus do to it: delete a stored job, take new firmware, retrain the part finder, restart,
// reset its configuration or all of it to factory defaults, and run an inspection on an external trigger.
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Cognex.VS03
{
	public partial class SimulatedChecker
	{
		/// <summary>Inspections run on an external trigger since the checker last started.</summary>
		public int ExternalTriggerCount { get; private set; }

		/// <summary>
		/// Deletes a job file from flash: the slots that held it become free, and it is no longer the
		/// active job or the boot job. False when there is no such file.
		/// </summary>
		public bool DeleteJob(string fileName)
		{
			if (!DeleteFile(fileName))
				return false;
			for (int i = 0; i < JobSlots.Length; i++)
				if (JobSlots[i] == fileName)
					JobSlots[i] = string.Empty;
			if (ActiveJob == fileName)
				ActiveJob = string.Empty;
			if (BootJob == fileName)
			{
				BootJob = string.Empty;
				BootJobEnabled = false;
			}
			return true;
		}

		/// <summary>
		/// Takes a firmware image. Its version is the first "major.minor.build[.revision]" text in it;
		/// an image with none is refused (false) and nothing changes. The checker then restarts.
		/// </summary>
		public bool LoadFirmware(byte[] image)
		{
			Match version = Regex.Match(Encoding.ASCII.GetString(image), @"\d+\.\d+\.\d+(\.\d+)?");
			if (!version.Success)
				return false;
			FirmwareVersion = new Version(version.Value);
			Reboot("Firmware update");
			return true;
		}

		/// <summary>
		/// Retrains the job's part finder on the image in front of the camera, counted in the job;
		/// false when the job has no part finder on.
		/// </summary>
		public bool RetrainPartFinder()
		{
			XmlElement enabled = Find("partFinderEnabled");
			if (enabled == null || enabled.InnerText != "true")
				return false;
			XmlElement count = Find("partFinderRetrainCount");
			Store("partFinderRetrainCount", "<value>" + ((count == null ? 0 : int.Parse(count.InnerText)) + 1) + "</value>");
			return true;
		}

		/// <summary>
		/// Restarts: the checker comes up in setup mode with no running settings or trigger count, reads
		/// its personality records, and loads the boot job, else the active job, from flash, which is
		/// then its active job (it keeps the job it held when neither is stored).
		/// </summary>
		public void Reboot(string cause)
		{
			InProductionMode = false;
			LoadPersonality();
			ExternalTriggerCount = 0;
			string name = BootJobEnabled ? BootJob : ActiveJob;
			string stored = string.IsNullOrEmpty(name) ? null : LoadFile(name);
			DownloadJob(stored ?? UploadJob());
			if (stored != null)
				ActiveJob = name;
			LastBootCause = cause;
		}

		/// <summary>
		/// Puts the checker's configuration back as it left the factory (system files deleted, job
		/// change I/O, no boot job, protocol or password, static address) and restarts; stored jobs stay.
		/// </summary>
		public void ResetConfiguration()
		{
			foreach (string name in FileNames)
				if (Array.IndexOf(JobSlots, name) < 0 && name != ActiveJob && !name.EndsWith(".ckr2", StringComparison.Ordinal))
					DeleteFile(name);
			IOMode = "JobChange";
			BootJobEnabled = false;
			BootJob = string.Empty;
			FactoryFloorProtocolEnabled = false;
			Password = string.Empty;
			DhcpEnabled = false;
			Reboot("Configuration reset");
		}

		/// <summary>Deletes every stored job and file, puts back the default job and resets the configuration.</summary>
		public void SetFactoryDefaults()
		{
			foreach (string name in FileNames)
				DeleteJob(name);
			DownloadJob(null);
			ResetConfiguration();
			LastBootCause = "Factory defaults";
		}

		/// <summary>An external trigger: the checker takes and inspects one frame now.</summary>
		public void ExternalTrigger()
		{
			ExternalTriggerCount++;
			Inspect();
		}
	}
}
