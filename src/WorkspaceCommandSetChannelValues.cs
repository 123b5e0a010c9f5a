using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#region WorkspaceCommandSetChannelValues
	/// <summary>
	/// <para>XSD Type: WorkspaceCommandSetChannelValues</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(AnonymousType=true, Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	public class WorkspaceCommandSetChannelValues : CommandItemBase
	{
		/// <summary>
		/// <para>XSD Element: WorkspaceCommandSetChannelValues/Channel</para>
		/// </summary>
		[XmlElement("Channel")]
		public ChannelType[] ChannelsProperty
		{
			get
			{
				ChannelType[] allChannels = new ChannelType[Channels.Count];
				for (int i = 0; i < Channels.Count; i++)
					allChannels[i] = Channels[i];
				return allChannels;
			}
			set
			{
				Channels = new List<ChannelType>();
				for (int i = 0; value != null && i < value.Length; i++)
					Channels.Add(value[i]);
			}
		}

		/// <summary>
		/// <para>XSD Attribute: WorkspaceCommandSetChannelValues/@Channels</para>
		/// </summary>
		[XmlIgnore]
		public List<ChannelType> Channels;

		public override Error Accept(IMacroCmdVisitor iVisitor, CommandBase cmd)
		{
			return iVisitor.VisitMacroCmd(cmd as WorkspaceCommand, this);
		}

		/// <summary>
		/// Returns the command string.
		/// </summary>
		/// <returns>Returns the command string.</returns>
		public String CmdText()
		{
			String text = "SetChannelValues(";

			for (int i = 0; i < Channels.Count; i++)
			{
				if (i > 0)
					text += ", ";
				text += Channels[i].CmdText();
			}

			text += ")";

			return text;
		}
	}
	#endregion
}
