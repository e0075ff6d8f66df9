namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    ///	Interface to hold data that we call "fpga": FieldProgrammableGateArray, a special hardware that is loaded with other stuff.
    /// </summary>
    public interface IFpgaData
    {
        /// <summary>
        /// Raised when the set of FPGA capabilities changes, so cached licence or loaded-image
        /// answers should be read again after it fires.
        /// </summary>
        event FpgaDataChangedDelegate FpgaCapabilitiesAvailableChanged;

		void LoadFpga();

		bool FpgaUpdateLaunched { get; }

		/// <summary>
		/// Licensed and loaded are separate questions: an image can be licensed without being the
		/// one currently in the hardware.
		/// </summary>
		bool IsLicensed(Types.FpgaLoadingChoices value);

		bool IsLoaded(Types.FpgaLoadingChoices value);
		
		Types.FpgaLoadingChoices CurrentlyLoaded { get; }

		bool TimeDomainScanIsLicensed { get; }
        
		bool TimeDomainScanFpgaIsLoaded { get; }
        
		/// <summary>
		/// The combined flags below pair a licence answer with a load answer, so callers can test
		/// both states in one read.
		/// </summary>
		bool TimeDomainScanIsLicensedAndFpgaIsLoaded { get; }
        
		bool TimeDomainScanIsLicensedAndFpgaIsNotLoaded { get; }

        bool FpgaFastSweepIsLicensed { get; }

        bool FpgaFastSweepIsLoaded { get; }

        bool FpgaFastSweepIsLicensedAndFpgaIsLoaded { get; }

        bool FpgaFastSweepIsLicensedAndFpgaIsNotLoaded { get; }

		bool FpgaLicenseConflictExists { get; }

        /// <summary>
        /// True when at least one FPGA choice holds a licence but its image is not the one loaded.
        /// </summary>
        bool IsAnyFpgaLicensedButNotLoaded { get; }

        bool ShowFpgaConfigurationAtStartup { get; }

        /// <summary>
        /// If not true, assume hardware is incapable of loading a TDS FPGA!
        /// </summary>
        /// <remarks>
        /// This flag is useful for NIC and other platforms that cannot support FFT, and therefore do not support ZSpan
        /// FPGA configurations. Legacy platforms always supported multiple FPGA configuration because the FFT 
        /// was available. The FFT signifies hw support for multiple FPGA configurations, a current Keysight requirement for 
        /// all STARs.
        /// </remarks>
        bool HwSupportsMultipleFpgaImageChoices { get; }
    }
}
