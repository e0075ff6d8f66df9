using System;

namespace Agilent.SA.InstInterfaces
{
   using System.Collections.Generic;


   /// <summary>
   /// Records which operation left a remote in the Unknown state. None means no failure was
   /// recorded.
   /// </summary>
   public enum UnknownErrorCauseType
   {
	   /// <summary>
	   /// No error cause recorded.
	   /// </summary>
	   None,
	   /// <summary>
	   /// Connect failed.
	   /// </summary>
	   Connect,
	   /// <summary>
	   /// Release failed.
	   /// </summary>
	   Release,
      /// <summary>
      /// Verify failed.
      /// </summary>
      Verify,
   }

    /// <summary>
    /// Interface for remote connection information object
    /// </summary>
    public interface IRemoteConnectionInfoManager
    {
        /// <summary>
        /// Gets the count of remote elements.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        int Count { get; }

        /// <summary>
        /// Gets the selected count of remote elements.
        /// </summary>
        /// <value>
        /// The selected count.
        /// </value>
        int SelectedCount { get; }

        /// <summary>
        /// Gets the first index of the selected.
        /// </summary>
        /// <value>
        /// The first index of the selected.
        /// </value>
        int FirstSelectedIndex { get; }

        /// <summary>
        /// Gets or sets the index of the current.
        /// </summary>
        /// <value>
        /// The index of the current.
        /// </value>
        int CurrentIndex { get; set; }
        
        /// <summary>
        /// Gets or sets the index of the highlighted. index can't be set to -1
        /// </summary>
        /// <value>
        /// The index of the highlighted.
        /// </value>
        int HighlightedIndex { get; set; }
        
        /// <summary>
        /// Gets the <see cref="IRemoteConnectionInfo"/> with the specified index.
        /// </summary>
        /// <value>
        /// The <see cref="IRemoteConnectionInfo"/>.
        /// </value>
        /// <param name="Index">The index.</param>
        /// <returns></returns>
        IRemoteConnectionInfo this[int Index] { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [remote enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [remote enabled]; otherwise, <c>false</c>.
        /// </value>
        bool RemoteEnabled { get; set; }

        /// <summary>
        /// Gets the state of all remote.
        /// </summary>
        /// <value>
        /// The state of all remote.
        /// </value>
        string AllRemoteStates { get; }

        /// <summary>
        /// Gets the all remote unknown error cause.
        /// </summary>
        /// <value>
        /// The all remote unknown error cause.
        /// </value>
        string AllRemoteUnknownErrorCause { get; }

        /// <summary>
        /// Gets the active master PXIe module ID.
        /// </summary>
        /// <value>
        /// The active master PXIe module ID.
        /// </value>
        int ActiveMasterPXIeModuleID { get; }

        /// <summary>
        /// Gets the active slave PXIe module ID list.
        /// </summary>
        /// <value>
        /// The active slave PXIe module ID list.
        /// </value>
        List<int> ActiveSlavePXIeModuleIDList { get; }

        /// <summary>
        /// Occurs when [remote changes event handler].
        /// </summary>
        event EventHandler RemoteChangesEventHandler;

        /// <summary>
        /// Occurs when [IPC connection disconnection event handler].
        /// </summary>
        event EventHandler IPCConnDiscEventHandler;

        /// <summary>
        /// Occurs when [application measurement control event handler].
        /// </summary>
        event EventHandler AppMeasControlEventHandler;

        /// <summary>
        /// Finds connection info by IP.
        /// </summary>
        /// <param name="strIp">The string ip.</param>
        /// <returns>IRemoteConnectionInfo</returns>
        IRemoteConnectionInfo FindConnectionInfoByIp(string strIp);

        /// <summary>
        /// Finds connection info by IP and port.
        /// </summary>
        /// <param name="strIp">The string ip.</param>
        /// <param name="scpiPort">the scpi socket port.</param>
        /// <returns></returns>
        IRemoteConnectionInfo FindConnectionInfoByIpAndPort(string strIp, int scpiPort);
        
        /// <summary>
        /// Finds the connection information by IP and port.
        /// </summary>
        /// <param name="strIp">The string ip.</param>
        /// <param name="scpiPort">The scpi port.</param>
        /// <returns></returns>
        IRemoteConnectionInfo FindConnectionInfoByIpAndPort(string strIp, string scpiPort);

        /// <summary>
        /// Finds the connection information by IP and instrument port.
        /// </summary>
        /// <param name="strIp">The string ip.</param>
        /// <param name="physicsPort">The instrument port.</param>
        /// <returns></returns>
        IRemoteConnectionInfo FindConnectionInfoByIpAndInstrumentPort(string strIp, string physicsPort);

        /// <summary>
        /// Finds the remote index by chan number.
        /// </summary>
        /// <param name="chanNum">The chan number.</param>
        /// <returns>Index</returns>
        int FindRemoteIndexByChanNum(int chanNum);

        /// <summary>
        /// Selects the remote.
        /// </summary>
        /// <param name="strIp">The string ip.</param>
        void SelectRemote(string strIp = "");

        /// <summary>
        /// Selects the remote.
        /// </summary>
        void SelectUnselectRemote();

        /// <summary>
        /// Inserts the remote ip.
        /// </summary>
        /// <param name="strIpPort">The string ip port.</param>
        /// <param name="doSave">if set to <c>true</c> [do save].</param>
        /// <returns></returns>
        IRemoteConnectionInfo InsertRemoteIp(string strIpPort, bool doSave = true);

        /// <summary>
        /// Deletes the remote.
        /// </summary>
        /// <param name="strIpPort">The string ip port.</param>
        void DeleteRemote(string strIpPort = "");

        /// <summary>
        /// Deletes all remote.
        /// </summary>
        void DeleteAllRemote();

        /// <summary>
        /// Verifies the remote by ip and port.
        /// </summary>
        /// <param name="strIp">The string ip.</param>
        /// <param name="scpiSocketPort">The scpi port.</param>
        void VerifyRemote(string strIp = "", int scpiSocketPort = -1);

		/// <summary>
		/// Connects all remotes.
		/// </summary>
		void ConnectAllRemote();

      /// <summary>
       /// Releases the remote.
      /// </summary>
      void ReleaseRemote();

      /// <summary>
       /// Releases all remote.
      /// </summary>
      void ReleaseAllRemote();

      /// <summary>
      /// Gets the connection information string.
      /// </summary>
      /// <param name="strIp">The string ip.</param>
      /// <returns></returns>
      string GetConnectionInfoString(string strIp);

      /// <summary>
      /// All remote release complete query.
      /// </summary>
      /// <returns></returns>
      int AllRemoteReleaseCompleteQry();
    }//eoi IRemoteConnectionInfoManager

    /// <summary>
    /// Connection lifecycle of a remote. Unknown goes with UnknownErrorCause, which tells which
    /// operation failed.
    /// </summary>
    public enum RemoteState
    {
      /// <summary>
      /// Initial state before any connect attempt.
      /// </summary>
      Init,
      /// <summary>
      /// Connection established.
      /// </summary>
      Connected,
      /// <summary>
      /// Connection released or lost.
      /// </summary>
      Disconnected,
      /// <summary>
      /// Last operation failed; see UnknownErrorCause.
      /// </summary>
      Unknown,
    }
}
