using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace NationalInstruments.VeriStand.Internal
{
	#region XMLVersionInfo
	/// <summary>
	/// <para>An earlier version of an XML file format.</para>
	/// </summary>
	public class XMLVersionInfo
	{
	}
	#endregion

	#region XMLSerializerUtils
	/// <summary>
	/// <para>Writes an XML element to a file and reads it back, checked against its schema.</para>
	/// </summary>
	/// <typeparam name="T">Type of the XML element.</typeparam>
	public class XMLSerializerUtils<T> where T : class
	{
		#region public_methods
		/// <summary>
		/// Serialize the object to the specified file.
		/// </summary>
		/// <param name="filepath">Path to the file to serialize to.</param>
		/// <param name="obj">The object to serialize.</param>
		/// <param name="error">Why the file could not be written; empty on success.</param>
		/// <returns>true if the file was written. false otherwise.</returns>
		public Boolean SerializeTo(String filepath, T obj, out String error)
		{
			error = String.Empty;
			try
			{
				using (StreamWriter writer = new StreamWriter(filepath))
				{
					new XmlSerializer(typeof(T)).Serialize(writer, obj);
				}
				return true;
			}
			catch (Exception ex)
			{
				error = Describe(ex);
				return false;
			}
		}

		/// <summary>
		/// Deserialize the content of the specified file, validated against the schema.
		/// </summary>
		/// <param name="filepath">Path to the file to deserialize from.</param>
		/// <param name="schemapath">Path to the schema file.</param>
		/// <param name="versionElement">Name of the element that holds the file version.</param>
		/// <param name="versions">Earlier versions of the format; none is known yet.</param>
		/// <param name="oldNamespaces">Namespaces of earlier versions of the format; none is known yet.</param>
		/// <param name="oldVersion">true if the file is of an earlier version of the format.</param>
		/// <param name="result">The deserialized object; null on failure.</param>
		/// <param name="error">What is wrong with the file, and where; empty on success.</param>
		/// <returns>true if the file is valid according to the schema. false otherwise.</returns>
		public Boolean DeserializeFrom(String filepath, String schemapath, String versionElement, XMLVersionInfo[] versions,
			String[] oldNamespaces, out Boolean oldVersion, out T result, out String error)
		{
			oldVersion = false;
			result = null;
			error = String.Empty;
			try
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.ValidationType = ValidationType.Schema;
				settings.Schemas.Add(null, schemapath);
				using (XmlReader reader = XmlReader.Create(filepath, settings))
				{
					result = (T)new XmlSerializer(typeof(T)).Deserialize(reader);
				}
				return true;
			}
			catch (Exception ex)
			{
				error = Describe(ex);
				return false;
			}
		}
		#endregion

		#region Private
		/// <summary>
		/// Joins the messages of an exception and of its inner exceptions, which tell what is wrong and where.
		/// </summary>
		private static String Describe(Exception ex)
		{
			String text = ex.Message;
			for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
				text += " " + inner.Message;
			return text;
		}
		#endregion
	}
	#endregion
}
