using System;

namespace Agilent.SA.InstInterfaces
{
    //
    // Interface for connect events
    //
    public interface IVsaConnectEvent
    {
        /// <summary>
        /// Determines if a Slave or Master Instrument is connected.
        /// </summary>
        bool IsRunning { get; }

        /// <summary>
        /// The hostname of the instrument.
        /// </summary>
        string HostNameValue { get; }

        // Raised when the host name changes on the Master Instrument.
        event EventHandler<VsaEventArgs<string>> HostNameChanged;
    }

}
