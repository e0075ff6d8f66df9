using System;
using System.Windows.Forms;

namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	///	Interface to handle front panel EEPROM header.
	/// </summary>
	public interface IFrontPanelEepromHdr
	{
        /// <summary>
        /// header data changed event
        /// </summary>
        event EventHandler FPHeaderChanged;

        /// <summary>
        ///	Get the header from the front panel over GPIO bus.
        /// </summary>
        /// <returns>struct EepromHeader (see the .h file for this struct)</returns>
        EepromHeader GetHeader();

		/// <summary>
		///	Get the header from the front panel over GPIO bus.
		/// </summary>
		/// <returns>A string (retval) delimited by semicolons: "length;CSA;CMA;PN;Foption;desc;desc;desc"</returns>
		string GetHeaderString();

		/// <summary>
		///	Set the header with EepromHeader struct.
		/// </summary>
        /// <param name="hdr">struct EepromHeader</param>
        void SetHeader(EepromHeader hdr);

        /// <summary>
        ///	Set the header with the delimited string passed in.
        /// </summary>
        /// <param name="hdrStr">"length;CSA;CMA;PN;Foption;desc;desc;desc"</param>
        void SetHeader(string hdrStr);

		/// <summary>
		/// This is the only place where the	EepromHeader struct gets created from string.
        /// Moved here from Dispatch.cs and modified to return a boolean.
		/// </summary>
		/// <param name="hdrStr"></param>
		/// <param name="hdr">struct EepromHeader that receives the result</param>
		/// <returns>true if the string was converted</returns>
		bool ConvertToHeaderStruct(string hdrStr, ref EepromHeader hdr);
	}
}
