using System;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#region Matrix
	/// <summary>
	/// <para>XSD Type: Matrix</para>
	/// </summary>
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[XmlRoot("Matrix", Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public class Matrix
	{
		/// <summary>
		/// <para>XSD Element: Matrix/text()</para>
		/// </summary>
		[XmlText]
		public String Value
		{
			get
			{
				String sVal = ("\n\t");
				for (Int64 i = 0; i < nRows; i++)
				{
					for (Int64 j = 0; j < nCols; j++)
					{
						sVal += XmlConvert.ToString(Data[i + j * nRows]);
						if (j < (nCols - 1))
							sVal += ", ";
					}
					if (i < (nRows - 1))
						sVal += ";\n\t";
				}
				sVal += ("\n\t");
				return sVal;
			}

			set
			{
				char[] rowSeparator = { ';' }; // Row separator is semicolon
				char[] tokenSeparator = { ',' }; // Token separator is comma

				string[] rows = value.Split(rowSeparator);
				string[] tokens = rows[0].Split(tokenSeparator);

				nRows = Convert.ToUInt32(rows.Length);

				nCols = Convert.ToUInt32(tokens.Length);

				Data = new Double[nRows * nCols];
				for (Int64 i = 0; i < nRows; i++)
				{
					if (i > 0)
					{
						tokens = rows[i].Split(tokenSeparator);
					}

					for (Int64 j = 0; j < nCols; j++)
						Data[i + j * nRows] = XmlConvert.ToDouble(tokens[j]);
				}
			}
		}

		/// <summary>
		/// <para>XSD Attribute: Matrix/@Data</para>
		/// </summary>
		[XmlIgnore]
		public Double[] Data;

		/// <summary>
		/// <para>XSD Attribute: Matrix/@nRows</para>
		/// </summary>
		[XmlIgnore]
		public UInt32 nRows;

		/// <summary>
		///  <para>XSD Attribute: Matrix/@nCols</para>
		/// </summary>
		[XmlIgnore]
		public UInt32 nCols;

		/// <summary>
		/// Returns the command string.
		/// </summary>
		/// <returns>Returns the command string.</returns>
		public String CmdText()
		{
			// To array command style.
			String text = "[" + Value + "]";

			// Clear all extraneous whitespaces 
			String pattern = @"\s+";
			String replacement = " ";
			Regex rgx = new Regex(pattern);

			text = rgx.Replace(text, replacement);

			return text;
		}
	}
	#endregion

	#region Vector
	/// <summary>
	/// <para>XSD Type: Vector</para>
	/// </summary>
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[XmlRoot("Vector", Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public class Vector
	{
		/// <summary>
		/// <para>XSD Element: Vector/text()</para>
		/// </summary>
		[XmlText]
		public String Value
		{
			get
			{
				String sVal = ("\n\t");
				for (Int64 i = 0; i < nElems; i++)
				{
					sVal += XmlConvert.ToString(Data[i]);
					if (i < (nElems - 1))
						sVal += isRowVector ? ", " : "; ";
				}
				sVal += ("\n\t");
				return sVal;
			}

			set
			{
				isRowVector = (value.IndexOf(",") != -1);

				char[] tokenSeparator = { (isRowVector) ? ',' : ';' }; // Token separator is comma for a row vector, semicolon otherwise
				string[] tokens = value.Split(tokenSeparator);

				nElems = Convert.ToUInt32(tokens.Length);

				Data = new Double[nElems];
				for (Int64 i = 0; i < nElems; i++)
					Data[i] = XmlConvert.ToDouble(tokens[i]);
			}
		}

		/// <summary>
		/// <para>XSD Attribute: Vector/@Data</para>
		/// </summary>
		[XmlIgnore]
		public Double[] Data;

		/// <summary>
		/// <para>XSD Attribute: Vector/@nElems</para>
		/// </summary>
		[XmlIgnore]
		public UInt32 nElems;

		/// <summary>
		/// <para>XSD Attribute: Vector/@isRowVector</para>
		/// </summary>
		[XmlIgnore]
		public Boolean isRowVector;

		/// <summary>
		/// Returns the command string.
		/// </summary>
		/// <returns>Returns the command string.</returns>
		public String CmdText()
		{
			// Convert to an array command style
			String text = "[" + Value + "]";

			// Clear all extraneous whitespaces
			String pattern = @"\s+";
			String replacement = " ";
			Regex rgx = new Regex(pattern);
			text = rgx.Replace(text, replacement);

			return text;
		}

	}
	#endregion

	#region AlarmModeType
	/// <summary>
	/// <para>XSD Type: AlarmModeType</para>
	/// <para>Alarm mode </para>
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public enum AlarmModeType
	{
		Normal,

		IndicateOnly,
	}
	#endregion

	#region AlarmPriorityType
	/// <summary>
	/// <para>XSD Type: AlarmPriorityType</para>
	/// <para>Alarm priority </para>
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public enum AlarmPriorityType
	{
		Low,

		Medium,

		High,
	}
	#endregion

	#region AlarmStateType
	/// <summary>
	/// <para>XSD Type: AlarmStateType</para>
	/// <para>Alarm state </para>
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public enum AlarmStateType
	{
		Disabled,

		Enabled,

		Tripped,

		DelayedTripped,

		Indicate,
	}
	#endregion
}
