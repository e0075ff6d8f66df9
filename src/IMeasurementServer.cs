/*
 * Declares measurement lookup by a single key, or typed by mode and measurement names.
 */
using Keysight.SA.Data;

namespace Agilent.SA.InstInterfaces {
    public interface IMeasurementServer {
        object GetMeasurement(string key);
        T GetMeasurement<T>(string mode, string meas);
    }
}
