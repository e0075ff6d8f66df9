namespace Agilent.SA.InstInterfaces
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Globalization;

	using Agilent.SA.Serialize;
	using Keysight.SA.Data;
	using Agilent.SA.Types;
	using Keysight.Ccl.Api.UI.Scpi;
	using Keysight.SA.InstConfInterfaces;

	/// <summary>
	/// Top-level system application: instrument identity, options, alignment, registers and
	/// power-on behaviour.
	/// </summary>
	public interface ISystemApplication : IDataContainer
	{
		// The TOD of the instrument. This is for PC-less instrument so that they can maintain
		// their own DateTime.
		IDateTime InstrumentDateTime { get; }

		// Indicates whether the SecureStorage has been loaded yet
		bool IsSecureStorageInitialized { get; }

		/// <summary>
		/// True for a headless instrument with no local display.
		/// </summary>
		bool IsFacelessInstrument { get; }

		/// <summary>
		/// Indicates whether the initial power-on recall process has updated the 
		/// settings values within the instrument.
		/// </summary>
		bool IsInitialPowerOnRecallComplete { get; }

		/// <summary>
		///   Gets a value indicating whether this instance is touch screen instrument.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is touch screen instrument; otherwise, <c>false</c>.
		/// </value>
		bool IsTouchScreenInstrument { get; }

        /// <summary>
        /// Instrument model number, e.g. Agilent M8190A 12Bit AWG or Agilent PXI vector signal analyzer M9378B
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        string Model { get; }


        /// <summary>
        /// The AWG module number for the instrument, e.g., M8190
        /// </summary>
        /// <value>
        /// The module model number.
        /// </value>
        string ModuleModelNumber { get; }

		/// <summary>
		/// Instrument scpi serial number, i.e. SCPI:SYSTem:SERial:CONTrol?.
		/// </summary>
		/// <value>
		/// The SCPI serial number.
		/// </value>
		string ScpiSerialNumber { get; }

		/// <summary>
		/// Instrument serial number, e.g. MY55460004
		/// </summary>
		/// <value>
		/// The serial number.
		/// </value>
		string SerialNumber { get; }

		/// <summary>
		/// Indicates whether an application uses an instrument serial number or not.
		/// </summary>
		bool UsesSerialNumber { get; }

		/// <summary>
		/// Instrument firmware level, e.g. A.06.00
		/// </summary>
		/// <value>
		/// The firmware.
		/// </value>
		string FirmwareLevel { get; }

		/// <summary>
		/// Instrument model name, e.g. Real-Time Vector Signal Analyzer
		/// </summary>
		/// <value>
		/// The name of the model.
		/// </value>
		string ModelName { get; }

		/// <summary>
		/// Instrument model name, e.g. Real-Time Vector-Signal Analyzer (Frequency Range: 120 MHz...50 GHz)
		/// </summary>
		/// <value>
		/// The name of the model.
		/// </value>
		string ModelDescription { get; }

		/// <summary>
		/// Used for the Remote Header, based off of the OID.
		/// </summary>
		ProductFamilyEnum ProductFamily { get; }

		/// <summary>
		/// Get specific process configuration display name by process configuration name
		/// </summary>
		/// <value>
		/// The name of the display.
		/// </value>
		string ProcessConfigDisplayName { get; }

		/// <summary>
		/// Gets the system options, which contains Hardware displays, Post-capture BW, Analog BW, Modulation Bandwidth,
		/// Vertical Resolution, VCO, Internal Memory, and so on.
		/// </summary>
		Hashtable GetSystemOptions();

		/// <summary>
		/// Get the software list, which contains the name and version.
		/// </summary>
		SortedList GetSoftware();

		/// <summary>
		/// Registers the system application root scpi information.
		/// </summary>
		/// <param name="theTree">The object for the system application to add its scpi information onto.</param>
		void AddScpi(ScpiTree theTree);

		/// <summary>
		/// Gets the value if the simulated integer option.
		/// </summary>
		Hashtable Options { get; }

		/// <summary>
		/// Revision of SW, e.g. 2017-11-14
		/// </summary>
		/// <value>
		/// The revision date.
		/// </value>
		string RevisionDate { get; }

		/// <summary>
		/// Gets the version of the specific FPGA.
		/// </summary>
		/// <param name="latchName"></param>
		/// <returns></returns>
		string GetFpgaVersion(string latchName);

		/// <summary>
		/// Gets the instrument selection parameter.
		/// </summary>
		InstrumentSelectParameter InstSelParameter { get; }

		/// <summary>
		/// Starts the wizard that steps users through the "auto align system" procedure defined
		/// by the latest proc configuration hosted by this ssi.
		/// </summary>
		void StartAutoAlignSystem();

		/// <summary>
		/// Holds client in a tight loop until all batch alignments are completed. Loop is escapable.
		/// </summary>
		void WaitForBatchAlignmentsCompleted();

		/// <summary>
		/// Gets or sets the power on mode. Value can only be one of the followings, which are
		/// corresponding to last instrument state, last mode state, user preset state,
		/// or factory preset state.
		/// </summary>
		string PowerOnMode { get; set; }

		/// <summary>
		/// Call DependencyDeferResolve before a batch of changes, then DependencyResolve once when
		/// the batch is done.
		/// </summary>
		void DependencyDeferResolve();
		/// <summary>
		/// Resolves dependencies, ending the deferral started by DependencyDeferResolve.
		/// </summary>
		void DependencyResolve(DependencyResolveType type);
		/// <summary>
		/// True while resolution is deferred.
		/// </summary>
		bool IsDeferResolve { get; }

		/// <summary>
		/// Presets the step RPG providers.
		/// </summary>
		void PresetStepRPGProviders();

		/// <summary>
		/// Set this DataObject to request Register Names info from SSI when queried using <see cref="ISystemDataService.DataDictionary"/>
		/// </summary>
		void RefreshRegisterNames(bool waitForComplete);

		/// <summary>
		/// Causes the SA Virtual Front Panel register names buttons to dim,
		/// a visual queue that the instrument wants to start making a private change to
		/// the name of a specific register.
		/// </summary>
		/// <param name="regIndex"></param>
		void StartRegisterNameEdit(int regIndex);

		/// <summary>
		/// Causes the SA Virtual Front Panel register starname buttons to brighten,
		/// a visual queue that the instrument has completed making a private change to
		/// the name of a specific register.
		/// </summary>
		/// <param name="regIndex"></param>
		void CompleteRegisterNameEdit(int regIndex);

		/// <summary>
		/// Returns an array of supported CultureInfo objects that are valid culture values for the
		/// SA *chip* itself. These are ONLY the languages supported on-box, which may differ
		/// from what an application can display.
		/// </summary>
		CultureInfo[] SupportedCultures { get; }

		/// <summary>
		/// Causes all active process runnables to abort data acquisition.
		/// </summary>
		void Abort();

		/// <summary>
		/// Gets a value indicating whether instrument is LXI compliant.
		/// </summary>
		bool LxiCompliant { get; }

		/// <summary>
		/// Allows access to GPIO control of LISN on/off relay
		/// </summary>
		/// <param name="state">true = on</param>
		/// <param name="dataLine">data line can range from 0 to 5 for up to 6 unique line assignments</param>
		void WriteToLISN (bool state, int dataLine);

		/// <summary>
		/// Gets or sets the update virtual front panel UI action.
		/// </summary>
		Action UpdateVirtualFrontPanelUI { set; }

		/// <summary>
		/// Gets the name.
		/// </summary>
		string Name { get; }
	} //eoif ISystemApplication
} //eons Agilent.SA.InstInterfaces
