/*
 * Interface through which instrument hardware status is published: events announce completion,
 * connection, trigger-wait changes, over-temperature and unhandled exceptions, and query methods
 * report frequency reference, LO lock, overload and connection states. DisconnectEvents and the
 * settable DisableEventHandlers property govern event delivery.
 */
namespace Agilent.SA.InstInterfaces
{
	using System;
	
	public interface IPhysicsStatusProvider
	{
		event EventHandler Complete;
		event EventHandler Connection;
		event EventHandler SetWaitForTrigger;
		event EventHandler ClearWaitForTrigger;
		event EventHandler SetSourceWaitForTrigger;
		event EventHandler ClearSourceWaitForTrigger;
		event EventHandler SetOverTemperature;
		event EventHandler HardwareStatus;
		/// <summary>
		/// Uses the framework UnhandledExceptionEventHandler, so subscribers receive
		/// UnhandledExceptionEventArgs rather than plain EventArgs.
		/// </summary>
		event UnhandledExceptionEventHandler UnhandledException;

        // This event was historically for diagnostic use only, per the 
        // EPM folks. Doesn't need to get shown to the user.
        //
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		event EventHandler PhysicsDebug;

		void ProcessData();

		object FreqRefSource();

		object FreqRefLock();

		bool ExternalFrequencyReferenceValid();

        object ExternalFrequencyReferenceDetected();

		bool LOUnlockStatus();

		bool ExtMixLOLowPowerStatus();

      bool AdcOverloadStatus();

      bool BBIQ100MHzDcmPllUnlock();

      bool BBIQFeldsparLvdsPllUnlock();

      bool BBIQFpgaPllUnlock();

      bool BBIQInputOverload();

		/// <summary>
		/// Both probe queries return bool arrays, so callers must index the result rather than test
		/// a single flag.
		/// </summary>
		bool[] ProbeConnected();

      bool[] ProbeConnectionChanged();

        bool RFPreselInputOverload();

        bool USBDeviceConnected();

        bool SNSConnected();

        bool IsSimulatedServer { get; }

        void DisconnectEvents();

        bool DisableEventHandlers { get; set; }

        bool UsbPreampOverloadStatus();
    }
}
