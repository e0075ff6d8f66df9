using System;

namespace Agilent.SA.Serialize
{
	/// <summary>
	/// Identifies a specific type of data container.
	/// Special ROCS types are being introduced in
	/// and to resolve complex connectivity of supported
	/// resources in those custom personalities.
	/// </summary>
	[Flags]
	public enum DataContainerType
	{
		/// <summary>
		/// Flags: single bits can be OR-combined, and None is the empty set.
		/// </summary>
		None = 0,

		/// <summary>
		/// Each of these members is a single bit.
		/// </summary>
		Register = 1,        // the Hashtable that is returned from, eg, SystemState.GetDataCollection()
		/// <summary>
		/// Single bit.
		/// </summary>
		StateFile = 2,
		/// <summary>
		/// Single bit.
		/// </summary>
		Correction = 4,
		/// <summary>
		/// Single bit.
		/// </summary>
		ScreenImage = 8,
		/// <summary>
		/// Single bit.
		/// </summary>
		LimitLine = 16,
		/// <summary>
		/// Single bit.
		/// </summary>
		Trace = 32,
		/// <summary>
		/// Single bit.
		/// </summary>
		MeasResult = 64,
		/// <summary>
		/// Single bit.
		/// </summary>
		TraceStateFile = 128,

		/// <summary>
		/// 160 is 128|32, the TraceStateFile and Trace bits, so flag tests match those members too.
		/// </summary>
		IQRawdataFile = 160,   // Rawdata (minus Correction)

		/// <summary>
		/// 192 is 128|64, the TraceStateFile and MeasResult bits, so flag tests match those members
		/// too.
		/// </summary>
		CorrectionGroup = 192,

		// ROCS specific launch configuration data
		CustomData1 = 256,
		/// <summary>
		/// Single bit.
		/// </summary>
		CustomData2 = 512,
		/// <summary>
		/// Single bit.
		/// </summary>
		CustomData3 = 1024,
		/// <summary>
		/// Single bit.
		/// </summary>
		CustomData4 = 2048,

		/// <summary>
		/// Single bit.
		/// </summary>
		VsaSetupFile = 4096,

		/// <summary>
		/// Single bit.
		/// </summary>
		DigitalVideoChannelPlan = 8192,
		/// <summary>
		/// Single bit.
		/// </summary>
		MPADapterCorrection = 16384,   // Fake correction related to M9485A MP adapter. Standard correction object doesn't work because the filenames have an indirect relationship to the data.
		/// <summary>
		/// Single bit.
		/// </summary>
		ScreenConfigFile = 32768,

		/// <summary>
		/// Single bit.
		/// </summary>
		SNSData = 65536,

		/// <summary>
		/// Single bit.
		/// </summary>
		FMTData = 131072,
		/// <summary>
		/// Single bit.
		/// </summary>
		LogoImage = 262144,
      /// <summary>
      /// Single bit.
      /// </summary>
      CalFactor = 524288
	}
}
