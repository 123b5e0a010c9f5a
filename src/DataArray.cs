using System;

namespace NationalInstruments.VeriStand
{
	/// <summary>
	/// A scalar, vector or matrix value of a channel or model parameter.
	/// </summary>
	public class DataArray
	{
		/// <summary>
		/// Dimensions: rows, then columns; null or empty for a scalar.
		/// </summary>
		public Int32[] Dim;

		/// <summary>
		/// The values; a matrix is stored column by column.
		/// </summary>
		public Double[] Value;
	}
}
