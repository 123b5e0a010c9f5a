using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#region ModelCommand
	/// <summary>
	/// <para>XSD Type: ModelCommand</para>
	/// <para>Model command.</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[XmlRoot("Model", Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public class ModelCommand : CommandBase
	{
		/// <summary>
		/// <para>XSD Type: ModelCommand/Restore</para>
		/// </summary>
		[XmlElement("RestoreState", typeof(ModelCommandRestoreState))]
		[XmlElement("SaveState", typeof(ModelCommandSaveState))]
		[XmlElement("SetExecutionState", typeof(ModelCommandSetExecutionState))]
		public Object Item;

		/// <summary>
		/// <para>XSD Attribute: ModelCommand/@Target</para>
		/// <para>Defines the target.</para>
		/// </summary>
		[XmlAttribute]
		public String Target;

		/// <summary>
		/// <para>XSD Attribute: ModelCommand/@Path</para>
		/// <para>Defines the model path.</para>
		/// </summary>
		[XmlAttribute]
		public String Path;

		private ModelCommand()
		{
			Target = null;
			Path = null;
			Item = null;
			RelativeTime = 0;
		}

		/// <summary>
		/// Constructor for Macro Initialization.
		/// </summary>
		public ModelCommand(String target, String modelPath, Object method)
		{
			Target = target;
			Path = modelPath;
			Item = method;
			RelativeTime = 0;
		}

		public override Error Accept(IMacroCmdVisitor iVisitor)
		{
			return (Item as CommandItemBase).Accept(iVisitor, this);
		}

		/// <summary>
		/// Creates a setExecutionState command.
		/// </summary>
		/// <param name="target">The association of a set of relative data addresses with an execution context.</param>
		/// <param name="modelPath">The loaded model identifier.</param>
		/// <param name="state">The execution state.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase SetExecutionState(String target, String modelPath, Int32 state)
		{
			ModelCommandSetExecutionState args = new ModelCommandSetExecutionState();
			args.State = state;
			return new ModelCommand(target, modelPath, args);
		}

		/// <summary>
		/// Creates a saveState command.
		/// </summary>
		/// <param name="target">The association of a set of relative data addresses with an execution context.</param>
		/// <param name="modelPath">The loaded model identifier.</param>
		/// <param name="filename">The model state file path.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase SaveState(String target, String modelPath, String filename)
		{
			ModelCommandSaveState args = new ModelCommandSaveState();
			args.Filename = filename;
			return new ModelCommand(target, modelPath, args);
		}

		/// <summary>
		/// Creates a restoreState command.
		/// </summary>
		/// <param name="target">The association of a set of relative data addresses with an execution context.</param>
		/// <param name="modelPath">The loaded model identifier.</param>
		/// <param name="filename">The model state file path.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase RestoreState(String target, String modelPath, String filename)
		{
			ModelCommandRestoreState args = new ModelCommandRestoreState();
			args.Filename = filename;
			return new ModelCommand(target, modelPath, args);
		}
	}
	#endregion
}
