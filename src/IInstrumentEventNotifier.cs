/*
 * Declares how state, physics, Bebop and user events are passed on. It also gives raw-data access
 * and builds physics-complete argument objects from key/value tables. IsRecording and IsPlayback
 * report the current recording or playback status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Agilent.SA.Types;

using Agilent.Common.MemoryManager;

namespace Agilent.SA.InstInterfaces
{
    public interface IInstrumentEventNotifier
    {
        bool IsRecording { get; }
        bool IsPlayback { get; }

        Array CurrentRawData1 { get; }

        void SendStateInformation( StateMachineState state, Dictionary<string, object> data, Hashtable states );
        /// <summary>
        /// The double and float overloads take an ArraySegmentEx plus a separate count of valid
        /// elements. The segment may therefore hold more values than are meaningful.
        /// </summary>
        void SendPhysicsInformation( string name, Dictionary<string, object> info, PhysicsState state, byte[] resultArgs, ArraySegmentEx<double> data1, int validData1Length);
        void SendPhysicsInformation( string name, Dictionary<string, object> info, PhysicsState state, byte[] resultArgs, ArraySegmentEx<float> data1, int validData1Length);
        void SendPhysicsInformation( string name, Dictionary<string, object> info, PhysicsState state, byte[] resultArgs, Array data1);
        /// <summary>
        /// additionalInfo is optional and defaults to null.
        /// </summary>
        void SendBebopInformation( string name, Dictionary<string, object> info, BebopState state, Dictionary<string, object> additionalInfo = null );

        void SendUserInformation( string name, Dictionary<string, object> data );

        /// <summary>
        /// Signals the physics process to post back status information with the given guid.
        /// </summary>
        /// <param name="id">A <see cref="Guid"/></param>
        void PhysicsProcessRequest(Guid id);

        /// <summary>
        /// Fills the caller's float segment and returns the RawDataType of what was written.
        /// </summary>
        RawDataType FillRawData(ArraySegmentEx<float> destinationFloat);

        T CreatePhysicsCompleteArgs<T>(Dictionary<string, object> table);

        /// <summary>
        /// Non-generic form for callers that know the event-args type only at run time.
        /// </summary>
        object CreatePhysicsCompleteArgs(Type eventArgsType, Dictionary<string, object> table);

        event EventHandler<PhysicsCompleteEventArgs> SendPhysicsComplete;
    }
}
