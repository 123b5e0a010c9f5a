namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#pragma warning disable 1591
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[System.Xml.Serialization.XmlRootAttribute("ChannelFault", Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public partial class ChannelFaultCommand : CommandBase
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ClearAllFaults", typeof(ChannelFaultCommandClearAllFaults))]
		[System.Xml.Serialization.XmlElementAttribute("ClearFault", typeof(ChannelFaultCommandClearFault))]
		[System.Xml.Serialization.XmlElementAttribute("ClearMultipleFaults", typeof(ChannelFaultCommandClearMultipleFaults))]
		[System.Xml.Serialization.XmlElementAttribute("SetFaultValue", typeof(ChannelFaultCommandSetFaultValue))]
		[System.Xml.Serialization.XmlElementAttribute("SetMultipleFaults", typeof(ChannelFaultCommandSetMultipleFaults))]
		public object Item;

		#region public_methods
        private ChannelFaultCommand()
        {
            this.Item = null ;
			this.RelativeTime = 0;
        }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="method">Either request a return value or perform some other function on the chanel fault.</param>
        public ChannelFaultCommand(object method)
        {
			this.Item = method;
			this.RelativeTime = 0;
        }

		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		public override Error Accept(IMacroCmdVisitor iVisitor)
		{
			return (Item as CommandItemBase).Accept(iVisitor, this);
		}

		/// <summary>
		/// Creates a command to create a fault.
		/// </summary>
		/// <param name="chanName">The channel name.</param>
		/// <param name="value">Fault value.</param>
		/// <returns>A channel fault command.</returns>
		public static CommandBase SetFaultValue(string chanName, double value)
		{
			ChannelFaultCommandSetFaultValue chanFaultSetFaultValue = new ChannelFaultCommandSetFaultValue();
			chanFaultSetFaultValue.ChannelName = chanName;
			chanFaultSetFaultValue.Value = value;
			return new ChannelFaultCommand(chanFaultSetFaultValue);
		}

		/// <summary>
		/// Creates a command to clear a fault.
		/// </summary>
		/// <param name="chanName">The channel name.</param>
		/// <returns>A channel fault command.</returns>
		public static CommandBase ClearFault(string chanName)
		{
			ChannelFaultCommandClearFault chanFaultClearFault = new ChannelFaultCommandClearFault();
			chanFaultClearFault.ChannelName = chanName;
			return new ChannelFaultCommand(chanFaultClearFault);
		}

		/// <summary>
		/// Creates a command to clear all the faults.
		/// </summary>
		/// <returns>A channel fault command.</returns>
		public static CommandBase ClearAllFaults()
		{
			ChannelFaultCommandClearAllFaults chanFaultClearAll = new ChannelFaultCommandClearAllFaults();
			return new ChannelFaultCommand(chanFaultClearAll);
		}

		/// <summary>
		/// Creates a command to create multiple faults.
		/// </summary>
		/// <param name="chanNames">The channel names.</param>
		/// <param name="values">Fault values.</param>
		/// <returns>A channel fault command.</returns>
		public static CommandBase SetMultipleFaults(string [] chanNames, double [] values)
		{
			ChannelFaultCommandSetMultipleFaults chanFaultSetMultipleFaults
				= new ChannelFaultCommandSetMultipleFaults();
			chanFaultSetMultipleFaults.ChannelNames = chanNames;
			Vector vector = new Vector();
			vector.Data = values;
			vector.nElems = (uint)values.Length;
			vector.isRowVector = false;
			chanFaultSetMultipleFaults.Vector = vector;

			return new ChannelFaultCommand(chanFaultSetMultipleFaults);
		}

		/// <summary>
		/// Creates a command to clear multiple faults.
		/// </summary>
		/// <param name="chanNames">The channel names.</param>
		/// <returns>A channel fault command.</returns>
		public static CommandBase ClearMulipleFaults(string [] chanNames)
		{
			ChannelFaultCommandClearMultipleFaults chanFaultClearMultipleFaults
				= new ChannelFaultCommandClearMultipleFaults();
			chanFaultClearMultipleFaults.ChannelNames = chanNames;

			return new ChannelFaultCommand(chanFaultClearMultipleFaults);
		}
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class ChannelFaultCommandClearAllFaults : CommandItemBase
	{	
		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		/// <param name="cmd">A <see cref="CommandBase" />.</param>
		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as ChannelFaultCommand, this);
		}
		
		#region public_methods

		/// <summary>
		/// Get a string that represent the command text.
		/// </summary>
		/// <returns>Text string.</returns>
		public string CmdText()
		{
			return "ClearAllFaults()";
		}
		
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class ChannelFaultCommandClearFault : CommandItemBase
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ChannelName;
		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		/// <param name="cmd">A <see cref="CommandBase" />.</param>
		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as ChannelFaultCommand, this);
		}
		
		#region public_methods

		/// <summary>
		/// Get a string that represent the command text.
		/// </summary>
		/// <returns>Text string.</returns>
		public string CmdText()
		{
			return "ClearFault(\"" + this.ChannelName + "\")";
		}
		
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class ChannelFaultCommandClearMultipleFaults : CommandItemBase
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ChannelNames")]
		public string[] ChannelNames;
		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		/// <param name="cmd">A <see cref="CommandBase" />.</param>
		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as ChannelFaultCommand, this);
		}
		
		#region public_methods

		/// <summary>
		/// Get a string that represent the command text.
		/// </summary>
		/// <returns>Text string.</returns>
		public string CmdText()
		{
			string names = this.ChannelNames == null ? string.Empty : string.Join("\", \"", this.ChannelNames);
			return "ClearMultipleFaults(\"" + names + "\")";
		}
		
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class ChannelFaultCommandSetFaultValue : CommandItemBase
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ChannelName;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Value;
		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		/// <param name="cmd">A <see cref="CommandBase" />.</param>
		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as ChannelFaultCommand, this);
		}
		
		#region public_methods

		/// <summary>
		/// Get a string that represent the command text.
		/// </summary>
		/// <returns>Text string.</returns>
		public string CmdText()
		{
			string text = "SetFaultValue(\"" + this.ChannelName + "\", ";
			text += System.Xml.XmlConvert.ToString(this.Value);
			text += ")";

			return text;
		}
		
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class ChannelFaultCommandSetMultipleFaults : CommandItemBase
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ChannelNames")]
		public string[] ChannelNames;
	        
		/// <remarks/>
		public Vector Vector;
		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		/// <param name="cmd">A <see cref="CommandBase" />.</param>
		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as ChannelFaultCommand, this);
		}

		#region public_methods
		/// <summary>
		/// Get a string that represent the command text.
		/// </summary>
		/// <returns>Text string.</returns>
		public string CmdText()
		{
			string names = this.ChannelNames == null ? string.Empty : string.Join("\", \"", this.ChannelNames);
			string text = "SetMultipleFaults(\"" + names + "\", ";
			text += this.Vector.CmdText();
			text += ")";

			return text;
		}
		#endregion
	}
	#pragma warning restore 1591
}
