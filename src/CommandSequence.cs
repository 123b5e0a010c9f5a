using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#pragma warning disable 1591
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[System.Xml.Serialization.XmlRootAttribute("Commands", Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public partial class CommandSequence
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public List<CommandBase> Items;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Alarm", typeof(AlarmCommand))]
		[System.Xml.Serialization.XmlElementAttribute("ChannelFault", typeof(ChannelFaultCommand))]
		[System.Xml.Serialization.XmlElementAttribute("Model", typeof(ModelCommand))]
		[System.Xml.Serialization.XmlElementAttribute("ModelManager", typeof(ModelManagerCommand))]
		[System.Xml.Serialization.XmlElementAttribute("Workspace", typeof(WorkspaceCommand))]
		public CommandBase[] ItemsProperty
		{
			get
			{
				CommandBase[] arrayOfCommandBases = new CommandBase[Items.Count];
				for (int i = 0; i < Items.Count; ++i)
				{
					arrayOfCommandBases[i] = Items[i];
				}
				return arrayOfCommandBases;
			}
			set
			{
				Items = new List<CommandBase>();
				for (int i = 0; value != null && i < value.Length; ++i)
				{
					Items.Add(value[i]);
				}
			}
		}
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime StartTime
		{
			get
			{
				return __startTime.ToLocalTime();
			}
			set
			{
				__startTime = value.ToUniversalTime();
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.DateTime StartTimeUTC
		{
			get
			{
				return __startTime;
			}
			set
			{
				__startTime = value;
			}
		}
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		private System.DateTime __startTime;

		#region public_methods

		/// <summary>
		/// Constructor.
		/// </summary>
        public CommandSequence()
        {
			this.StartTime = new DateTime();
			this.Items = new List<CommandBase>();
        }

		/// <summary>
		/// Clear the list and set the time stamp.
		/// </summary>
		public void clear()
		{
			setTimeStamp(DateTime.Now);
			this.Items = new List<CommandBase>();
		}

		/// <summary>
		/// Sets the time stamp.
		/// </summary>
		/// <param name="timestamp">Time stamps.</param>
		public void setTimeStamp(DateTime timestamp)
		{
			this.StartTime = timestamp;
		}

		/// <summary>
		/// Adds a command line.
		/// </summary>
		/// <param name="elapsedSeconds">Elapsed seconds.</param>
		/// <param name="cmd">A <see cref="CommandBase" />.</param>
		public void Add(double elapsedSeconds, ref CommandBase cmd)
		{
			cmd.RelativeTime = elapsedSeconds;
			Items.Add(cmd);
		}

		#endregion
	}
	#pragma warning restore 1591
}
