using System;

namespace Agilent.SA.InstInterfaces
{
	//
	// Enum for status type
	//
	public enum StatusType
	{
		/// <summary>
		/// Normal status.
		/// </summary>
		StatusTypeNormal,
		/// <summary>
		/// Error status.
		/// </summary>
		StatusTypeError,
	}
}
