namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// calSucceeded is false for a failed step; calibrationType names the step that finished.
    /// </summary>
    public delegate void IQCalibrationCompleteEventHandler(IQCalibrationType calibrationType, bool calSucceeded);

    // REMINDER: the values of this enum are synced (in name only, not values) with:
    // Shbb4.c: shbb4_IqCalType	
    //
    public enum IQCalibrationType
    {
        /// <summary>
        /// Member names must keep matching the native shbb4_IqCalType names; only the names are
        /// synced, not the numeric values.
        /// </summary>
        IsolationCal,    // after BBIQ board is first installed CalF=HwConfig Rev!  isolation cal is necessary.   Also do after any significant temperature change.   Typically requires VSA DataQ connected to CH0, with 50 ohm termination.   No awg or SG connections needed.
        /// <summary>
        /// The four cable cal steps run in declaration order, I, IBar, Q, QBar, and are followed by
        /// the probe cals.
        /// </summary>
        CableCalI,         //  cal for Iconn ** calibrates the analyzer **  1st step of 4-point cable cal.  need to have 50 ohm term on Iconn.   Need to connect digital video -> CH0 and AnIN -> DataQ
        CableCalIBar,   //  cal for IBconn ** calibrates the analyzer **  2nd step of cable cal.  need to have 50 ohm term on IBconn.   Need to connect digital video -> CH0 and AnIN -> DataQ
        CableCalQ,        //  cal for Qconn ** calibrates the analyzer **  3rd step of 4-point cable cal.  need to have 50 ohm term on Qconn.   Need to connect digital video -> CH0 and AnIN -> DataQ
        CableCalQBar,  //  cal for QBconn ** calibrates the analyzer **  last  step of cable cal. 
        /// <summary>
        /// Probe cals build on the cable cal, so they are only meaningful after all four cable
        /// steps have completed.
        /// </summary>
        ProbeCalI,         //  cal for analyzer Iconn tip or a specified probe to calibrate for the analyzer calibrated by the above cable Cal
        ProbeCalIBar,   //  cal for analyzer IBconn tip or a specified probe to calibrate for the analyzer calibrated by the cable Cal
        ProbeCalQ,         //  cal for analyzer Qconn tip or a specified probe to calibrate for the analyzer calibrated by the cable Cal
        ProbeCalQBar,   //  cal for analyzer QBconn tip or specified probe to calibrate for the analyzer calibrated by the cable Cal
        /// <summary>
        /// Erases stored probe cal; needed after any re-run of the cable cal because the old probe
        /// data no longer matches.
        /// </summary>
        ProbeCalClearI,     // clear the probe calibration from the flash memory ---  do this whenever the analyzer is re-cable-calibrated.
        /// <summary>
        /// Clears the Q-side probe calibration, the counterpart of ProbeCalClearI.
        /// </summary>
        ProbeCalClearQ,
    }
}
