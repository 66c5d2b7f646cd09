// Stand-in for the XML serialization base of the maker's utility library (Cognex.Utilities). A payload
// class derives from XmlSerializable and crosses the checker link as the XML of its public fields;
// a type that implements IXmlSerializable writes itself. Internal payload types are handled too.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Cognex.Utilities
{
	/// <summary>Base of the classes that cross the checker link as the XML of their public fields.</summary>
	[Serializable]
	public abstract class XmlSerializable
	{
		/// <summary>Writes <paramref name="value"/> as an element named <paramref name="name"/>.</summary>
		public static string ToXml(string name, object value)
		{
			StringBuilder sb = new StringBuilder();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = true;
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			using (XmlWriter writer = XmlWriter.Create(sb, settings))
			{
				writer.WriteStartElement(name);
				WriteContent(writer, value);
				writer.WriteFullEndElement();
			}
			return sb.ToString();
		}

		/// <summary>Reads a value of type <paramref name="type"/> from an element; a missing element gives the type's empty value.</summary>
		public static object FromXml(Type type, string xml)
		{
			if (string.IsNullOrEmpty(xml))
				return CreateEmpty(type);
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.IgnoreWhitespace = true;
			settings.IgnoreComments = true;
			using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
			{
				reader.MoveToContent();
				return Read(type, reader);
			}
		}

		/// <summary>The value a getter gives before anything was set: the default of a value type, a new object otherwise.</summary>
		public static object CreateEmpty(Type type)
		{
			if (type.IsValueType)
				return Activator.CreateInstance(type);
			if (type == typeof(string) || type.IsArray)
				return null;
			return Activator.CreateInstance(type, true);
		}

		/// <summary>Writes the content of an element holding <paramref name="value"/>.</summary>
		public static void WriteContent(XmlWriter writer, object value)
		{
			if (value == null)
				return;
			Type type = value.GetType();
			IXmlSerializable xs = value as IXmlSerializable;
			if (xs != null)
				xs.WriteXml(writer);
			else if (value is string || type.IsPrimitive || type.IsEnum || value is decimal || value is DateTime)
				writer.WriteString(ToText(value));
			else if (value is IEnumerable)
			{
				foreach (object item in (IEnumerable) value)
				{
					writer.WriteStartElement("element");
					WriteContent(writer, item);
					writer.WriteFullEndElement();
				}
			}
			else
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					writer.WriteStartElement(field.Name);
					WriteContent(writer, field.GetValue(value));
					writer.WriteFullEndElement();
				}
			}
		}

		/// <summary>Reads a value from the element the reader is on, and moves past it.</summary>
		public static object Read(Type type, XmlReader reader)
		{
			if (typeof(IXmlSerializable).IsAssignableFrom(type))
			{
				if (reader.IsEmptyElement)
				{
					reader.Read();
					return CreateEmpty(type);
				}
				IXmlSerializable xs = (IXmlSerializable) Activator.CreateInstance(type, true);
				xs.ReadXml(reader);
				return xs;
			}
			if (type == typeof(string) || type.IsPrimitive || type.IsEnum || type == typeof(decimal) || type == typeof(DateTime))
				return FromText(type, reader.ReadElementContentAsString());
			if (type.IsArray)
			{
				Type elementType = type.GetElementType();
				ArrayList items = new ArrayList();
				if (reader.IsEmptyElement)
					reader.Read();
				else
				{
					reader.ReadStartElement();
					while (reader.NodeType == XmlNodeType.Element)
						items.Add(Read(elementType, reader));
					reader.ReadEndElement();
				}
				return items.ToArray(elementType);
			}
			object value = Activator.CreateInstance(type, true);
			if (reader.IsEmptyElement)
			{
				reader.Read();
				return value;
			}
			reader.ReadStartElement();
			while (reader.NodeType == XmlNodeType.Element)
			{
				FieldInfo field = type.GetField(reader.LocalName, BindingFlags.Public | BindingFlags.Instance);
				if (field == null)
					reader.Skip();
				else
					field.SetValue(value, Read(field.FieldType, reader));
			}
			reader.ReadEndElement();
			return value;
		}

		/// <summary>The text of a simple value, culture independent.</summary>
		public static string ToText(object value)
		{
			if (value is bool)
				return XmlConvert.ToString((bool) value);
			if (value is Enum)
			{
				// Of several names for one value, the first declared is written.
				foreach (FieldInfo field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
					if (field.GetValue(null).Equals(value))
						return field.Name;
				return value.ToString();
			}
			IFormattable formattable = value as IFormattable;
			return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
		}

		/// <summary>A simple value from its text.</summary>
		public static object FromText(Type type, string text)
		{
			if (type == typeof(string))
				return text;
			if (type.IsEnum)
				return Enum.Parse(type, text);
			if (type == typeof(bool))
				return XmlConvert.ToBoolean(text.ToLowerInvariant());
			return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}
	}
}
