namespace NationalInstruments.VeriStand
{
	/// <summary>
	/// Outcome of a visit of a macro command.
	/// </summary>
	public class Error
	{
		/// <summary>
		/// The visit succeeded.
		/// </summary>
		public static readonly Error NoError = new Error();
	}
}
