using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{//s

   using System;

    /// <summary>
    /// Both payloads are untyped, so the receiver must know the concrete types to cast to.
    /// </summary>
    public interface IRemoteConnInfoEventArgs
    {
       /// <summary>
       /// Payload common to every remote connection event.
       /// </summary>
       Object RemoteCommonArgs { get; set; }
       /// <summary>
       /// Payload specific to this remote connection event.
       /// </summary>
       Object RemoteSpecificArgs { get; set; } 
    }//eoi IRemoteConnInfoEventArgs

    /// <summary>
    /// One remote instrument entry held by IRemoteConnectionInfoManager: address, ports, grouping
    /// role and connection state.
    /// </summary>
    public interface IRemoteConnectionInfo 
    {
       /// <summary>
       /// Untyped factory; the caller casts to the expected type.
       /// </summary>
       Object PhyReqFactory { get; }
      /// <summary>
      /// Gets the index of the channel
      /// </summary>
      /// <value>
      /// The index of the channel.
      /// </value>
      int ChannelIndex { get; }

      /// <summary>
      /// Gets or sets a value indicating whether this <see cref="IRemoteConnectionInfo"/> is selected.
      /// </summary>
      /// <value>
      /// <c>true</c> if selected; otherwise, <c>false</c>.
      /// </value>
      bool Selected { get; set; }

      /// <summary>
      /// Gets the IP.
      /// </summary>
      /// <value>
      /// The IP.
      /// </value>
      string IP { get; }

      /// <summary>
      /// Gets the SCPI socket port.
      /// </summary>
      /// <value>
      /// The SCPI socket port.
      /// </value>
      int ScpiSocketPort { get; }

      /// <summary>
      /// Gets the instrument port.
      /// </summary>
      /// <value>
      /// The instrument port.
      /// </value>
      int InstrumentPort { get; }

      /// <summary>
      /// Gets the PXIe module ID.
      /// </summary>
      /// <value>
      /// The PXIe module ID.
      /// </value>
      int PXIeModuleID { get; }

      /// <summary>
      /// Gets or sets the PXIe chassis ID.
      /// </summary>
      /// <value>
      /// The PXIe chassis ID.
      /// </value>
      int PXIeChassisID { get; set; }
      
      /// <summary>
      /// Gets or sets a value indicating whether this instance is group master.
      /// </summary>
      /// <value>
      /// <c>true</c> if this instance is group master; otherwise, <c>false</c>.
      /// </value>
      bool IsGroupMaster { get; set; }

      /// <summary>
      /// Gets or sets a value indicating whether this instance is group slave.
      /// </summary>
      /// <value>
      /// <c>true</c> if this instance is group slave; otherwise, <c>false</c>.
      /// </value>
      bool IsGroupSlave { get; set; }

      /// <summary>
      /// Gets or sets the master PXIe module ID.
      /// </summary>
      /// <value>
      /// The master PXIe module ID.
      /// </value>
      int MasterPXIeModuleID { get; set; }

      /// <summary>
      /// Gets the IP and scpi port.
      /// </summary>
      /// <value>
      /// The IP and scpi port.
      /// </value>
      string IpAndScpiPort { get; }

      /// <summary>
      /// Gets the IP and instrument port.
      /// </summary>
      /// <value>
      /// The IP and instrument port.
      /// </value>
      string IpAndInstrumentPort { get; }

      /// <summary>
      /// Gets the IDN.
      /// </summary>
      /// <value>
      /// The IDN.
      /// </value>
      string IDN { get; }

      /// <summary>
      /// Gets or sets the state.
      /// </summary>
      /// <value>
      /// The state.
      /// </value>
      RemoteState State { get; set; }

       /// <summary>
       /// Gets a value indicating whether this <see cref="IRemoteConnectionInfo"/> is verified.
       /// </summary>
       /// <value>
       ///   <c>true</c> if verified; otherwise, <c>false</c>.
       /// </value>
       bool Verified { get; }

      /// <summary>
      /// Gets the unknown error cause.
      /// </summary>
      /// <value>
      /// The unknown error cause.
      /// </value>
      UnknownErrorCauseType UnknownErrorCause { get; }
       
       /// <summary>
       /// Gets the remote information.
       /// </summary>
       /// <value>
       /// The remote information.
       /// </value>
       Dictionary<string, Object> RemoteInfo { get; }

    }//eoi IRemoteConnectionInfo
}//eons Agilent.SA.InstInterfaces
