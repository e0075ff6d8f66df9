using System;

using Keysight.SA.Data;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// An interface used instead of IMeasurement as an argument to some measurement methods, for the purpose of
    /// accessing methods not described in IMeasurement.
    /// </summary>
    /// <seealso cref="Keysight.SA.Data.IMeasurement" />
    [CLSCompliant(false)]
    public interface IMeasurementEx
    {
        /// <summary>
        /// Gives access to the measurement's data dictionary and info, which IMeasurement does not
        /// expose.
        /// </summary>
        IDataDictionary DataDictionary { get; }

        /// <summary>
        /// Queries for another interface on the measurement; T must be a reference type.
        /// </summary>
        T GetInterface<T>() where T : class;

        IMeasurementInfo MeasurementInfo { get; }

        uint Id { get; }
    }
}
