namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Cal constant data interface
    /// </summary>
    public interface IUsbPACalData
    {
        /// <summary>
        /// All four arrays are parallel: element i of each belongs to frequency freqList[i].
        /// </summary>
        void Update(double[] freqList,
                       double[] gainList,
                       double[] matchList,
                       double[] nfList);


        /// <summary>
        /// Frequency points of the cal data.
        /// </summary>
        double[] FreqTable { get; }

        /// <summary>
        /// Gain values, one per entry in FreqTable.
        /// </summary>
        double[] GainTable { get; }

        /// <summary>
        /// Match values, one per entry in FreqTable.
        /// </summary>
        double[] MatchTable { get; }

        /// <summary>
        /// Noise figure values, one per entry in FreqTable.
        /// </summary>
        double[] NFTable { get; }

        /// <summary>
        /// Noise figure improvement at freq, taken from the tables above.
        /// </summary>
        double GetNfeImprovement(double freq);

        }

    /// <summary>
	/// Defines the <see cref="IUsbPreampService" />
	/// Interface for the USB preamp service. Using this interface will allow access to the
	/// preamp calibration data.
	/// </summary>
	public interface IUsbPreampService
    {
        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        IUsbPACalData Data { get; }

        /// <summary>
        /// Same parallel-array rule as IUsbPACalData.Update.
        /// </summary>
        void Update(double[] freqList, double[] gainList, double[] matchList, double[] nfList);

		/// <summary>
		/// Number of USB preamps found.
		/// </summary>
		int GetUsbPreampCount();

		/// <summary>
		/// True when a USB preamp is connected.
		/// </summary>
		bool UsbPreampConnected { get; }
    }
}
