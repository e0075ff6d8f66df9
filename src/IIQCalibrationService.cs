namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// This interface defines the public outward facing control service for performing Keysight Technologies CSA Signal Studio 2's IQ Calibration.
	/// </summary>
	public interface IIQCalibrationService
	{
		/// <summary>
		/// This sets up methods that get called when a calibration or measurement ends.
		/// This function should be called only once.
		/// </summary>
		/// <param name="calCompleteHandler"></param>
		void SubscribeToCalCompletionEvents(IQCalibrationCompleteEventHandler calCompleteHandler);

		/// <summary>
		/// This removes a event subscription that was made in the SubscribeToCalCompletionEvents method.
		/// </summary>
		/// <param name="calCompleteHandler"></param>
		void UnsubscribeToCalCompletionEvents(IQCalibrationCompleteEventHandler calCompleteHandler);

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for all calibration procedures
		/// </summary>
		void DoCrosstalkCal();

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for the Inphase cable calibration
		/// </summary>
		void DoIPortCableCal();

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for the Inphase Bar cable calibration
		/// </summary>
		void DoIBarPortCableCal();

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for the Quadrature cable calibration
		/// </summary>
		void DoQPortCableCal();

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for the Quadrature Bar cable calibration
		/// </summary>
		void DoQBarPortCableCal();

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for the Inphase probe calibration
		/// </summary>
		void DoIPortProbeCal();

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for the Inphase Bar probe calibration
		/// </summary>
		void DoIBarPortProbeCal();

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for the Quadrature probe calibration
		/// </summary>
		void DoQPortProbeCal();

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for the Quadrature Bar probe calibration
		/// </summary>
		void DoQBarPortProbeCal();

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for the Inphase probe cal clear.
		/// </summary>
		void DoIPortProbeClearCal();

		/// <summary>
		/// This starts Keysight Technologies CSA Signal Studio 2 IQ Calibration for the Quadrature probe cal clear.
		/// </summary>
		void DoQPortProbeClearCal();

		/// <summary>
		/// Indicates if a CSA/HSA IQ calibration is currently running
		/// </summary>
		bool CalibrationInProcess { get; }
	}
}
