using System;
using System.Collections.Generic;
using System.Configuration;

namespace Cognex.CheckMate.Properties
{
	/// <summary>
	/// The program's user settings, kept between runs in the user's configuration file.
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static readonly Settings defaultInstance_ = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance_; }
		}

		/// <summary>
		/// Saves every setting. Each one is first set to its own value: Mono writes a setting still
		/// at its default as an empty value, which would replace the default when read back.
		/// </summary>
		public override void Save()
		{
			foreach (SettingsProperty property in Properties)
				this[property.Name] = this[property.Name];
			base.Save();
		}

		/// <summary>Filmstrip frame limit for low-resolution checkers (100 to 10000).</summary>
		[UserScopedSetting, DefaultSettingValue("500")]
		public int MaxFilmstripFrames
		{
			get { return (int)this["MaxFilmstripFrames"]; }
			set { this["MaxFilmstripFrames"] = value; }
		}

		/// <summary>Filmstrip frame limit for medium-resolution checkers (15 to 5000).</summary>
		[UserScopedSetting, DefaultSettingValue("250")]
		public int MaxFilmstripFramesMediumRes
		{
			get { return (int)this["MaxFilmstripFramesMediumRes"]; }
			set { this["MaxFilmstripFramesMediumRes"] = value; }
		}

		/// <summary>Filmstrip frame limit for high-resolution checkers (5 to 1250).</summary>
		[UserScopedSetting, DefaultSettingValue("125")]
		public int MaxFilmstripFramesHighRes
		{
			get { return (int)this["MaxFilmstripFramesHighRes"]; }
			set { this["MaxFilmstripFramesHighRes"] = value; }
		}

		/// <summary>Connect at start-up to a checker found on the network.</summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool AutoConnectionEnabled
		{
			get { return (bool)this["AutoConnectionEnabled"]; }
			set { this["AutoConnectionEnabled"] = value; }
		}

		/// <summary>Start in the screen mode (full screen or not) used last.</summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool RestoreScreenMode
		{
			get { return (bool)this["RestoreScreenMode"]; }
			set { this["RestoreScreenMode"] = value; }
		}

		/// <summary>Whether the image was shown full screen when last left.</summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool FullScreenMode
		{
			get { return (bool)this["FullScreenMode"]; }
			set { this["FullScreenMode"] = value; }
		}

		/// <summary>Whether the recording kind may be chosen for a checker.</summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool CheckRecordingEnabled
		{
			get { return (bool)this["CheckRecordingEnabled"]; }
			set { this["CheckRecordingEnabled"] = value; }
		}

		/// <summary>Highest recording rate, in images per second; 0 turns recording off.</summary>
		[UserScopedSetting, DefaultSettingValue("30")]
		public int CheckRecordingMaxImagesPerSecond
		{
			get { return (int)this["CheckRecordingMaxImagesPerSecond"]; }
			set { this["CheckRecordingMaxImagesPerSecond"] = value; }
		}

		/// <summary>Seconds the panel PC's watchdog waits for the user interface in normal work.</summary>
		[UserScopedSetting, DefaultSettingValue("30")]
		public uint ShortWatchdogTimeout
		{
			get { return (uint)this["ShortWatchdogTimeout"]; }
			set { this["ShortWatchdogTimeout"] = value; }
		}

		/// <summary>Seconds the panel PC's watchdog waits for the user interface during long jobs.</summary>
		[UserScopedSetting, DefaultSettingValue("300")]
		public uint LongWatchdogTimeout
		{
			get { return (uint)this["LongWatchdogTimeout"]; }
			set { this["LongWatchdogTimeout"] = value; }
		}

		/// <summary>
		/// The simulated checkers on the network, as "name=address" entries separated by ';'.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("Checker1=127.0.0.1")]
		public string SimulatedCheckers
		{
			get { return (string)this["SimulatedCheckers"]; }
			set { this["SimulatedCheckers"] = value; }
		}

		/// <summary>
		/// The name and address of each simulated checker in <see cref="SimulatedCheckers"/>.
		/// </summary>
		public IList<KeyValuePair<string, string>> SimulatedCheckerList
		{
			get
			{
				List<KeyValuePair<string, string>> checkers = new List<KeyValuePair<string, string>>();
				foreach (string entry in SimulatedCheckers.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				{
					int separator = entry.IndexOf('=');
					if (separator > 0)
						checkers.Add(new KeyValuePair<string, string>(entry.Substring(0, separator).Trim(), entry.Substring(separator + 1).Trim()));
				}
				return checkers;
			}
		}
	}
}
