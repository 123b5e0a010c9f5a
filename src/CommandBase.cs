using System;


namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#pragma warning disable 1591
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkspaceCommand))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChannelFaultCommand))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmCommand))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelManagerCommand))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelCommand))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class CommandBase
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double RelativeTime;
		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		/// <remarks> To be overriden by derived classes. </remarks>
		public virtual Error Accept(IMacroCmdVisitor iVisitor)
		{
			return null;
		}
	}
	#pragma warning restore 1591


	#pragma warning disable 1591
	/// <remarks/>
	public partial class CommandItemBase
	{	
		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		/// <param name="cmd">A <see cref="CommandBase" />.</param>
		/// <remarks> To be overriden by derived classes. </remarks>
		public virtual Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return null;
		}
	}
	#pragma warning restore 1591
}
