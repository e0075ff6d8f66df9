/*
 * Event arguments that carry the EepromHeader given to the constructor.
 */
using System;
namespace Agilent.SA.InstInterfaces
{
	public class FPEepromEventArgs : EventArgs
	{
		public EepromHeader m_hdr;
		public FPEepromEventArgs(EepromHeader hdr)
		{
			m_hdr = hdr;
		}
	}
}
