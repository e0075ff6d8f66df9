using System;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Exposes the remote-control bus state. Only IsRemote and the compatibility flag can be set;
    /// the other flags are read-only status.
    /// </summary>
    public interface IGpibService
    {
        /// <summary>
        /// Returns true if the instrument is in remote state (controlled)
        /// </summary>
        bool IsRemote
        {
            get;
            // Remote state is writable, unlike the listener, talker, SRQ and lockout flags, which
            // only report the bus.
            set;
        }

        /// <summary>
        /// Returns true is the instrument is currently set as a listener, false 
        /// if not
        /// </summary>
        bool IsListener
        {
            get;
        }

        /// <summary>
        /// Returns true is the instrument is currently set as a talker, false if not
        /// </summary>
        bool IsTalker
        {
            get;
        }

        /// <summary>
        /// Returns true if SRQ is currently active, false otherwise.
        /// </summary>
        bool IsSRQ
        {
            get;
        }

        /// <summary>
        /// Returns true is the instrument is currently set for local lockout, false if not
        /// </summary>
        bool IsLocalLockout
        {
            get;
        }

        /// <summary>
        /// Called whenever any GPIB status changes.
        /// </summary>
        event EventHandler GpibStatusChanged;

        /// <summary>
        /// property to say whether or not the 8560 compatibility mode is on
        /// </summary>
        bool Is8560CompatibilityMode
        { get; set; }
    }
}
