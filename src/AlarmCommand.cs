using System;

namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#pragma warning disable 1591
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[System.Xml.Serialization.XmlRootAttribute("Alarm", Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public partial class AlarmCommand : CommandBase
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("SetData", typeof(AlarmCommandSetData))]
		[System.Xml.Serialization.XmlElementAttribute("SetEnabledState", typeof(AlarmCommandSetEnabledState))]
		[System.Xml.Serialization.XmlElementAttribute("SetMode", typeof(AlarmCommandSetMode))]
		public object Item;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Target;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name;

		#region public_methods
        private AlarmCommand()
        {
            this.Target = null ;
			this.Name = null;
			this.Item = null;
			this.RelativeTime = 0;
        }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="target">Name of alarm manager.</param>
		/// <param name="alarmName">Alarm name.</param>
		/// <param name="method">Either request a return value or perform some other function on the alarm.</param>
        public AlarmCommand(string target, string alarmName, object method)
        {
			this.Target = target ;
			this.Name = alarmName;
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
		/// Creates a command to set alarm data.
		/// </summary>
		/// <param name="target">Name of alarm manager.</param>
		/// <param name="alarmName">Alarm name.</param>
		/// <param name="delayDuration">Delay duration in seconds.</param>
		/// <param name="highLimitChannelName">High limit is constant if ChannelName is "".</param>
		/// <param name="highLimitValue">High limit constant or channel value.</param>
		/// <param name="isHighLimitConstant">(True means the high limit is constant).</param>
		/// <param name="lowLimitChannelName">Low limit is constant if ChannelName is "".</param>
		/// <param name="lowLimitValue">Low limit constant or channel value.</param>
		/// <param name="isLowLimitConstant">(True means the low limit is constant).</param>
		/// <param name="priorityByte">See <see cref="AlarmPriorityType" />.</param>
		/// <param name="stateByte">See <see cref="AlarmStateType" />.</param>
		/// <param name="modeByte">See <see cref="AlarmModeType" />.</param>
		/// <param name="procedureName">Procedure name is "" if there is no procedure.</param>
		/// <param name="tripValue">Trip value</param>
		/// <param name="watchChannelName">Watch channel name.</param>
		/// <returns>An alarm command.</returns>
		public static CommandBase SetData(
			string target,
			string alarmName,
			double delayDuration,
			string highLimitChannelName,
			double highLimitValue,
			bool isHighLimitConstant,
			string lowLimitChannelName,
			double lowLimitValue,
			bool isLowLimitConstant,
			byte priorityByte,
			byte stateByte,
			byte modeByte,
			string procedureName,
			double tripValue,
			string watchChannelName)
		{
			AlarmPriorityType priority = (AlarmPriorityType)priorityByte;
			AlarmStateType state = (AlarmStateType)stateByte; 
			AlarmModeType mode = (AlarmModeType)modeByte;
			
			AlarmCommandSetData alarmCmdSetData = new AlarmCommandSetData();
			alarmCmdSetData.Delay = new AlarmCommandSetDataDelay();
			alarmCmdSetData.Delay.Duration = delayDuration;
			alarmCmdSetData.HighLimit = new AlarmCommandSetDataHighLimit();
			alarmCmdSetData.HighLimit.ChannelName = highLimitChannelName;
			alarmCmdSetData.HighLimit.Value = highLimitValue;
			alarmCmdSetData.HighLimit.IsConstant = isHighLimitConstant;
			alarmCmdSetData.LowLimit = new AlarmCommandSetDataLowLimit();
			alarmCmdSetData.LowLimit.ChannelName = lowLimitChannelName;
			alarmCmdSetData.LowLimit.Value = lowLimitValue;
			alarmCmdSetData.LowLimit.IsConstant = isLowLimitConstant;
			alarmCmdSetData.Alarm = new AlarmCommandSetDataAlarm();
			alarmCmdSetData.Alarm.Priority = priority;
			alarmCmdSetData.Alarm.State = state;
			alarmCmdSetData.Alarm.Mode = mode;
			alarmCmdSetData.Procedure = new AlarmCommandSetDataProcedure();
			alarmCmdSetData.Procedure.Name =  procedureName;
			alarmCmdSetData.Trip = new AlarmCommandSetDataTrip();
			alarmCmdSetData.Trip.Value = tripValue;
			alarmCmdSetData.Watch = new AlarmCommandSetDataWatch();
			alarmCmdSetData.Watch.ChannelName = watchChannelName;

			return new AlarmCommand(target, alarmName, alarmCmdSetData);
		}

		/// <summary>
		/// Enable or disable an alarm.
		/// </summary>
		/// <param name="target">Name of alarm manager.</param>
		/// <param name="alarmName">Alarm name.</param>
		/// <param name="value">Enable is true, disable is false.</param>
		/// <returns>An alarm command.</returns>
		public static CommandBase SetEnabledState(string target, string alarmName, bool value)
		{
			AlarmCommandSetEnabledState alarmCmdSetEnabled = new AlarmCommandSetEnabledState();
			alarmCmdSetEnabled.Value = value;

			return new AlarmCommand(target, alarmName, alarmCmdSetEnabled);
		}

		/// <summary>
		/// Set an alarm mode.
		/// </summary>
		/// <param name="target">Name of alarm manager.</param>
		/// <param name="alarmName">Alarm name.</param>
		/// <param name="alarmMode">Alarm mode.</param>
		/// <returns>An alarm command.</returns>
		public static CommandBase SetMode(string target, string alarmName, byte alarmMode)
		{
			AlarmCommandSetMode alarmCmdSetMode = new AlarmCommandSetMode();
			alarmCmdSetMode.Value = alarmMode;

			return new AlarmCommand(target, alarmName, alarmCmdSetMode);
		}
		#endregion
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class AlarmCommandSetData : CommandItemBase
	{

		/// <remarks/>
		public AlarmCommandSetDataWatch Watch;
		/// <remarks/>
		public AlarmCommandSetDataHighLimit HighLimit;
		/// <remarks/>
		public AlarmCommandSetDataLowLimit LowLimit;
		/// <remarks/>
		public AlarmCommandSetDataDelay Delay;
		/// <remarks/>
		public AlarmCommandSetDataTrip Trip;
		/// <remarks/>
		public AlarmCommandSetDataProcedure Procedure;
		/// <remarks/>
		public AlarmCommandSetDataAlarm Alarm;
		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		/// <param name="cmd">A <see cref="CommandBase" />.</param>
		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as AlarmCommand, this);
		}
		
		#region public_methods

		/// <summary>
		/// Get a string that represent the command text.
		/// </summary>
		/// <returns>Text string.</returns>
		public string CmdText()
		{
			return "SetData(" + this.Watch.CmdText(string.Empty) + this.HighLimit.CmdText(", ") + this.LowLimit.CmdText(", ")
				+ this.Delay.CmdText(", ") + this.Trip.CmdText(", ") + this.Procedure.CmdText(", ")
				+ this.Alarm.CmdText(", ") + ")" ;
		}
		
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class AlarmCommandSetEnabledState : CommandItemBase
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool Value;
		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		/// <param name="cmd">A <see cref="CommandBase" />.</param>
		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as AlarmCommand, this);
		}
		
		#region public_methods

		/// <summary>
		/// Get a string that represent the command text.
		/// </summary>
		/// <returns>Text string.</returns>
		public string CmdText()
		{
			return string.Format("SetEnabledState({0})", this.Value);
		}
		
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class AlarmCommandSetMode : CommandItemBase
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public byte Value;
		/// <summary>
		/// Allows <see cref="IMacroCmdVisitor" /> to visit this type.
		/// </summary>
		/// <param name="iVisitor"><see cref="IMacroCmdVisitor" />.</param>
		/// <param name="cmd">A <see cref="CommandBase" />.</param>
		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as AlarmCommand, this);
		}
		
		#region public_methods

		/// <summary>
		/// Get a string that represent the command text.
		/// </summary>
		/// <returns>Text string.</returns>
		public string CmdText()
		{
			return string.Format("SetMode({0})", this.Value);
		}
		
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class AlarmCommandSetDataWatch
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ChannelName;

		#region public_methods

		/// <summary>
		/// Get a string that represent the data of the component.
		/// </summary>
		/// <param name="prefix">String prepended to the front of the command text</param>
		/// <returns>Text string.</returns>
		public string CmdText(string prefix)
		{
			return prefix + "WatchChannelName=\"" + this.ChannelName + "\"";
		}
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class AlarmCommandSetDataHighLimit
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ChannelName;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Value;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool IsConstant;

		#region public_methods

		/// <summary>
		/// Get a string that represent the data of the component.
		/// </summary>
		/// <param name="prefix">String prepended to the front of the command text</param>
		/// <returns>Text string.</returns>
		public string CmdText(string prefix)
		{
			string text = string.Format(System.Globalization.CultureInfo.InvariantCulture, prefix + "HighLimitIsConstant={0}, HighLimit={1}", this.IsConstant, this.Value);

			if (this.ChannelName.Length > 0)
			{
				text = text + ", HighLimitChannelName=\"" + this.ChannelName + "\"" ; 
			}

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
	public partial class AlarmCommandSetDataLowLimit
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ChannelName;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Value;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool IsConstant;

		#region public_methods

		/// <summary>
		/// Get a string that represent the data of the component.
		/// </summary>
		/// <param name="prefix">String prepended to the front of the command text</param>
		/// <returns>Text string.</returns>
		public string CmdText(string prefix)
		{
			string text = string.Format(System.Globalization.CultureInfo.InvariantCulture, prefix + "LowLimitIsConstant={0}, LowLimit={1}", this.IsConstant, this.Value);

			if (this.ChannelName.Length > 0)
			{
				text = text + ", LowLimitChannelName=\"" + this.ChannelName + "\"" ; 
			}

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
	public partial class AlarmCommandSetDataDelay
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Duration;

		#region public_methods

		/// <summary>
		/// Get a string that represent the data of the component.
		/// </summary>
		/// <param name="prefix">String prepended to the front of the command text</param>
		/// <returns>Text string.</returns>
		public string CmdText(string prefix)
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, prefix + "DelayDuration={0}", this.Duration);
		}
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class AlarmCommandSetDataTrip
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Value;

		#region public_methods

		/// <summary>
		/// Get a string that represent the data of the component.
		/// </summary>
		/// <param name="prefix">String prepended to the front of the command text</param>
		/// <returns>Text string.</returns>
		public string CmdText(string prefix)
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, prefix + "Trip={0}", this.Value);
		}
		#endregion
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class AlarmCommandSetDataProcedure
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name;

		#region public_methods

		/// <summary>
		/// Get a string that represent the data of the component.
		/// </summary>
		/// <param name="prefix">String prepended to the front of the command text</param>
		/// <returns>Text string.</returns>
		public string CmdText(string prefix)
		{
			// An empty name means the alarm has no procedure.
			if (this.Name.Length > 0)
			{
				return prefix + "ProcedureName=\"" + this.Name + "\"";
			}

			return string.Empty;
		}
		#endregion
	}

    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public partial class AlarmCommandSetDataAlarm
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public AlarmPriorityType Priority;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public AlarmStateType State;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public AlarmModeType Mode;
		#region public_methods

		/// <summary>
		/// Get a string that represent the data of the component.
		/// </summary>
		/// <param name="prefix">String prepended to the front of the command text</param>
		/// <returns>Text string.</returns>
		public string CmdText(string prefix)
		{
			return string.Format(prefix + "Priority={0}, State={1}, Mode={2}", (uint)this.Priority,
				(uint)this.State, (uint)this.Mode);
		}
		#endregion
	}
}
#pragma warning restore 1591
