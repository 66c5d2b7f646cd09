// Stand-in for the filmstrip frame metadata base of the maker's control library (Cognex.Windows.Forms):
// what is known of one recorded frame, its tooltip text, and its XML form. Fields are persisted through
// a registry of named fields that subclasses extend from their static constructors.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Cognex.Utilities;

namespace Cognex.Windows.Forms
{
	/// <summary>How the camera window was set when a frame was taken.</summary>
	public enum WindowModeType
	{
		FullImage,
		Windowed,
	}

	/// <summary>Metadata of one filmstrip frame.</summary>
	[CLSCompliant(false)]
	public abstract class FrameMetadata<TImageType, TRecordMode> : IXmlSerializable
	{
		/// <summary>Fields written to XML, by element name. Shared by every subclass of this closed type.</summary>
		protected static Dictionary<string, FieldInfo> xmlSerializedFields_;

		static FrameMetadata()
		{
			xmlSerializedFields_ = new Dictionary<string, FieldInfo>();
			foreach (string name in new[] { "timeStamp", "encoderCount", "frameNum", "userInputState", "acquiredImageType",
				"isPartEpisodeStart", "jobSlotNumber", "rungIndex", "recordMode", "whiteBalance", "windowMode" })
				xmlSerializedFields_[name] = typeof(FrameMetadata<TImageType, TRecordMode>).GetField(name + "_",
					BindingFlags.NonPublic | BindingFlags.Instance);
		}

		protected FrameMetadata()
		{
		}

		/// <param name="timeStamp">Time the frame was taken, in ticks (UTC); 0 when not known.</param>
		protected FrameMetadata(UInt64 timeStamp, int encoderCount, uint frameNum, int userInputState,
			TImageType acquiredImageType, bool isPartEpisodeStart, int jobSlotNumber, int rungIndex, int recordMode,
			WhiteBalance whiteBalance, WindowModeType windowMode)
		{
			timeStamp_ = timeStamp;
			encoderCount_ = encoderCount;
			frameNum_ = frameNum;
			userInputState_ = userInputState;
			acquiredImageType_ = acquiredImageType;
			isPartEpisodeStart_ = isPartEpisodeStart ? 1 : 0;
			jobSlotNumber_ = jobSlotNumber;
			rungIndex_ = rungIndex;
			recordMode_ = recordMode;
			whiteBalance_ = whiteBalance;
			windowMode_ = windowMode;
		}

		/// <summary>Encoder count at the frame, -1 when not known.</summary>
		public int EncoderCount
		{
			get { return encoderCount_; }
		}

		public uint FrameNumber
		{
			get { return frameNum_; }
		}

		public bool IsPartEpisodeStart
		{
			get { return isPartEpisodeStart_ != 0; }
		}

		public TRecordMode RecordMode
		{
			get { return RecordModeFromInt(recordMode_); }
		}

		public virtual bool HasUniversalTimestamp
		{
			get { return timeStamp_ != 0; }
		}

		public virtual DateTime UniversalTimestamp
		{
			get { return new DateTime((long) timeStamp_, DateTimeKind.Utc); }
		}

		/// <summary>The text of the frame's information tooltip.</summary>
		public string GetTooltipText()
		{
			StringBuilder sb = new StringBuilder();
			OnAddCustomTooltipInfo(sb);
			return sb.ToString().TrimEnd();
		}

		/// <summary>Adds the program's lines to the frame tooltip.</summary>
		protected virtual void OnAddCustomTooltipInfo(StringBuilder sb)
		{
		}

		protected abstract TRecordMode RecordModeFromInt(int recordModeValue);

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		/// <summary>Writes each registered field of this object's class as an element; null fields are left out.</summary>
		public void WriteXml(XmlWriter writer)
		{
			foreach (KeyValuePair<string, FieldInfo> entry in xmlSerializedFields_)
			{
				object value = OwnField(entry.Value) ? entry.Value.GetValue(this) : null;
				if (value == null)
					continue;
				writer.WriteStartElement(entry.Key);
				if (value is DateTime)
					writer.WriteString(XmlConvert.ToString((DateTime) value, XmlDateTimeSerializationMode.RoundtripKind));
				else
					XmlSerializable.WriteContent(writer, value);
				writer.WriteEndElement();
			}
		}

		/// <summary>Reads the fields from the element the reader is on; unknown elements are skipped.</summary>
		public void ReadXml(XmlReader reader)
		{
			if (reader.IsEmptyElement)
			{
				reader.Read();
				return;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			while (reader.NodeType == XmlNodeType.Element)
			{
				FieldInfo field;
				if (!xmlSerializedFields_.TryGetValue(reader.LocalName, out field) || !OwnField(field))
					reader.Skip();
				else if (field.FieldType == typeof(DateTime))
					field.SetValue(this, XmlConvert.ToDateTime(reader.ReadElementContentAsString(), XmlDateTimeSerializationMode.RoundtripKind));
				else
					field.SetValue(this, XmlSerializable.Read(field.FieldType, reader));
				reader.MoveToContent();
			}
			reader.ReadEndElement();
		}

		/// <summary>Whether a registered field belongs to this object's class (the registry holds every subclass's).</summary>
		private bool OwnField(FieldInfo field)
		{
			return field != null && field.DeclaringType.IsAssignableFrom(GetType());
		}

		private UInt64 timeStamp_;
		private int encoderCount_ = -1;
		private uint frameNum_;
		private int userInputState_;
		private TImageType acquiredImageType_;
		private int isPartEpisodeStart_;
		private int jobSlotNumber_;
		private int rungIndex_ = -1;
		private int recordMode_;
		private WhiteBalance whiteBalance_;
		private WindowModeType windowMode_;
	}
}
