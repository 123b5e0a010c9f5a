using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#region WorkspaceCommand
	/// <summary>
	/// <para>XSD Type: WorkspaceCommand</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[XmlRoot("Workspace", Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public class WorkspaceCommand : CommandBase
	{
		/// <summary>
		/// <para>XSD Type: WorkspaceCommand/SetChannelValues</para>
		/// </summary>
		[XmlElement("SetChannelValues", typeof(WorkspaceCommandSetChannelValues))]
		[XmlElement("UndefinedMethod", typeof(Int32))]
		public Object Item;

		private WorkspaceCommand()
		{
			Item = null;
			RelativeTime = 0;
		}

		/// <summary>
		/// Constructor for Macro Initialization.
		/// </summary>
		public WorkspaceCommand(Object method)
		{
			Item = method;
			RelativeTime = 0;
		}

		public override Error Accept(IMacroCmdVisitor iVisitor)
		{
			return (Item as CommandItemBase).Accept(iVisitor, this);
		}

		/// <summary>
		/// Creates a SetChannelValues command.
		/// </summary>
		/// <param name="chanNames">Array of strings, where each represents a channel name.</param>
		/// <param name="data">Array of data object, which represents a channel value.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase SetChannelValues(String[] chanNames, DataArray[] data)
		{
			WorkspaceCommandSetChannelValues args = new WorkspaceCommandSetChannelValues();
			ChannelType[] chanData = new ChannelType[chanNames.Length];

			for (int i = 0; i < chanNames.Length; i++)
			{
				chanData[i] = new ChannelType();
				chanData[i].Name = chanNames[i];

				int dim = data[i].Dim != null ? data[i].Dim.Length : 0;

				UInt32 rows = (dim >= 1) ? (UInt32)data[i].Dim[0] : 1;
				UInt32 cols = (dim >= 2) ? (UInt32)data[i].Dim[1] : 1;

				if (rows == 1 || cols == 1)
					dim = 1;
				if (rows == 1 && cols == 1)
					dim = 0;

				switch (dim)
				{
					case 0: // Simple data
						chanData[i].Item = null;
						chanData[i].ValueSpecified = true;
						chanData[i].Value = data[i].Value[0];
						break;
					case 1: // Vector
						Vector vec = new Vector();
						vec.Data = data[i].Value;
						vec.nElems = rows * cols;
						vec.isRowVector = (rows == 1);
						chanData[i].Item = vec;
						chanData[i].ValueSpecified = false;
						chanData[i].Value = 0;
						break;
					case 2: // Matrix
						Matrix mat = new Matrix();
						mat.Data = data[i].Value;
						mat.nRows = rows;
						mat.nCols = cols;
						chanData[i].Item = mat;
						chanData[i].ValueSpecified = false;
						chanData[i].Value = 0;
						break;
					default:
						return null;
				}
			}

			args.ChannelsProperty = chanData;
			return new WorkspaceCommand(args);
		}
		/// <summary>
		/// Creates a SetChannelValues command.
		/// </summary>
		/// <param name="chanName">The name of a channel that is fixed value .</param>
		/// <param name="value">The simple type data represents a channel value.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase SetSingleChannelValue(String chanName, Double value)
		{
			ChannelType[] chanData = new ChannelType[1];

			chanData[0] = new ChannelType();
			chanData[0].Item = null;
			chanData[0].Name = chanName;
			chanData[0].Value = value;
			chanData[0].ValueSpecified = true;

			WorkspaceCommandSetChannelValues args = new WorkspaceCommandSetChannelValues();
			args.ChannelsProperty = chanData;
			return new WorkspaceCommand(args);
		}

		/// <summary>
		/// Creates a SetChannelValues command.
		/// </summary>
		/// <param name="chanNames">Array of strings, where each represents a channel name.</param>
		/// <param name="values">Array of data, which represents channel value.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase SetMultipleChannelValues(String[] chanNames, Double[] values)
		{
			ChannelType[] chanData = new ChannelType[chanNames.Length];

			for (int i = 0; i < chanNames.Length; i++)
			{
				chanData[i] = new ChannelType();
				chanData[i].Item = null;
				chanData[i].Name = chanNames[i];
				chanData[i].Value = values[i];
				chanData[i].ValueSpecified = true;
			}

			WorkspaceCommandSetChannelValues args = new WorkspaceCommandSetChannelValues();
			args.ChannelsProperty = chanData;
			return new WorkspaceCommand(args);
		}

		/// <summary>
		/// Creates a SetChannelValues command.
		/// </summary>
		/// <param name="chanName">The name of a channel that is an array.</param>
		/// <param name="values">Array of data, which represents a channel value.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase SetChannelVectorValues(String chanName, Double[] values)
		{
			Vector vec = new Vector();
			vec.Data = values;
			vec.nElems = Convert.ToUInt32(values.Length);
			vec.isRowVector = false;

			ChannelType[] chanData = new ChannelType[1];

			chanData[0] = new ChannelType();
			chanData[0].Item = vec;
			chanData[0].Name = chanName;
			chanData[0].Value = 0;
			chanData[0].ValueSpecified = false;

			WorkspaceCommandSetChannelValues args = new WorkspaceCommandSetChannelValues();
			args.ChannelsProperty = chanData;
			return new WorkspaceCommand(args);
		}
	}
	#endregion
}
