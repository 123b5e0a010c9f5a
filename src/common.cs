using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#region ModelManagerCommandSetParameterValues
	/// <summary>
	/// <para>XSD Type: ModelManagerCommandSetParameterValues</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public class ModelManagerCommandSetParameterValues : CommandItemBase
	{
		/// <summary>
		/// <para>XSD Element: ModelManagerCommandSetParametervalues/Parameter</para>
		/// </summary>
		[XmlElement("Parameter")]
		public ParameterType[] ParametersProperty
		{
			get
			{
				ParameterType[] allParameters = new ParameterType[Parameters.Count];
				for (int i = 0; i < Parameters.Count; i++)
					allParameters[i] = Parameters[i];
				return allParameters;
			}
			set
			{
				Parameters = new List<ParameterType>();
				for (int i = 0; value != null && i < value.Length; i++)
					Parameters.Add(value[i]);
			}
		}

		/// <summary>
		/// <para>XSD Attribute: ModelManagerCommandSetParameterValues/@Parameters</para>
		/// </summary>
		[XmlIgnore]
		public List<ParameterType> Parameters;

		/// <summary>
		/// <para>XSD Attribute: ModelManagerCommandSetParameterValues/@Target</para>
		/// </summary>
		[XmlAttribute]
		public String Target;

		private ModelManagerCommandSetParameterValues()
		{
			Target = null;
		}

		/// <summary>
		/// Constructor for Macro Initialization.
		/// </summary>
		public ModelManagerCommandSetParameterValues(String target)
		{
			Target = target;
		}

		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as ModelManagerCommand, this);
		}

		/// <summary>
		/// Returns the command string.
		/// </summary>
		/// <returns>Returns the command string.</returns>
		public String CmdText()
		{
			String text = "SetParameterValues(\"" + Target + "\",";

			for (int i = 0; i < Parameters.Count; i++)
			{
				if (i > 0)
					text += ", ";
				text += Parameters[i].CmdText();
			}

			text += ")";

			return text;
		}
	}
	#endregion

	#region ParameterType
	/// <summary>
	/// <para>XSD Type: ParameterType</para>
	/// <para>Defines the model parameter.</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[XmlRoot("Parameter", Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public class ParameterType
	{
		/// <summary>
		/// <para>XSD Element: ParameterType/Matrix</para>
		/// <para>XSD Element: ParameterType/Vector</para>
		/// </summary>
		[XmlElement("Matrix", typeof(Matrix))]
		[XmlElement("Vector", typeof(Vector))]
		public Object Item;

		/// <summary>
		///<para>XSD Attribute: ParameterType/@Name</para>
		/// </summary>
		[XmlAttribute]
		public String Name;

		/// <summary>
		///<para>XSD Attribute: ParameterType/@Value</para>
		/// </summary>
		[XmlAttribute]
		public Double Value;

		/// <summary>
		///<para>XSD Attribute: ParameterType/@Value</para>
		/// </summary>
		[XmlIgnore]
		public Boolean ValueSpecified;

		/// <summary>
		/// Returns the command string.
		/// </summary>
		/// <returns>Returns the command string.</returns>
		public String CmdText()
		{
			String text = "\"" + Name + "\"";

			text += "=";

			if (Item == null)
			{
				text += XmlConvert.ToString(Value);
			}
			else if (Item is Vector)
			{
				text += (Item as Vector).CmdText();
			}
			else if (Item is Matrix)
			{
				text += (Item as Matrix).CmdText();
			}

			return text;
		}
	}
	#endregion

	#region VersionType
	/// <summary>
	/// <para>XSD Type: VersionType</para>
	/// <para>define product version information</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public class VersionType
	{
		/// <summary>
		/// <para>XSD Attribute: VersionType/@Major</para>
		/// </summary>
		[XmlAttribute]
		public UInt32 Major;

		/// <summary>
		/// <para>XSD Attribute: VersionType/@Minor</para>
		/// </summary>
		[XmlAttribute]
		public UInt32 Minor;

		/// <summary>
		/// <para>XSD Attribute: VersionType/@Fix</para>
		/// </summary>
		[XmlAttribute]
		public UInt32 Fix;

		/// <summary>
		/// <para>XSD Attribute: VersionType/@Build</para>
		/// </summary>
		[XmlAttribute]
		public UInt32 Build;
	}
	#endregion
}
