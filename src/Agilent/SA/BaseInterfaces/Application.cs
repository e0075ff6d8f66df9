using System;
using Agilent.SA.BaseInterfaces;
using Agilent.SA.Types;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Win32; 
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Specialized;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.BaseInterfaces{
	public interface IPreClientLoader
	{
		void PreLoad( Agilent.SA.InstInterfaces.IApplicationInfo ai );
	}
}
namespace Agilent.SA.InstInterfaces
{
	public interface IAppDisabledInfo
	{
		Keysight.Ccl.Api.ScpiStatusNumber ScpiNumber{get;}
		String Message{get;}
		AppDisabledReasonEnum Reason{get;}
		Boolean IsReasonSet(AppDisabledReasonEnum value);
		Boolean IsDisabled{get;}
	}
	/// <summary>
    /// Interface that is security related.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Service"),]
	public interface IAuthenicateComponent
	{
		/// <summary>
		/// Do the authentication exchange
		/// </summary>
		string AuthenticateManager(string procConfigName, string challengeCode);

		/// <summary>
		/// Generates the challeng code that will be used to authenicate 
		/// </summary>
		string GetChallengeCode(string procConfigName); 

		/// <summary>
		/// Verifies that the authentication code is correct
		/// </summary>
		bool ValidateAuthenticationCode(string procConfigName, string authenticationCode);
	}

    /// <summary>
    /// Sequential layout with Pack = 1: fields are marshalled in declaration order with no padding.
    /// Reordering, inserting or retyping a field changes the native layout. With CharSet.Ansi the
    /// string fields marshal as ANSI strings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct EepromHeader
    {
        public short hw_id;
        public short brd_rev;
        public string part_num;
        public string serial_num;
        public string pic_matl_hw_rev;
        public string of_rev;
        public string name;

        public short option_flags;
        public short extra;
    }
}

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Each measured value is paired with a Valid flag. Read a value only when its flag is true. A
    /// default instance has every flag false, so all of its values count as absent.
    /// </summary>
    [Serializable]
    public struct AlignmentStats
    {
        public DateTime AlignmentStartDateTime;
        public Boolean AlignmentStartDateTimeValid;
        public TimeSpan TimeSinceAlignmentStart;
        public Boolean TimeSinceAlignmentStartValid;
        public double AlignmentStartTempDegC;
        public Boolean AlignmentStartTempDegCValid;
        public double CurrentTempDegC;
        public Boolean CurrentTempDegCValid;
        public TimeSpan TimeWhileAutoAlignOff;
        public Boolean TimeWhileAutoAlignOffValid;
        public TimeSpan TimeSinceLastAlignAllNow;
        public Boolean TimeSinceLastAlignAllNowValid;
        public double LastAlignAllNowTempDegC;
        public Boolean LastAlignAllNowTempDegCValid;
        public TimeSpan TimeSinceLastAlignRFNow;
        public Boolean TimeSinceLastAlignRFNowValid;
        public double LastAlignRFNowTempDegC;
        public Boolean LastAlignRFNowTempDegCValid;
        public DateTime LastPreSelectorTime;
        public Boolean LastPreSelectorTimeValid;
        public double LastPreSelectorTempDegC;
        public Boolean LastPreSelectorTempDegCValid;
        public DateTime LastCharacterizeClockTime;
        public Boolean LastCharacterizeClockTimeValid;
        public DateTime LastCharacterizeNoiseFloorTime;
        public Boolean LastCharacterizeNoiseFloorTimeValid;
        public double LastCharacterizeClockTempDegC;
        public Boolean LastCharacterizeClockTempDegCValid;
        public double LastCharacterizeNoiseFloorTempDegC;
        /// <summary>
        /// Spelled with a capital L in "FLoor"; it is the Valid flag for
        /// LastCharacterizeNoiseFloorTempDegC.
        /// </summary>
        public Boolean LastCharacterizeNoiseFLoorTempDegCValid;
        /// <summary>
        /// Unlike the other fields, this has no Valid companion. Null stands for "not available",
        /// so callers must check HasValue.
        /// </summary>
        public int? LastCharacterizeNoiseFloor_HoursOnline;
        public DateTime LastInternalSourceTime;
        public Boolean LastInternalSourceTimeValid;
        public double LastInternalSourceTempDegC;
        public Boolean LastInternalSourceTempDegCValid;
        public TimeSpan TimeSinceLastAlignIF;
        public Boolean TimeSinceLastAlignIFValid;
        public double LastAlignIFTempDegC;
        public Boolean LastAlignIFTempDegCValid;
        public DateTime LastAlignConductedTime;
        public Boolean LastAlignConductedTimeValid;
        public double LastAlignConductedTempDegC;
        public Boolean LastAlignConductedTempDegCValid;
        public DateTime LastAlignRadiatedTime;
        public Boolean LastAlignRadiatedTimeValid;
        public double LastAlignRadiatedTempDegC;
        public Boolean LastAlignRadiatedTempDegCValid;
        public DateTime LastRfPreselCharacterizeTime;
        public Boolean LastRfPreselCharacterizeTimeValid;
        public double LastRfPreselCharacterizeTempDegC;
        public Boolean LastRfPreselCharacterizeTempDegCValid;
        public DateTime LastRunRfPreselScheduledTime;
        public Boolean LastRunRfPreselScheduledTimeValid;
        public DateTime NextRunRfPreselScheduledTime;
        public Boolean NextRunRfPreselScheduledTimeValid;
        public double CurrentConductedTempDegC;
        public Boolean CurrentConductedTempDegCValid;
        public double CurrentRadiatedTempDegC;
        public Boolean CurrentRadiatedTempDegCValid;
    }
}
namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Serializable, so member names and values are part of persisted data. Renumbering existing
    /// members changes how stored values read back.
    /// </summary>
    [Serializable]
    public enum AppDisabledReasonEnum
    {
        NotDisabled = 0,
        RequiredHwMissing = 1,
    }
    /// <summary>
    /// Catalog entry for one application. Name is the key used by the container; ScpiName and
    /// LegacyName map to it.
    /// </summary>
    public interface IApplicationInfo
    {
        /// <summary>
        /// Gets or sets the application name.
        /// </summary>
        /// <value>Application name.</value>
        string Name{get; set;}
        /// <summary>
        /// Gets or sets the application legacy name.
        /// </summary>
        /// <value>Application legacy name.</value>
        string LegacyName{get; set;}
        /// <summary>
        /// Gets or sets the application scpi name.
        /// </summary>
        /// <value>Application scpi name.</value>
        string ScpiName{get; set;}
        /// <summary>
        /// Gets or sets the application scpi long name.
        /// </summary>
        /// <value>Application scpi long name.</value>
        string ScpiLongName{get; set;}
        /// <summary>
        /// true if the application and measurement combination has a given ScpiName
        /// </summary>
        bool HasScpiName(String scpiName);

        /// <summary>
        /// Gets or sets the application title.
        /// </summary>
        /// <value>Application title.</value>
        string Title{get; set;}
        /// <summary>
        /// Gets or sets the application titles.
        /// </summary>
        /// <value>Application titles.</value>
        string Titles{get; set;}

        /// <summary>
        /// Gets or sets the application application implementor.
        /// </summary>
        /// <value>Application application implementor.</value>
        string ApplicationImplementor{get; set;}
        /// <summary>
        /// Gets or sets the application view implementor.
        /// </summary>
        /// <value>Application view implementor.</value>
        string ViewImplementor{get; set;}
        /// <summary>
        /// Gets or sets the application view implementor wpf.
        /// </summary>
        /// <value>Application view implementor wpf.</value>
        string ViewImplementorWpf{get; set;}

        /// <summary>
        /// Gets or sets the application assemblyname.
        /// </summary>
        /// <value>Application assemblyname.</value>
        string AssemblyName{get; set;}
        /// <summary>
        /// Gets or sets the application view assemblyname.
        /// </summary>
        /// <value>Application view assemblyname.</value>
        string ViewAssemblyName{get; set;}
        /// <summary>
        /// Gets or sets the application view assemblyname wpf.
        /// </summary>
        /// <value>Application view assemblyname wpf.</value>
        string ViewAssemblyNameWpf{get; set;}

        /// <summary>
        /// Gets or sets the application ID.
        /// </summary>
        /// <value>Application ID.</value>
        int ApplicationID{get; set;}
        /// <summary>
        /// Gets or sets the application instance ID.
        /// </summary>
        /// <value>Application instance ID.</value>
        int InstanceID{get; set;}

        /// <summary>
        /// Gets or sets the application codebase.
        /// </summary>
        /// <value>Application codebase.</value>
        string Codebase{get; set;}

        /// <summary>
        /// Gets or sets whether the application is built in.
        /// </summary>
        /// <value>Application built in state.</value>
        bool BuiltIn{get; set;}

        /// <summary>
        /// Gets or sets whether the application is instrument control.
        /// </summary>
        /// <value>Application instrument control state.</value>
        bool InstrumentControl{get; set;}

        /// <summary>
        /// Gets or sets the application external module.
        /// </summary>
        /// <value>Application external modules.</value>
        string ExternalModule{get; set;}

        /// <summary>
        /// Gets or sets the application power on type.
        /// </summary>
        /// <value>Application power on type.</value>
        PowerOnType PowerOnType{get; set;}

        /// <summary>
        /// Gets or sets the application key.
        /// </summary>
        /// <value>Application key.</value>
        string Key{get; set;}

        /// <summary>
        /// Gets or sets the application logical license object.
        /// </summary>
        /// <value>Application  logical license object.</value>
        string LogicalLicense{get; set;}

        /// <summary>
        /// Gets or sets the application physical license.
        /// </summary>
        /// <value>Application physical license.</value>
        string PhysicalLicense{get; set;}

        /// <summary>
        /// Gets or sets the application order.
        /// </summary>
        /// <value>Application order.</value>
        int Order{get; set;}

        /// <summary>
        /// Gets or sets the application help file.
        /// </summary>
        /// <value>Application help file.</value>
        string HelpFileName{get; set;}

        /// <summary>
        /// Gets or sets the application help window title.
        /// </summary>
        /// <value>Application help window title.</value>
        string HelpWindowTitle{get; set;}

        /// <summary>
        /// Gets or sets the application external module args.
        /// </summary>
        /// <value>Application external module args.</value>
        string ExternalModuleArgs{get; set;}

        /// <summary>
        /// Gets or sets the application feature.
        /// </summary>
        /// <value>Application feature.</value>
        string Feature{get; set;}

        /// <summary>
        /// Gets or sets the application memory growth.
        /// </summary>
        /// <value>Application memory growth.</value>
        long EstimatedMemoryGrowth{get; set;}

        /// <summary>
        /// Gets or sets the application memory maximum usage.
        /// </summary>
        /// <value>Application memory maximum usage.</value>
        long EstimatedMemoryMaxUsage{get; set;}

        /// <summary>
        /// Gets the application physical licenses.
        /// </summary>
        /// <value>Application physical licenses.</value>
        StringCollection PhysicalLicenses{get;}

        /// <summary>
        /// Gets the application logical licenses.
        /// </summary>
        /// <value>Application logical licenses.</value>
        StringCollection LogicalLicenses{get;}

        /// <summary>
        /// Gets the application dependent applications.  Any LAN dependency exists.
        /// </summary>
        /// <value>Application dependent applications.</value>
        StringCollection DependentApps{get;}

        /// <summary>
        /// Gets the application physical license factories.
        /// </summary>
        /// <value>Application physical license factories.</value>
        StringCollection PhysicalLicenseFactories{get;}

        /// <summary>
        /// Gets or sets the application help context ID.
        /// </summary>
        /// <value>Application help context ID.</value>
        int HelpContext{get; set;}

        /// <summary>
        /// Gets whether the application is disabled.
        /// </summary>
        /// <value>true if the application is disabled; otherwise, false.</value>
        bool Enabled{get; }


        IAppDisabledInfo DisabledInfo{get;}
        /// <summary>
        /// Gets or sets the application label.
        /// </summary>
        /// <value>Application label.</value>
        string Label{get; set;}

        /// <summary>
        /// Gets or sets the list of measurements.
        /// </summary>
        /// <value>Measurements list.</value>
        List<IMeasurementInfo> MeasurementInfos{get;}

        /// <summary>
        /// Gets whether the application is loaded.
        /// </summary>
        /// <value>true if the application is loaded; otherwise, false.</value>
        bool Loaded{get;}

        /// <summary>
        /// Looks up a measurement by name in MeasurementInfos.
        /// </summary>
        IMeasurementInfo GetMeasurementInfo(string measName);
        IMeasurementInfo ActiveMeasurement{get;}

        bool AvailableInCurrentUI {get;}

        /// <summary>
        /// Pair with UnsubscribeFromLogicalLicense, which takes no argument, so only one license
        /// subscription is held at a time.
        /// </summary>
        void SubscribeToLogicalLicense(IAppInfoLogicalLicense logicalLicense);
        void UnsubscribeFromLogicalLicense();
    }

    /// <summary>
    /// Changed signals that EnablesForUI may now give a different answer.
    /// </summary>
    public interface IAppInfoLogicalLicense
	{
	    event System.EventHandler Changed;
		bool EnablesForUI(UiType ui); 
	}
}

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// A hosted application as seen by its container. SetMeasurement with a name only selects a
    /// measurement that already exists; it does not launch one.
    /// </summary>
    public partial interface IHostedApplication
    {
        /// <summary>
        /// Gets a reference to our container.
        /// </summary>
        IApplicationContainer ApplicationContainer {get;}

        /// <summary>
        /// Called when the application is 'unloaded'. Method was used by legacy hosting techniques.
        /// </summary>
        void UnLoad();

        /// <summary>
        /// Gets the hardware manager of the hosting application.
        /// </summary>
        object HardwareManager{get;}

        /// <summary>
        /// Processes remote ACP commands.
        /// </summary>
        void ProcessRemoteCommands();

        /// <summary>
        /// Sets the current measurement to the measurement specified.
        /// An argument of null causes the first measurement to become active. 
        /// Setting a measurement will not cause the measurement to be launched, it must already exist.
        /// This would be done via LaunchMeasurement.
        /// </summary>
        /// <param name="measurementName">The name of the measurement.</param>
        /// <param name="doAppState">true to indicate a snapshot of the state should be taken; otherwise false.</param>
        /// <param name="doParameterChanges">true to indicate this measurement has parameter changes; otherwise false.</param>
        void SetMeasurement(string measurementName, bool doAppState, bool doParameterChanges);

        /// <summary>
        /// Gets the list of measurements.
        /// </summary>
        IDictionary Measurements{get;}

        /// <summary>
        /// Gets the currently executing measurement.
        /// </summary>
        IMeasurement CurrentMeasurement{get;}
        /// <summary>
        /// Makes the specified measurement current.
        /// </summary>
        /// <param name="meas">An object that implements the IMeasurement interface.</param>
        void SetMeasurement(IMeasurement meas);
        /// <summary>
        /// Gets the current measurement's change measurement state.
        /// </summary>
        bool MeasurementChanging { get;}

        /// <summary>
        /// Gets the name of the application.
        /// </summary>
        string AppName{get;}
        /// <summary>
        /// Gets the scpi name of the application.
        /// </summary>
        string ScpiName{get;} 
        /// <summary>
        /// Gets the scpi name of the application.
        /// </summary>
        string ScpiLongName{get;} 
        
        /// <summary>
        /// Gets the state of the application.
        /// </summary>
        ApplicationStateEnum AppState{get; set;}

        /// <summary>
        /// Gets the application info ID.
        /// </summary>
        /// <value>Application info ID.</value>
        int ApplicationID{get;}

        /// <summary>
        /// Gets the application info legacy name.
        /// </summary>
        /// <value>Application legacy name.</value>
        string AppLegacyName {get;}

        /// <summary>
        /// Gets the application info scpi legacy name.
        /// </summary>
        /// <value>Application scpi legacy name.</value>
        string AppScpiLegacyName {get;}

        /// <summary>
        /// Gets the application info instance ID.
        /// </summary>
        /// <value>Application info instance ID.</value>
        int InstanceID {get;}

        /// <summary>
        /// Registers an application to have a page of Help and Diagnostic app specific information.
        /// </summary>
        /// <param name="pageNumber">The page number of the Help And Diagnostics panel (zero based.)</param>
        /// <param name="page">The page of Help and Diagnostics</param>
        void RegisterHelpAndDiagnosticsPage(int pageNumber, IHelpAndDiagnosticsPage page);

        /// <summary>
        /// Infers whether the measurement to a pair of measurement and parameter names.
        /// It will attempt to resolve measurement abbreviations.
        /// </summary>
        /// <param name="s">The string to infer.</param>
        /// <param name="strMeasurementName">The inferred measurement name.</param>
        /// <param name="strParameterName">The inferred parameter name.</param>
        /// <returns>true if the a name pair could be inferred; otherwise false.</returns>
        bool InferMeasurementAndParameter(string s, out string strMeasurementName, out string strParameterName);
    }

    /// <summary>
    /// Represents a legacy hosted application.
    /// </summary>
    public interface ILegacyApplication
    {
        /// <summary>
        /// Gets or sets the passthrough to allow set application control state without actually going through the legacy application.
        /// </summary>
        IHostedApplication HostedAppPassthrough {get; set;}

        /// <summary>
        /// Gets or sets whether to bypass internal storage of application control state.
        /// </summary>
        bool HostedAppStateBypass {get; set;}
    }
	/// <summary>
	/// Memory figures in this interface are in KB. SyncLock is exposed so callers can guard
	/// compound reads and updates of the preload lists with one lock.
	/// </summary>
	public interface IApplicationPreloadConfig
	{
		object SyncLock{get;}

		// returns a dictionary of installed and licensed apps that can be preloaded, 
		// keyed by appname
		Dictionary<string, IApplicationInfo> InstalledAndLicensedInternalApps {get;}

		// returns a list of installed and licensed apps by their run-time ranking,
		// ordered from the most often used app to the least often used app
		List<string>  OrderedLicensedApps {get;}

		// returns a list of apps which are specified to be preloaded
		List<string>  PreloadApps {get;}

		/// <summary>
		/// PowerOnModeChanged reports changes to this value.
		/// </summary>
		string PowerOnMode {get; set;}
		
		// returns the PreloadedVirtualMemoryBase value in KB units
		long GetVirtualMemoryBaseInst();

		// returns the PreloadedVirtualMemoryUpperLimit value in KB units
		long GetVirtualMemoryUpperLimit();

		long GetVirtualMemoryUpperLimitForSpeed();
		
		// returns an extimate of how much more vm each scpi name uses, in KB,
		// when it's preloaded
		long GetMemoryGrowthByApp(string scpiName);
		
		// returns an estimate of the extra vm each scpi name uses, in KB, prior to 
		// it being preloaded
		long GetMemoryMaxUsageByApp(string scpiName);

		// returns the total virtual memory usage for all the preloaded apps.
		long GetVirtualMemoryUsedByAllPreloadApps();

		// Preload estimation and selection overflow settings
		// This method includes the base memory in it's return value
		long GetTotalVirtualMemoryEstimate(List<string> scpiNames);
		// returns the virtual memory that's currently available for preloading
		long GetVirtualMemoryAvailable();
		
		/// <summary>
		/// AppSelectionOverflowValueChanged is raised only when this value flips, not on every
		/// assignment.
		/// </summary>
		bool SelectionOverflow {get; set;}
		/// <summary>
		/// Persists the configuration. Property setters alone are not stated to write it out.
		/// </summary>
		void WriteToRegistry();
		// Occurs when there is a change from True to False or
		// from False to True for SelectionOverflow
		event EventHandler AppSelectionOverflowValueChanged;
		event EventHandler PowerOnModeChanged;
	}

	/// <summary>
	/// The indexer is read-only. Values arrive through subscriptions whose query delegates produce
	/// the value for targetKey.
	/// </summary>
	public interface IActiveDatabase
    {
        object this[string key] {get;}
        void SubscribeToGlobalParameter<T>(Keysight.SA.Data.IParameter param, string targetKey, Func<T> queryAction);
        void SubscribeToAppLocalParameter<T>(Keysight.SA.Data.IParameter param, string targetKey, Func<T> queryAction, string appName);
        /// <summary>
        /// The key is derived relative to relativeFromKey within the named application.
        /// </summary>
        void SubscribeToAppLocalRelativeParameter<T>(Keysight.SA.Data.IParameter param, string targetKey, string relativeFromKey, Func<T> queryAction, string appName);
    }

	public interface IAcqStatusNotifier
	{
		bool SweepingState { set; get; }
	}

    /// <summary>
    /// Lock object for display updates. UpdateTimeStamp refreshes TimeStamp, which can also be set
    /// directly.
    /// </summary>
    public interface IDisplaySyncRoot
    {
        object DisplaySyncRoot {get;}
        DateTime TimeStamp {get;set;}
        void UpdateTimeStamp();
    }

    public interface IOpenCloseApplication
    {
        /// <summary>
        /// Executes open actions for opening the application:
        /// Non-trivial actions at this time - starting up measurement processing threads.
        /// </summary>
        /// <returns>Returns hr indicating application could be opened - should return Exceptions.UserNotified</returns>
        HResults Open(string appName);

        /// <summary>
        /// Executes close actions
        /// </summary>
        /// <returns>Returns hr indicating application could be closed - should return Exceptions.UserNotified</returns>
        HResults Close(string appName);
    }

	/// <summary>
	/// Exposed to COM. COM clients bind to method positions, so reordering, removing or changing
	/// the signature of a member breaks them.
	/// </summary>
	[ComVisible(true)]
	public interface ILO1AdjustResultSetter
	{
		void SetPreselectorAdjustResult(bool setPass, bool setFail, double min, double max, double adjust);
	}

	public interface IApplicationFinder
	{
		/// <summary>
		/// Returns the application info for a given name.
		/// </summary>
		/// <returns>AppicationInfo object or null if not installed</returns>
		IApplicationInfo GetApplicationInfo(string appName);

		/// <summary>
		/// Gets the long name of the application by a given application name.
		/// </summary>
		/// <returns>The long name.</returns>
		string GetScpiLongNameByAppName(string appName);

		/// <summary>
		/// Gets the application name of the application by a given SCPI name.
		/// </summary>
		/// <returns>The application name.</returns>
		string GetAppNameByScpiName(string scpiName);

		/// <summary>
		/// Gets the long name of the application by a given SCPI name.
		/// </summary>
		/// <returns>The long name.</returns>
		string GetScpiLongNameByScpiName(string scpiName);

		/// <summary>
		/// Licensed computer applications, no regard to installed (EEPROM)
		/// </summary>
		Hashtable LicensedApplications { get; }

		/// <summary>
		/// Evaluates whether an application is licensed and also whether it
		/// can be used for the present user interface.
		/// </summary>
		/// <returns>true if an application may be used for the UI</returns>
		bool ApplicationEnabledForUiType(string licName);
	}

}
namespace Agilent.SA.BaseInterfaces
{
	/// <summary>
	/// Explicit values: None is 0, so a default PowerOnType means none.
	/// </summary>
	public enum PowerOnType
	{
		None = 0,
		PowerLNA = 1,
		PowerSA = 2
	}
}
namespace Agilent.SA.Types
{
    /// <summary>
    /// The state of an application.
    /// </summary>
    /// <remarks>When an application state becomes running then the application messaging has to process Win32 messages.
    /// When it becomes idle it should not.</remarks>
    public enum ApplicationStateEnum
    {
        /// <summary>Idle indicates that the application is idle.</summary>
        Idle = 0,
        /// <summary>Running indicates the application is running.</summary>
        Running = 1
    }
}
namespace Agilent.SA.InstInterfaces
{
    public interface IFlexCaptureMeasurement : IDataContainer
    {
        /// <summary>
        /// The parameter list must stay in the same order and with the same types as
        /// AcquisitionSetupQuery, so that a query can feed back into a command.
        /// </summary>
        void AcquisitionSetupCmd(int index, ListSequencerRadioStandard radioStandard, ListSequencerRadioBand radioBand, RadioDevice radioDevice,
            double frequency, int averageNumber, double peakPower, ListSequencerInstrumentGain instrumentGain,
            double transitionTime, double duration, ListSequencerTriggerInput inputTrigger, double inputTriggerLevel, double inputTriggerDelay,
            ListSequencerTriggerOutput outputTrigger, double elecAtten, MultiportAdapterInputPort mpAdapterInputPort,
            bool mpAdapterPreamp, ListSequencerCooperationType cooperationType, RfInputPort acqSignalInputPort, bool throwException);
        /// <summary>
        /// All outputs are ref rather than out, so callers must initialize every argument before
        /// the call.
        /// </summary>
        void AcquisitionSetupQuery(int index, ref ListSequencerRadioStandard radioStandard, ref ListSequencerRadioBand radioBand, ref RadioDevice radioDevice,
            ref double frequency, ref int averageNumber, ref double peakPower, ref ListSequencerInstrumentGain instrumentGain,
            ref double transitionTime, ref double duration, ref ListSequencerTriggerInput inputTrigger, ref double inputTriggerLevel, ref double inputTriggerDelay,
            ref ListSequencerTriggerOutput outputTrigger, ref double elecAtten, ref MultiportAdapterInputPort mpAdapterInputPort,
            ref bool mpAdapterPreamp, ref ListSequencerCooperationType cooperationType, ref RfInputPort acqSignalInputPort);
        /// <summary>
        /// Steps are addressed by acquisition index plus step index. The matching query below takes
        /// the same pair of indices.
        /// </summary>
        void AnalysisStepSetupCmd(int acquisitionIndex, int analysisStepIndex, double offset, double interval,
            int measBitmap, double expectedPower, bool throwException);
        void AnalysisStepSetupQuery(int acquisitionIndex, int analysisStepIndex, ref double offset,
            ref double interval, ref int measBitmap, ref double expectedPower);
    }
}
namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Not marked [Flags], yet each single category is a distinct bit from 0x01 to 0x40, and the
    /// composite members below are ORs of them. Code that combines or tests categories must use
    /// bitwise operations, not equality. New single categories need the next free bit, 0x80.
    /// </summary>
    public enum DiagRuntimeCategory
    {
        None = 0,

        [Keysight.Ccl.Api.UI.ScpiName("BOOT")]
        [LocalizeableGuiName("Boot")]
        Boot = 0x01,

        [Keysight.Ccl.Api.UI.ScpiName("THRead")]
        [LocalizeableGuiName("Thread")]
        Thread = 0x02,

        [Keysight.Ccl.Api.UI.ScpiName("MEASure")]
        [LocalizeableGuiName("Measure")]
        Measure = 0x04,

        [Keysight.Ccl.Api.UI.ScpiName("DISPlay")]
        [LocalizeableGuiName("Display")]
        Display = 0x08,

        [Keysight.Ccl.Api.UI.ScpiName("MAC")]
        [LocalizeableGuiName("MAC")]
        MAC = 0x10,

        [Keysight.Ccl.Api.UI.ScpiName("SOURce")]
        [LocalizeableGuiName("Source")]
        Source = 0x20,

        [Keysight.Ccl.Api.UI.ScpiName("SERVice")]
        [LocalizeableGuiName("Service")]
        Service = 0x40,


        BootThread = Boot | Thread,
        BootMeasure = Boot | Measure,
        MeasThread = Measure | Thread,
        MeasDisplay = Measure | Display,
        /// <summary>
        /// Three bits combined: 0x04 | 0x10 | 0x02 = 0x16.
        /// </summary>
        MeasMacThread = Measure | MAC | Thread,
        MacThread = MAC | Thread,
        SourceThread = Source | Thread,
        ServiceThread = Service | Thread,

        /// <summary>
        /// 0xffff sets every defined bit (0x01 to 0x40) plus unused bits up to 0x8000, so it
        /// matches all categories, including any added later below that range.
        /// </summary>
        [Keysight.Ccl.Api.UI.ScpiName("ALL")]
        [LocalizeableGuiName("all")]
        All = 0xffff
    };

    /// <summary>
    /// Entry types are single bits 0x01 and 0x02 used as a filter. All (0xffff) covers both as well
    /// as any future bit.
    /// </summary>
    public enum DiagRuntimeEntryType
    {
        None = 0,

        [Keysight.Ccl.Api.UI.ScpiName("ELAPsed")]
        [LocalizeableGuiName("Elapsed Time")]
        ElapsedTime = 0x01,

        [Keysight.Ccl.Api.UI.ScpiName("MARKer")]
        [LocalizeableGuiName("Code Marker")]
        CodeMarker = 0x02,

        [Keysight.Ccl.Api.UI.ScpiName("ALLTypes")]
        [LocalizeableGuiName("All")]
        All = 0xffff
    };

    /// <summary>
    /// Output options are bits, but Basic is 0, meaning no option at all. A bit test for Basic,
    /// such as HasFlag(Basic), is always true, so check for Basic by equality instead.
    /// </summary>
    public enum DiagRuntimeOutputFormat
    {
        [Keysight.Ccl.Api.UI.ScpiName("BASic")]
        [LocalizeableGuiName("Basic")]
        Basic = 0x0000,

        [Keysight.Ccl.Api.UI.ScpiName("PARaminfo")]
        [LocalizeableGuiName("Parameter Info")]
        ParamInfo = 0x0001,

        [Keysight.Ccl.Api.UI.ScpiName("TIME")]
        [LocalizeableGuiName("Timestamp")]
        Timestamp = 0x0002,

        [Keysight.Ccl.Api.UI.ScpiName("TID")]
        [LocalizeableGuiName("Thread ID")]
        ThreadInfo = 0x0004,

        [Keysight.Ccl.Api.UI.ScpiName("ALL")]
        [LocalizeableGuiName("all")]
        All = 0xffff
    };

    /// <summary>
    /// Plain sequential choices, not bits: exactly one sort order applies.
    /// </summary>
    public enum DiagRuntimeSortBy
    {
        [Keysight.Ccl.Api.UI.ScpiName("TIME")]
        [LocalizeableGuiName("Time")]
        Time = 0x0,

        [Keysight.Ccl.Api.UI.ScpiName("CATegory")]
        [LocalizeableGuiName("Category*")]
        Category = 0x1,

        [Keysight.Ccl.Api.UI.ScpiName("TID")]
        [LocalizeableGuiName("Thread ID")]
        ThreadId = 0x2
    };

    /// <summary>
    /// Runtime diagnostics log. Each Add method returns a bool, and the If variants gate adding
    /// either on a bool or on a TraceLevel.
    /// </summary>
    public interface IDiagRuntimeData
    {
        bool AddElapsedMs(DiagRuntimeCategory category, string desc, double elapsedMs);
        bool AddElapsedMs(DiagRuntimeCategory category, string desc, string paramInfo, double elapsedMs);
        bool AddElapsedMsIf(bool doAdd, DiagRuntimeCategory category, string desc, double elapsedMs);
        bool AddElapsedMsIf(bool doAdd, DiagRuntimeCategory category, string desc, string paramInfo, double elapsedMs);
        bool AddElapsedMsIf(System.Diagnostics.TraceLevel addLevel, DiagRuntimeCategory category, string desc, double elapsedMs);
        bool AddElapsedMsIf(System.Diagnostics.TraceLevel addLevel, DiagRuntimeCategory category, string desc, string paramInfo, double elapsedMs);

        bool AddCodeMarker(DiagRuntimeCategory category, string desc);
        bool AddCodeMarker(DiagRuntimeCategory category, string desc, string paramInfo);
        bool AddCodeMarkerIf(bool doAdd, DiagRuntimeCategory category, string desc);
        bool AddCodeMarkerIf(bool doAdd, DiagRuntimeCategory category, string desc, string paramInfo);
        bool AddCodeMarkerIf(System.Diagnostics.TraceLevel addLevel, DiagRuntimeCategory category, string desc);
        bool AddCodeMarkerIf(System.Diagnostics.TraceLevel addLevel, DiagRuntimeCategory category, string desc, string paramInfo);

        int Count { get; }
        int MaximumCapacity { get; set; }

        System.Diagnostics.TraceSwitch DebugSwitch { get; }

        DiagRuntimeOutputFormat OutputFormat { get; set; }
        bool DebugOutputEnabled { get; set; }

        bool LogToFile { get; set; }
        string LogFileName { get; set; }

        /// <summary>
        /// Filters combine a category mask and an entry type mask. Passing the All values returns
        /// every entry, ordered by sortBy.
        /// </summary>
        string[] GetEntries(DiagRuntimeCategory catFilter, DiagRuntimeEntryType typeFilter, DiagRuntimeSortBy sortBy);
        bool IsCompoundCategory(DiagRuntimeCategory cat);

        /// <summary>
        /// Limits on recent entries gathered for the event log, by count and by age in seconds.
        /// </summary>
        int EventLogMaxEntryCount { get; set; }
        int EventLogMaxSeconds { get; set; }
        bool EventLogIncludeRecentEntries { get; set; }
        string GetRecentEntriesForEventLog();
    }
}
namespace Agilent.SA.InstInterfaces
{
    public interface ICommonServiceStartupComplete
    {
        bool StartupComplete {get;}
    }
}
namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// One handler per ContainerEventType flag, in matching order: loaded, removed, then before and
    /// after a switch.
    /// </summary>
    public interface IApplicationContainerEvents {
        void OnApplicationLoaded(System.Object sender, ContainerEventArgs args);
        void OnApplicationRemoved(System.Object sender, ContainerEventArgs args);
        void PreApplicationSwitched(System.Object sender, ContainerEventArgs args);
        void PostApplicationSwitched(System.Object sender, ContainerEventArgs args);
    }
}
namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// The set argument carries the new state of the calibration status bit.
    /// </summary>
    public delegate void CalibrationStatusBitChangeEvent(bool set);

    /// <summary>
    /// Alignment entry points that take object arg have the signature of a WaitCallback or
    /// ParameterizedThreadStart, so they can be queued to a thread directly. Callers can use
    /// StateLock to coordinate with them.
    /// </summary>
    public interface IAlignmentService
    {
        void StartAutoAlignSystem (object arg);
        void WaitForBatchAlignmentsCompleted();
        void AlignAllNow(object arg);
        void AlignAllButRF(object arg);
        void AlignReceiver(object arg);
        void AlignInternalSource(object arg);
        void AlignIntSourceExternalLoopback(object arg);
        void RFAlignments(object arg);
        void IFAlignments(object arg);
        void LOAlignments(object arg);
        void ADCAlignments(object arg);
        void TDSAlignments(object arg);
        void SystemGainPlusRFAlignments(object arg);
        void SystemGainAlignments(object arg);
        void IFFlatnessAlignments(object arg);
        void LoPhaseNoiseAdjustment(object arg);
        void SmartExternalMixerAlignment(object arg);
        void AudioDigitizerAlignment(object arg);
        void AlignConductedNow(object arg);
        void AlignRadiatedNow(object arg);
        void AlignRFPreselNow(object arg);
		void AlignFullBandNow(object arg);
        object StateLock {get;}
	    void GetAlignPieceList(out string apiecelist);
	    void SetCorrectionState(string correctionName, bool state);
	    string GetCorrectionList();
        void CharacterizePreselectorAlignment(object arg);
        void CharacterizeClockReferenceAlignment(object arg);
        void CharacterizeReferenceClock_End(object arg);
        void CharacterizeReferenceClock_Initialize(object arg);
        /// <summary>
        /// The parameter name shows this argument carries a force-valid choice rather than a
        /// general argument.
        /// </summary>
        void CharacterizeNoiseFloorAlignment(object forceIsValid);
        void CharacterizMPAdapterPreampAlignment(object arg);
        /// <summary>
        /// arg2 defaults to null. The default value is compiled into each call site, so changing it
        /// takes effect only when callers are recompiled.
        /// </summary>
        void AlignmentByName(string arg, string arg2 = null);
        void RfFlatnessTemperatureGainAndTilt(object arg);
        void RfFlatnessVideoShift(object arg);
        void UpdateRfPAACorrectionsSettings ();
		void UpdateSnapshotAlignmentSettings();
        void DigitalBusOut(object arg);
        void IfFlatness(object arg);
        void IqFreqResponse(object arg);
        void IqGain(object arg);
        void AudioFrequencyResponseCorrections(object arg);
        void AudioTemperatureCorrections(object arg);
        void AlignmentAbort(object arg);

        bool AlignmentError{ get; }
        bool BypassDelayTimer { set; }
        AlignmentStats GetAlignmentStats { get; }
        /// <summary>
        /// NoiseFloorPostponedTime and CheckNoiseFloorAlignExpired together govern when a noise
        /// floor alignment is due.
        /// </summary>
        int GetNoiseFloorCount();
        DateTime NoiseFloorPostponedTime { get; set; }
        bool CheckNoiseFloorAlignExpired();
        bool GetLastCharacterizeNoiseFloorTimeValid { get; }
        /// <summary>
        /// DAC values read and stored here are expected to fall within GetTimebaseDacMinValue and
        /// GetTimebaseDacMaxValue.
        /// </summary>
        int ReadTimebaseDacCalibratedValue ();
        void StoreTimebaseDacCalibratedValue ( int NewDacValue );
        int GetTimebaseDacMinValue ();
        int GetTimebaseDacMaxValue ();
        void RestoreAlignmentData();
        void AddAlignmentToAutoAlign(string alignmentName, bool forceAlignment);
        /// <summary>
        /// Takes a non-generic ArrayList of alignment names, so every element must be a name
        /// string.
        /// </summary>
        void AddAlignmentListToAutoAlign(System.Collections.ArrayList alignmentNames, bool forceAutoAlign);
        void AddDynamicAlignmentToAutoAlign(string alignmentName, bool forceAutoAlign);
        void RemoveAlignmentFromAutoAlign(string alignmentName);
        void RemoveAlignmentListFromAutoAlign(System.Collections.ArrayList alignmentNames);

        event EventHandler AlignmentActivityCompleted;
        event EventHandler AlignmentRequestEnqueued;
        bool InitializationComplete { get; }
        void WaitForAutoAlignments();
        /// <summary>
        /// Overload that exposes the force option; the parameterless version takes no such choice.
        /// </summary>
        void WaitForAutoAlignments(bool forceAutoAlign);
        void ImNulling(object arg);
        void LoNulling(object arg);
        void NoiseFloorExtension(object arg);
        void PhaseNoiseCompensation(object arg);
        bool AttenMismatchCorrections (object arg);
        void WriteSerialNumberToDbIfNeeded ();
        event CalibrationStatusBitChangeEvent CalibrationStatusBitChanged;
        void SetAlignNoiseFloorNeededStatusBit(bool isSet);
    }
}
namespace Agilent.SA.InstInterfaces
{
    public delegate void FpgaDataChangedDelegate();

    /// <summary>
    /// Consecutive values from 0 to 14 can serve as array indices. Renumbering or inserting a
    /// member in the middle shifts every index after it.
    /// </summary>
    public enum HwStatsMechRelayItem
    {
        MechAttenCal = 0,
        MechAttenAcDc = 1,
        MechAtten2dBA = 2,
        MechAtten2dBB = 3,
        FixedAtten = 4,
        MechAtten6dB = 5,
        MechAtten10dB = 6,
        MechAtten20dB = 7,
        MechAtten30dB = 8,
        MechAtten40dB = 9,
        LowNoisePath = 10,
        PreselectorBypass = 11,
        RFPreselectorBypass = 12,
        RFPreselectorInput2 = 13,
        VWMechAtten = 14
    }
}
namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Also an IDictionary with object keys. The string-keyed members here add parent lookup: with
    /// SearchUpper, or searchUpper on a single call, a lookup can fall through to Parent.
    /// </summary>
    public interface IDataDictionary : System.Collections.IDictionary, System.Collections.ICollection, System.Collections.IEnumerable, Agilent.SA.Serialize.ISaveRecallable {
        object this[string name] { get; set; }
        bool Contains(string name);
        bool Contains(string name, bool searchUpper);
        void Add(string name, object val);
        void Remove(string name);

        IDataDictionary Parent {get;set;}
        bool SearchUpper {get;set;}
        object SafeGet(string key);
        object SafeGet(string key, bool searchUpperForThisSearch);
        /// <summary>
        /// Restricted to reference types. Use SafeGetValue for value types.
        /// </summary>
        TOut SafeGet<TOut>(string key) where TOut : class;
        TOut SafeGetIfExists<TOut>(string key) where TOut : class;
        /// <summary>
        /// No class constraint, so value types can be read with this method.
        /// </summary>
        TOut SafeGetValue<TOut>(string key);

        /// <summary>
        /// Keys are strings in both directions, for translating one key name into another.
        /// </summary>
        System.Collections.Generic.IDictionary<string, string> KeyConversionTable {get;set;}
    }
}
namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Time and date are set and read as separate integer parts. AdjustTime shifts the clock by a
    /// number of seconds.
    /// </summary>
    public interface IDateTime
    {
        void SetSystemTime(int hours, int minutes, int seconds);
        void GetSystemTime(out int hour , out int minute , out int second );
        void SetSystemDate(int year, int month, int day);
        void GetSystemDate(out int year, out int month, out int day);
        void AdjustTime(int totalseconds);
        long InstrumentUsedTime();
    }

    /// <summary>
    /// Marked not CLS-compliant because its members use types that are not CLS-compliant.
    /// </summary>
    [CLSCompliant(false)]
    public interface IBebopServer
    {
        ManagedBebopInterfaceWrapper GetInterface();
        void ReleaseInterface(ManagedBebopInterfaceWrapper bebopInterface);
    }

    public interface IDeviceDataService
    {
        void ReadDeviceData();
        bool SaveData(string path);
        bool WriteData();
        bool RecallData(string path);
    }

    /// <summary>
    /// Same save, write and recall operations as IDeviceDataService, selected per DeviceDataType.
    /// </summary>
    public interface IDeviceDataServiceContainer
    {
        bool SaveDeviceData(string path, DeviceDataType deviceDataType);
        bool WriteDataToDevice(DeviceDataType deviceDataType);
        bool RecallData(string path, DeviceDataType deviceDataType);
    }

    /// <summary>
    /// Data is read-only; it is filled through CopyFromFile.
    /// </summary>
    public interface IDpdReferenceVectorContainer
    {
        double SampleRate { get; set; }
        Agilent.Common.MemoryManager.ArraySegmentEx<float> Data { get; }
        void CopyFromFile(string pathAndName);
    }

    public interface IDutDtmControl
    {
        bool DutOpenState { get; set; }
        bool OpenDUT();
        void CloseDUT();
        void DutTxTest();
        void DutRxTest();
        void SendDutCustomCommand();
    }

    /// <summary>
    /// Not CLS-compliant because of the NativeArray and ArraySegmentEx overloads.
    /// </summary>
    [CLSCompliant(false)]
    public interface IEqualizerResponseContainer
    {
        int NumberOfPoints { get; set; }
        EqualizerResponseLinkType Link { get; set; }
        void CopyFrom(double[] source);
        void CopyTo(Agilent.Common.MemoryManager.ArraySegmentEx<double> destination);
        void CopyTo(Keysight.NativeMemory.Arrays.NativeArray<double> destination);
    }

    public interface IFormattedString
    {
        string FormattedString { get; }
    }
}
