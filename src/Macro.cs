using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using NationalInstruments.VeriStand.Internal;

namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#region Macro
	/// <summary>
	/// <para>XSD Type: Macro</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[XmlRoot(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public class Macro
	{
		/// <summary>
		/// <para>XSD Type: Macro/Version</para>
		/// </summary>
		public VersionType Version = new VersionType() { Major = 3, Minor = 0, Fix = 0, Build = 0 };

		/// <summary>
		/// <para>XSD Type: Macro/Commands</para>
		/// </summary>
		public CommandSequence Commands = new CommandSequence();

		/// <summary>
		/// <para>Clears all the events of the Macro.</para>
		/// </summary>
		/// <returns>Nothing</returns>
		public void clear()
		{
			Commands.clear();
		}
		#region SerializeTo
		/// <summary>
		/// Serialize this XML element to the specified file.
		/// </summary>
		/// <remarks>
		/// This method is useful when serializing the element to make sure it is valid according to the corresponding schema.
		/// </remarks>
		/// <param name="filepath">Path to the to file to serialize to.</param>
		/// <param name="error">An error message to inform something wrong happend during the process of the serialization.</param>
		/// <returns>true if the object is valid according to the schema. false otherwise.</returns>
		public Boolean SerializeTo(String filepath, out String error)
		{
			return _xmlSerializer.SerializeTo(filepath, this, out error);
		}
		#endregion
		#region DeserializeFrom
		/// <summary>
		/// Deserialize the content of the specified file to the XML element (and subelements).
		/// </summary>
		/// <remarks>
		/// This method ensures the file has the right structure according to the corresponding schema.
		/// </remarks>
		/// <param name="filepath">Path to the to file to deserialize from.</param>
		/// <param name="schemapath">Path to the to schema file.</param>
		/// <param name="result">Instance of the corresponding XML element.</param>
		/// <param name="error">An error message to inform something wrong happend during the process of the deserialization.</param>
		/// <returns>true if the object is valid according to the schema. false otherwise.</returns>
		public static Boolean DeserializeFrom(String filepath, String schemapath, out Macro result, out String error)
		{
			result = null;
			error = String.Empty;

			if (!System.IO.File.Exists(filepath))
			{
				error = String.Format("Could not find macro file '{0}'", filepath);
				return false;
			}

			bool oldVersion;
			return _xmlSerializer.DeserializeFrom(filepath, schemapath, "Version", new XMLVersionInfo[] { },new string[]{}, out oldVersion, out result, out error);
		}
		#endregion /* DeserializeFrom */

		#region Private
		/// <summary>
		/// Defines a XML serializer for this element.
		/// </summary>
		private static XMLSerializerUtils<Macro> _xmlSerializer = new XMLSerializerUtils<Macro>();
		#endregion /* Private */
	}
	#endregion
}
