using System;
using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Event arguments carrying the results of a physics object once it has finished calculating.
    /// </summary>
    public class PhysicsCompleteEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the id of the physics object.
        /// </summary>
        /// <value>The ID of the physics object.</value>
        public Guid ID { get; private set; }

        /// <summary>
        /// Gets the result args from the physics object.
        /// </summary>
        /// <value>The result args table.</value>
        public Dictionary<string, object> ResultArgsTable { get; private set; }

        /// <summary>
        /// Number of actual points in data1 coming from the trace (n= 'b' for trace normalize, 'a' for raw)
        /// </summary>
        public int NumValidPointsData1 { get; private set; }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="id">physics object id</param>
        /// <param name="resultArgs">result args table</param>
        /// <param name="numValidPointsData1">number of valid points in trace</param>
        public PhysicsCompleteEventArgs(Guid id, Dictionary<string, object> resultArgs, int numValidPointsData1)
        {
            // The table is stored as given, not copied, so later changes by the raiser are seen by
            // every handler.
            ID = id;
            ResultArgsTable = resultArgs;
            // Callers pass the count of points in data1 that came from the trace; any points
            // beyond it are not trace data.
            NumValidPointsData1 = numValidPointsData1;
        }
    }
}
