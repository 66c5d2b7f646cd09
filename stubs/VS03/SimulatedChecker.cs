// Stand-in for the checker device itself (a networked vision sensor), which cannot be had here. It
// keeps the job as the XML the checker's job files hold (/CheckMateDocument/gadgetConfig/...): each
// Set call by name writes the node for that setting, each Get reads it back, so values cross it as
// XML and a reply is always a fresh copy. The live (running) settings carry a job-change count, and
// a live setter given a stale count is refused.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace Cognex.VS03
{
	/// <summary>An in-process simulated checker.</summary>
	[Serializable]
	public partial class SimulatedChecker : ISensor
	{
		/// <summary>Makes a checker that holds the default job.</summary>
		/// <param name="name">The checker's name.</param>
		/// <param name="address">Its network address, <c>null</c> for a local emulated checker.</param>
		public SimulatedChecker(string name, string address)
		{
			Name = name;
			Address = address;
			ImageSize = new Size(640, 480);
			DownloadJob(null);
			RegisterCommands();
			ProgramPersonalityAtFactory("4G7S");
		}

		/// <summary>Adds the checker's commands (calls that are no Get or Set) to commands_.</summary>
		partial void RegisterCommands();

		public string Name { get; set; }
		public string Address { get; private set; }
		public Size ImageSize { get; set; }
		public bool Is4GSeries { get; set; }
		public bool FactoryFloorProtocolEnabled { get; set; }

		/// <summary>Counts job changes; a live setter must quote the current count.</summary>
		public int JobChangeCount
		{
			get { return jobChangeCount_; }
		}

		public string UploadJob()
		{
			return job_.OuterXml;
		}

		/// <summary>Replaces the job held; with none, the checker holds its default job (DefaultJob.xml).</summary>
		public void DownloadJob(string jobXml)
		{
			XmlDocument job = new XmlDocument();
			if (string.IsNullOrEmpty(jobXml))
				job.Load(XmlReader.Create(typeof(SimulatedChecker).Assembly.GetManifestResourceStream("DefaultJob.xml"), new XmlReaderSettings { IgnoreComments = true }));
			else
				job.LoadXml(jobXml);
			job_ = job;
			live_.Clear();
			jobChangeCount_++;
		}

		public string Call(string method, string[] names, string[] values)
		{
			bool set = method.StartsWith("Set", StringComparison.Ordinal);
			if (!set && !method.StartsWith("Get", StringComparison.Ordinal))
				return Command(method, names, values);
			string key = method.Substring(3);
			string path = NodePath(key, names, values);
			string value = null;
			int jobChangeCount = -1;
			for (int i = 0; i < names.Length; i++)
			{
				if (names[i] == "jobChangeCount")
					jobChangeCount = int.Parse(Text(values[i]));
				else if (!IsIndex(names[i]))
					value = values[i];
			}
			bool live = key.StartsWith("Live", StringComparison.Ordinal);
			if (live)
			{
				string jobPath = NodePath("Job" + key.Substring(4), names, values);
				if (set)
				{
					if (jobChangeCount != jobChangeCount_)
						return "<value>false</value>";
					live_[jobPath] = Inner(value);
					return "<value>true</value>";
				}
				string current;
				if (!live_.TryGetValue(jobPath, out current))
				{
					XmlElement node = Find(jobPath);
					current = node == null ? string.Empty : node.InnerXml;
				}
				return "<value><jobChangeIndex>" + jobChangeCount_ + "</jobChangeIndex>" + Element("value", current) + "</value>";
			}
			if (set)
			{
				Store(path, value);
				OnSet(key, value);
				return null;
			}
			XmlElement found = Find(path);
			return found == null ? null : Element("value", found.InnerXml);
		}

		/// <summary>An element holding some XML; empty when there is nothing, so the reader gives the empty value.</summary>
		private static string Element(string name, string innerXml)
		{
			return innerXml.Length == 0 ? "<" + name + " />" : "<" + name + ">" + innerXml + "</" + name + ">";
		}

		/// <summary>Reacts to a setting the way the checker does.</summary>
		private void OnSet(string key, string value)
		{
			if (key == "Ladder")
				jobChangeCount_++;
			else if (key == "UseExternalIllumination")
				// The external strobe drives output 0, so the checker sets that output back to
				// strobe on image grab whenever external illumination is switched.
				Store(NodePath("OutputSignal", new[] { "outputNumber" }, new[] { "<outputNumber>0</outputNumber>" }),
					"<signal><type>StrobeOnImageGrab</type><coil><type>None</type><name /></coil></signal>");
		}

		/// <summary>Writes the content of the value element into the node at path.</summary>
		protected void Store(string path, string valueXml)
		{
			XmlElement node = Find(path) ?? Create(path);
			node.InnerXml = Inner(valueXml);
		}

		/// <summary>The node at a path below gadgetConfig, <c>null</c> if missing.</summary>
		protected XmlElement Find(string path)
		{
			return job_.DocumentElement.SelectSingleNode("gadgetConfig/" + path) as XmlElement;
		}

		private XmlElement Create(string path)
		{
			XmlElement node = (XmlElement) job_.DocumentElement.SelectSingleNode("gadgetConfig");
			foreach (string part in path.Split('/'))
			{
				int bracket = part.IndexOf('[');
				string name = bracket < 0 ? part : part.Substring(0, bracket);
				int index = bracket < 0 ? 1 : int.Parse(part.Substring(bracket + 1, part.Length - bracket - 2));
				XmlNodeList existing = node.SelectNodes(name);
				XmlElement child = null;
				for (int i = existing.Count; i < index; i++)
					child = (XmlElement) node.AppendChild(job_.CreateElement(name));
				node = child ?? (XmlElement) existing[index - 1];
			}
			return node;
		}

		/// <summary>Where a setting lives in the job: a known place, else its own camel-cased element.</summary>
		private static string NodePath(string key, string[] names, string[] values)
		{
			int index = -1;
			for (int i = 0; i < names.Length; i++)
				if (IsIndex(names[i]))
					index = int.Parse(Text(values[i]));
			string element = "element[" + (index + 1) + "]";
			switch (key)
			{
			case "InputDelayMS": return "trigger/delayMS";
			case "InputDelayCounts": return "trigger/delayCounts";
			case "InputIsEncoderDelay": return "trigger/encoderDelay";
			case "OutputSignal": return "outputs/" + element + "/signal";
			case "OutputDelayMS": return "outputs/" + element + "/delayMS";
			case "OutputDelayCounts": return "outputs/" + element + "/delayCounts";
			case "OutputIsEncoderDelay": return "outputs/" + element + "/encoderDelay";
			case "OutputDurationMS": return "outputs/" + element + "/durationMS";
			case "OutputDurationCounts": return "outputs/" + element + "/durationCounts";
			case "OutputIsEncoderDuration": return "outputs/" + element + "/encoderDuration";
			case "PartFinderFailureOverride": return "outputs/" + element + "/partFinderFailureOverride";
			case "StatusBarLEDCoil": return "leds/" + element;
			case "JobRunTimeRecordCoil": return "displayRecordConfig/recordCoil";
			case "JobRunTimeDisplayCoil": return "displayRecordConfig/displayCoil";
			case "JobRunTimeFreezeOnCoil": return "displayRecordConfig/freezeOnCoil";
			case "JobRunTimeRecordMode": return "displayRecordConfig/recordMode";
			case "FtpCoil": return "ftpConfig/coil";
			case "FtpConfig": return "ftpConfig/connConfigs/" + element;
			case "UseExternalIllumination": return "illum/externalEnabled";
			case "UseInternalIllumination": return "illum/internalEnabled";
			case "StrobePulseWidthUs": return "illum/pulseWidthUs";
			case "HDREnabled": return "hdrEnabled";
			}
			string path = char.ToLowerInvariant(key[0]) + key.Substring(1);
			return index < 0 ? path : path + "/" + element;
		}

		private static bool IsIndex(string name)
		{
			return name == "outputNumber" || name == "index" || name == "ftpID";
		}

		/// <summary>The content of an XML element given as text.</summary>
		private static string Inner(string elementXml)
		{
			if (elementXml == null)
				return string.Empty;
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(elementXml);
			return doc.DocumentElement.InnerXml;
		}

		private static string Text(string elementXml)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(elementXml);
			return doc.DocumentElement.InnerText;
		}

		/// <summary>A call that is no setting: the checker's commands.</summary>
		private string Command(string method, string[] names, string[] values)
		{
			Func<string[], string[], string> command;
			if (!commands_.TryGetValue(method, out command))
				throw new NotSupportedException("The checker has no call named " + method);
			return command(names, values);
		}

		/// <summary>The checker's commands by name: each takes the argument names and XML values, and gives the reply element.</summary>
		protected readonly Dictionary<string, Func<string[], string[], string>> commands_ = new Dictionary<string, Func<string[], string[], string>>();

		private XmlDocument job_;
		private readonly Dictionary<string, string> live_ = new Dictionary<string, string>();
		private int jobChangeCount_;
	}
}
