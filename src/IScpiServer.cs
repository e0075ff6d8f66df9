using System;
using Agilent.SA.InstInterfaces;
using Keysight.Ccl.Api.UI.Scpi;
using Keysight.Ccl.Api.UI.Scpi.IO;
using Keysight.Ccl.Api.UI;
using System.Threading;

namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// This interface is used to access scpi server facilities which is usable by other objects.
	/// </summary>
	public interface IScpiServer : IUsbStatus
	{
		/// <summary>
		/// Gets or sets the instrument address.
		/// </summary>
		byte Address { get; set; }

		/// <summary>
		/// Gets the status system.
		/// </summary>
		ScpiStatusSystem StatusSystem { get; }

		/// <summary>
		/// Gets the applications ready.
		/// </summary>
		ManualResetEvent ApplicationsReady { get; }

		/// <summary>
		/// Allows direct access to the GPIB parser can hook up a series of ScpiStreamFilter instances.
		/// </summary>
		/// <remarks>This was intended to be a private resource for Decorators, but
		/// once we reach a certain point we realize this has to be prepared publically 
		/// if we can support LegacyGpib for older instruments with versonless chips, because
		/// we have to create 2 parsers to support them.</remarks>
		ScpiStreamFilter GpibHook { get; }

		/// <summary>
		/// Returns true is this hardware can support a LegacyGpib mode
		/// </summary>
		/// <returns></returns>
		bool LegacyGpibModeAvailable();

		/// <summary>
		/// Returns false if we're confirmed that the server DIDN'T initialize w/Gpib
		/// 
		/// The primary motivation for this property is to be able to have GpibLegacyConfig
		/// tell us if the serverb is actually UP OR DOWN, because when we're in LegacyGpib
		/// mode, we can't be running the serverb in normal mode.
		/// </summary>
		bool GpibServerAvailable { get; }

		/// <summary>
		/// Call this to switch the instrument over to Legacy GPIB MODE
		/// </summary>
		void SetLegacyGpibMode();

		/// <summary>
		/// Call this to switch the instrument over to Normal GPIB MODE
		/// </summary>
		void SetNormalGpibMode();

		/// <summary>
		/// Allows direct access to the GPIB parser can hook up a series of ScpiStreamFilter instances.
		/// We don't recommend that this be used to extend scpi functionality through a process assembly, 
		/// because we're not certain whether there will be future state issues in multiple stroke GPIB 
		/// transactions where a decorator gets swapped.
		/// </summary>
		[Obsolete("This property is obsolete. It is not recommended to use it.")]
		ScpiParser InstrumentScpiParser { get; }

		/// <summary>
		/// Gets true is a device clear is in progress. This may return false if the scpi (and device)
		/// is busy handling other requests.
		/// </summary>
		bool DeviceClearInProgress { get; }

		/// <summary>
		/// This is used to temporarily block remote connections to the instrument (LAN and USB).
		/// </summary>
		void BlockSCPI();

		/// <summary>
		/// True while at least one remote session is open.
		/// </summary>
		bool IsSessionActive { get; }

		/// <summary>
		/// Raised when the GPIB controller changes.
		/// </summary>
		event EventHandler GPIBControllerChanged;

		/// <summary>
		/// Maps a server thread to its session, so logs can be tied to a client.
		/// </summary>
		string GetSessionName(int threadId);

		/// <summary>
		/// Summary text of the open sessions.
		/// </summary>
		string GetSessionsInfo();

		/// <summary>
		/// Turns the instrument-lock filter on the SCPI stream on or off.
		/// </summary>
		bool InstrumentLockScpiFilterEnabled { get; set; }

		/// <summary>
		/// Time of the last remote command, usable for idle detection.
		/// </summary>
		DateTime GetLastScpiActivityDateTime();
	}
}
