namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Calibration data read from a connected SNS noise source.
    /// </summary>
    public interface ISNSData
    {
        /// <summary>
        /// Gets the model number.
        /// </summary>
        /// <value>
        /// The model number.
        /// </value>
        string ModelNumber { get; }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        string SerialNumber { get; }

        /// <summary>
        /// Gets the cal date.
        /// </summary>
        /// <value>
        /// The cal date.
        /// </value>
        string CalDate { get; }

        /// <summary>
        /// Gets the freq points number.
        /// </summary>
        /// <value>
        /// The freq points number.
        /// </value>
        int FreqPointsNumber { get; }

        /// <summary>
        /// Gets the freq table.
        /// </summary>
        /// <value>
        /// The freq table.
        /// </value>
        int[] FreqTable { get; }

        /// <summary>
        /// Gets the ENR table.
        /// </summary>
        /// <value>
        /// The ENR table.
        /// </value>
        float[] ENRTable { get; }

        /// <summary>
        /// Gets the SNS index array.
        /// </summary>
        /// <value>
        /// The SNS index array.
        /// </value>
        byte[] SNSIndexArray { get; }

        /// <summary>
        /// Gets the SNS data array.
        /// </summary>
        /// <value>
        /// The SNS data array.
        /// </value>
        byte[] SNSDataArray { get; }

        /// <summary>
        /// Gets the off reference magnitude array.
        /// </summary>
        /// <value>
        /// The off ref magnitude array.
        /// </value>
        float[] OffRefMagTable { get; }

        /// <summary>
        /// Gets the on reference magnitude array.
        /// </summary>
        /// <value>
        /// The on ref magnitude array.
        /// </value>
        float[] OnRefMagTable { get; }

        /// <summary>
        /// Gets or sets the FHPB value.
        /// </summary>
        /// <value>
        /// The FHPB.
        /// </value>
        int Fhpb { get; set; }

        /// <summary>
        /// Gets or sets the ENR uncertainty table.
        /// </summary>
        /// <value>
        /// The ENR uncertainty.
        /// </value>
        float[] ENRUncTable { get; set; }
    }
}
