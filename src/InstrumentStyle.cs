namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// Defines the instrument style.
	/// </summary>
	public enum InstrumentStyle
	{
		/// <summary>
		/// Zero, so an uninitialized value means Wimp.
		/// </summary>
		Wimp = 0,

		/// <summary>
		/// None-user-interface style, i.e. Windows Headless Instrument. 
		/// </summary>
		Whisk
	}
}
