using System;

namespace Agilent.SA.Types
{
	//
	// Severity of a status or message entry
	//
	public enum StatusEntryType
	{
		Info,
		Warning,
		Error,
	}

	//
	// A bit of the instrument's SCPI status registers
	//
	public enum StatusBit
	{
	}

	//
	// A status bit with the text that goes with it
	//
	public class StatusBitInfo
	{
	}
}
