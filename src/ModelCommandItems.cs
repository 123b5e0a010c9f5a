using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using NationalInstruments.VeriStand.Internal;

namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#region ModelCommandSetExecutionState
	/// <summary>
	/// <para>XSD Type: ModelCommandSetExecutionState</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public class ModelCommandSetExecutionState : CommandItemBase
	{
		/// <summary>
		/// <para>XSD Type: ModelCommandSetExecutionState/State</para>
		/// </summary>
		[XmlAttribute]
		public Int32 State;

		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as ModelCommand, this);
		}

		/// <summary>
		/// Returns the command string.
		/// </summary>
		/// <returns>Returns the command string.</returns>
		public String CmdText()
		{
			return String.Format("SetExecutionState({0})", State);
		}
	}
	#endregion

	#region ModelCommandSaveState
	/// <summary>
	/// <para>XSD Type: ModelCommandSaveState</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public class ModelCommandSaveState : CommandItemBase
	{
		/// <summary>
		/// <para>XSD Type: ModelCommandSaveState/Filename</para>
		/// </summary>
		[XmlAttribute]
		public String Filename;

		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as ModelCommand, this);
		}

		/// <summary>
		/// Returns the command string.
		/// </summary>
		/// <returns>Returns the command string.</returns>
		public String CmdText()
		{
			return "SaveState(\"" + Filename + "\")";
		}
	}
	#endregion

	#region ModelCommandRestoreState
	/// <summary>
	/// <para>XSD Type: ModelCommandRestoreState</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public class ModelCommandRestoreState : CommandItemBase
	{
		/// <summary>
		/// <para>XSD Type: ModelCommandRestoreState/Filename</para>
		/// </summary>
		[XmlAttribute]
		public String Filename;

		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as ModelCommand, this);
		}

		/// <summary>
		/// Returns the command string.
		/// </summary>
		/// <returns>Returns the command string.</returns>
		public String CmdText()
		{
			return "RestoreState(\"" + Filename + "\")";
		}
	}
	#endregion
}
