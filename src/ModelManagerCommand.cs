using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#region ModelManagerCommand
	/// <summary>
	/// <para>XSD Type: ModelManagerCommand</para>
	/// <para>Model manager command</para>
	/// </summary>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[XmlRoot("ModelManager", Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public class ModelManagerCommand : CommandBase
	{
		/// <summary>
		/// <para>XSD Type: ModelManagerCommand/SetParameterValues</para>
		/// </summary>
		[XmlElement("SetParameterValues", typeof(ModelManagerCommandSetParameterValues))]
		[XmlElement("UndefinedMethod", typeof(Int32))]
		public Object Item;

		private ModelManagerCommand()
		{
			Item = null;
			RelativeTime = 0;
		}

		/// <summary>
		/// Constructor for Macro Initialization.
		/// </summary>
		public ModelManagerCommand(Object method)
		{
			Item = method;
			RelativeTime = 0;
		}

		public override Error Accept(IMacroCmdVisitor iVisitor)
		{
			return (Item as CommandItemBase).Accept(iVisitor, this);
		}

		/// <summary>
		/// Creates a SetParameterValues command.
		/// </summary>
		/// <param name="target">The association of a set of relative data addresses with an execution context.</param>
		/// <param name="parNames">Array of strings, where each represents a model parameter name.</param>
		/// <param name="data">Array of data object, which represents a model parameter value.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase SetParameterValues(String target, String[] parNames, DataArray[] data)
		{
			ModelManagerCommandSetParameterValues args = new ModelManagerCommandSetParameterValues(target);
			ParameterType[] pData = new ParameterType[parNames.Length];

			for (int i = 0; i < parNames.Length; i++)
			{
				pData[i] = new ParameterType();
				pData[i].Name = parNames[i];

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
						pData[i].Item = null;
						pData[i].ValueSpecified = true;
						pData[i].Value = data[i].Value[0];
						break;
					case 1: // Vector
						Vector vec = new Vector();
						vec.Data = data[i].Value;
						vec.nElems = rows * cols;
						vec.isRowVector = (rows == 1);
						pData[i].Item = vec;
						pData[i].ValueSpecified = false;
						pData[i].Value = 0;
						break;
					case 2: // Matrix
						Matrix mat = new Matrix();
						mat.Data = data[i].Value;
						mat.nRows = rows;
						mat.nCols = cols;
						pData[i].Item = mat;
						pData[i].ValueSpecified = false;
						pData[i].Value = 0;
						break;
					default:
						return null;
				}
			}

			args.ParametersProperty = pData;
			return new ModelManagerCommand(args);
		}
		/// <summary>
		/// Creates a SetParameterValues command.
		/// </summary>
		/// <param name="target">The association of a set of relative data addresses with an execution context.</param>
		/// <param name="parName">The model parameter name.</param>
		/// <param name="value">The simple type data represents a model
		/// parameter value.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase SetSingleParameterValue(String target, String parName, Double value)
		{
			ParameterType[] pData = new ParameterType[1];

			pData[0] = new ParameterType();
			pData[0].Item = null;
			pData[0].Name = parName;
			pData[0].Value = value;
			pData[0].ValueSpecified = true;

			ModelManagerCommandSetParameterValues args = new ModelManagerCommandSetParameterValues(target);
			args.ParametersProperty = pData;
			return new ModelManagerCommand(args);
		}

		/// <summary>
		/// Creates a SetParameterValues command.
		/// </summary>
		/// <param name="target">The association of a set of relative data addresses with an execution context.</param>
		/// <param name="parNames">Array of strings, where each represents a model parameter name.</param>
		/// <param name="values">Array of data, which represents model parameter value.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase SetMultipleParameterValues(String target, String[] parNames, Double[] values)
		{
			ParameterType[] pData = new ParameterType[parNames.Length];

			for (int i = 0; i < parNames.Length; i++)
			{
				pData[i] = new ParameterType();
				pData[i].Item = null;
				pData[i].Name = parNames[i];
				pData[i].Value = values[i];
				pData[i].ValueSpecified = true;
			}

			ModelManagerCommandSetParameterValues args = new ModelManagerCommandSetParameterValues(target);
			args.ParametersProperty = pData;
			return new ModelManagerCommand(args);
		}

		/// <summary>
		/// Creates a SetParameterValues command.
		/// </summary>
		/// <param name="target">The association of a set of relative data addresses with an execution context.</param>
		/// <param name="parName">The model parameter name.</param>
		/// <param name="values">Array of data represents a model parameter value.</param>
		/// <returns>Returns the command object.</returns>
		public static CommandBase SetParameterVectorValues(String target, String parName, Double[] values)
		{
			Vector vec = new Vector();
			vec.Data = values;
			vec.nElems = Convert.ToUInt32(values.Length);
			vec.isRowVector = false;

			ParameterType[] pData = new ParameterType[1];

			pData[0] = new ParameterType();
			pData[0].Item = vec;
			pData[0].Name = parName;
			pData[0].Value = 0;
			pData[0].ValueSpecified = false;

			ModelManagerCommandSetParameterValues args = new ModelManagerCommandSetParameterValues(target);
			args.ParametersProperty = pData;
			return new ModelManagerCommand(args);
		}
	}
	#endregion
}
