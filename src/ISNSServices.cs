namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Service exposing the connected noise source's calibration data through Data.
    /// </summary>
    public interface ISNSServices : IDeviceDataService
    {
        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        ISNSData Data { get; }
    }
}
