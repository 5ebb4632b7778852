/*
 * Converts objects to and from XML text with XmlSerializer; the file methods only wrap the
 * string-based Serialize and Deserialize.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using System.IO.Compression;
using System.Text;

namespace ERConstructor.Utils
{
	/// <summary>
	/// Utility class that handles Xml serialization and deserialization
	/// </summary>
	class XmlSerializerEx
	{
		public static string Serialize(object obj)
		{
			StringBuilder sb = new StringBuilder();

			StringWriter sw = new StringWriter(sb);
			// The serializer is built for the runtime type, not the declared one.
			XmlSerializer xs = new XmlSerializer(obj.GetType());
			xs.Serialize(sw, obj);

			return sw.ToString();
		}

		public static void SerializeToFile(object obj, string fileName)
		{
			using (StreamWriter sw = File.CreateText(fileName))
			{
				sw.Write(Serialize(obj));
				sw.Close();
			}
		}

		public static T Deserialize<T>(string xml)
		{
			// Null gives default(T), while an empty string gives a new T from its parameterless
			// constructor instead of a parse error.
			if (xml == null)
			{
				return default(T);
			}
			if (xml == String.Empty)
			{
				return (T)Activator.CreateInstance(typeof(T));
			}
			StringReader sr = new StringReader(xml);
			XmlReaderSettings settings = new XmlReaderSettings();
			// DTDs are rejected and no external resources are resolved, so input containing a
			// DOCTYPE throws.
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			XmlSerializer xs = new XmlSerializer(typeof(T));
			using (XmlReader reader = XmlReader.Create(sr, settings))
			{
				return (T)xs.Deserialize(reader);
			}
		}

		public static T DeserializeFromFile<T>(string fileName)
		{
			using (StreamReader sr = File.OpenText(fileName))
			{
				return Deserialize<T>(sr.ReadToEnd());
			}
		}
	}
}
