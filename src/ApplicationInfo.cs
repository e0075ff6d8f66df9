namespace Agilent.SA.InstInterfaces
{
    using System;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Keysight.Ccl.Api;

    /// <summary> An Instrument application information class. Maintains the application information:
    /// 1. Instrument Application architecture:
    ///     +------+---------+    +----------------------+   
    ///     |  ID  |Assembly |    |Application Implementor
    ///     +--+---+---x--+--+    +----------^-----------+   
    ///        |           |                 /            /
    ///        |      +----v-----------------/------+     + 
    ///        |      |---------------------------| SSL | InstInterface
    ///    +---v--+   |---------------------------|     |
    ///    | View |   |------  Application  -------|     +  
    ///    |      |   |---------------------------|
    ///    |      |   |---------------------------|
    ///    +---^--+   +--------^------------------+         +
    ///        |               \                        /
    ///        |          +-----\-------------------+   /
    ///        |          |   View Implementor     |
    ///        |          +------------------------+     +  View InterFace
    ///        |________________________________________,
    /// 
    /// 2. Application Life Cycle: 
    ///   When instrument starts, application DLLs are registered but not loaded.
    ///   User can choose an application from the Applications Menu.  On event,
    ///   the view DLL is loaded.  CreateAppView() loads the application DLL and 
    ///   instantiate the application.
    /// </summary>
    public class ApplicationInfo : MarshalByRefObject, IApplicationInfo
    {
        /// <summary> Initializes a new instance of the ApplicationInfo class. </summary>
        public ApplicationInfo()
        {
            // License and dependency collections start as null until their setters run, so readers
            // must allow for null.
            m_powerOnType       = PowerOnType.Mode;
            _physicalLicenses   = null;
            _logicalLicenses    = null;
            _dependentApps      = null;
            _physicalLicenseFactories = null;

            Loaded = false;

            MeasurementInfos = new List<IMeasurementInfo>();
            Label = "";
        }

        /// <summary>
        /// Implements indefinite lifetime service for application domains
        /// </summary>
        /// <returns>null</returns>
        public override object InitializeLifetimeService()
        {
            return null;
        } 

        /// <summary> Configuration key names. </summary>
        public class Keys
        {
            public const string AssemblyName                            = "Assembly";
            public const string ViewAssemblyName                        = "UIAssembly";
            public const string ViewAssemblyNameWpf                     = "UIAssemblyWpf";
            public const string ApplicationImplementor                  = "Interface";
            public const string ViewImplementor                         = "UIInterface";
            public const string ViewImplementorWpf                      = "UIInterfaceWpf";
            public const string AppName                                 = "AppName";
            public const string LegacyAppName                           = "LegacyAppName";
            public const string ScpiName                                = "ScpiName";
            public const string ScpiLongName                            = "ScpiLongName";

            public const string ApplicationID                           = "ID";
            public const string Title                                   = "Title";
            public const string LogicalLicense                          = "LogicalLicense";
            public const string PhysicalLicense                         = "PhysicalLicense";
            public const string Order                                   = "Order";
            public const string Titles                                  = "Titles";
            public const string Codebase                                = "Codebase";
            public const string UiCodebase                              = "UiCodebase";
            public const string BuiltIn                                 = "BuiltIn";
            public const string ExternalModule                          = "ExternalModule";
            public const string ExternalModuleArgs                      = "ExternalModuleArgs";
            public const string InstrumentControl                       = "InstrumentControl";
            public const string HelpFileName                            = "HelpFileName";
            public const string HelpWindowTitle                         = "HelpWindowTitle";
            public const string Feature                                 = "Feature";
            public const string RequiredHwCapabilities                  = "RequiredHwCapabilities";
            /// <summary>
            /// The keys without an OS suffix apply to all x86 systems, while the W7x86 and X64 keys
            /// are specific to one OS.
            /// </summary>
            public const string EstimatedMemoryGrowth                   = "EstimatedMemoryGrowth";          // forward compatibility if we need it, all x86
            public const string EstimatedMemoryGrowthW7x86              = "EstimatedMemoryGrowthW7x86";     // OS specific x86      
            public const string EstimatedMemoryGrowthX64                = "EstimatedMemoryGrowthX64";       // OS specific x64
            public const string EstimatedMemoryGrowth_OneBoxTester      = "EstimatedMemoryGrowth_OneBoxTester"; // forward compatibility if we need it, all x86
            public const string EstimatedMemoryGrowth_OneBoxTesterW7x86 = "EstimatedMemoryGrowth_OneBoxTesterW7x86";// OS specific
            public const string EstimatedMemoryGrowth_OneBoxTesterX64   = "EstimatedMemoryGrowth_OneBoxTesterX64";  // OS specific
            public const string EstimatedMemoryMaxUsage                 = "EstimatedMemoryMaxUsage";          // forward compatibility if we need it, all x86
            public const string EstimatedMemoryMaxUsageW7x86            = "EstimatedMemoryMaxUsageW7x86";     // OS specific x86
            public const string EstimatedMemoryMaxUsageX64              = "EstimatedMemoryMaxUsageX64";       // OS specific x64
            public const string EstimatedMemoryMaxUsage_OneBoxTester    = "EstimatedMemoryMaxUsage_OneBoxTester"; // forward compatibility if we need it, all x86
            public const string EstimatedMemoryMaxUsage_OneBoxTesterW7x86  = "EstimatedMemoryMaxUsage_OneBoxTesterW7x86";// OS specific x86
            public const string EstimatedMemoryMaxUsage_OneBoxTesterX64    = "EstimatedMemoryMaxUsage_OneBoxTesterX64";  // OS specific x64
            public const string PhysicalLicenses                        = "PhysicalLicenses";
            public const string LogicalLicenses                         = "LogicalLicenses";
            public const string PhysicalLicenseFactories                = "PhysicalLicenseFactories";
            public const string DependentApps                           = "DependentApps";
            public const string HelpContext                             = "HelpContext";
        }

        /// <summary> Gets or sets the application info scpi name. </summary>
        public string ScpiName
        {
            get { return m_scpiName; }
            set { m_scpiName = value; }
        }

        /// <summary> Gets or sets the application info scpi long name. </summary>
        public string ScpiLongName
        {
            get { return m_scpiLongName; }
            set { m_scpiLongName = value; }
        }

        /// <summary> Determines whether the application has Scpi Name. </summary>
        public bool HasScpiName( string scpiName )
        {
            // Matching ignores case and culture, and succeeds on either the short or the long SCPI
            // name. Blank input never matches.
            if ( string.IsNullOrWhiteSpace( scpiName ) ) return false;

            if ( !string.IsNullOrWhiteSpace( m_scpiName ) && string.Compare( m_scpiName, scpiName, StringComparison.InvariantCultureIgnoreCase ) == 0 ) return true;
            if ( !string.IsNullOrWhiteSpace( m_scpiLongName ) && string.Compare( m_scpiLongName, scpiName, StringComparison.InvariantCultureIgnoreCase ) == 0 ) return true;

            return false;
        }
        
        /// <summary> Gets or sets the application info application implementor name. </summary>
        public string ApplicationImplementor
        {
            get { return m_instAppImplementor; }
            set { m_instAppImplementor = value; }
        }

        /// <summary> Gets or sets the application info view implementor name. </summary>
        public string ViewImplementor
        {
            get { return m_viewImplementor; }
            set { m_viewImplementor = value; }
        }

        /// <summary> Gets or sets the application info WPF view implementor. </summary>
        /// <value> The WPF view implementor. </value>
        public string ViewImplementorWpf { get; set; }

        /// <summary> Gets or sets the application info assembly name. </summary>
        public string AssemblyName
        {
            get { return m_assemblyName; }
            set { m_assemblyName = value; }
        }

        /// <summary> Gets or sets the application info view assembly name. </summary>
        public string ViewAssemblyName
        {
            get { return m_viewAssemblyName; }
            set { m_viewAssemblyName = value; }
        }

        /// <summary> Gets or sets the name of the application info WPF view assembly. </summary>
        /// <value> The name of the view assembly WPF. </value>
        public string ViewAssemblyNameWpf { get; set; }

        /// <summary> Gets or sets the application info name. </summary>
        public string Name
        {
            get { return m_appName; }
            set { m_appName = value; }
        }
        
        /// <summary> Gets or sets the legacy name. </summary>
        public string LegacyName
        {
            get { return m_legacyAppName; }
            set { m_legacyAppName = value; }
        }
        
        /// <summary> Gets or sets the title. </summary>
        public string Title
        {
            get { return m_title; }
            set { m_title = value; }
        }
        
        /// <summary> Gets or sets the titles. </summary>
        public string Titles
        {
            get { return m_titles; }
            set { m_titles = value; }
        }

        /// <summary> Gets or sets the application info id. </summary>
        public int ApplicationID
        {
            get { return m_appID; }
            set { m_appID = value; }
        }

        /// <summary> Gets or sets the instance id. </summary>
        public int InstanceID
        {
            get { return m_instanceID; }
            set { m_instanceID = value; }
        }

        /// <summary> Gets or sets the type of the power on. </summary>
        public PowerOnType PowerOnType
        {
            get { return m_powerOnType; }
            set { m_powerOnType = value; }
        }

        // use as additional criteria to permit use of an application
        // application will not load unless this key is present
        /// <summary> Gets or sets the application info feature. </summary>
        public string Feature
        {
            get { return _feature; }
            set { _feature = value; }
        }

        // these are typically only used for ranking the collection of available applications
        
        /// <summary> Gets or sets the application info estimated memory growth. </summary>
        public long EstimatedMemoryGrowth
        {
            get { return _estimatedMemoryGrowth; }
            set { _estimatedMemoryGrowth = value; }
        }
        
        /// <summary> Gets or sets the application info estimated memory max usage. </summary>
        public long EstimatedMemoryMaxUsage
        {
            get { return _estimatedMemoryMaxUsage; }
            set { _estimatedMemoryMaxUsage = value; }
        }

        /// <summary> StringCollection of required physical licenses. Same string format as SetPhysicalLicense.  </summary>
        public StringCollection PhysicalLicenses 
        { 
            get { return _physicalLicenses; } 
        }

        public void SetPhysicalLicenses( string licenses )
        {
            // A null or empty input gives an empty collection rather than null, so the property is
            // non-null after any call.
            if ( string.IsNullOrEmpty( licenses ) )
            {
                _physicalLicenses = new StringCollection();
                return;
            }

            // Empty entries are kept. For example, "A;;B" yields three items: "A", an empty string
            // and "B".
            string[] lics = licenses.Split( new char[] { ';' } );
            if ( null != lics )
            {
                _physicalLicenses = new StringCollection();
                for ( int i = 0; i < lics.Length; ++i )
                    _physicalLicenses.Add( lics[i] );
            }
        }

        /// <summary> StringCollection Physical License factory key. One factory for each license. </summary>
        public StringCollection PhysicalLicenseFactories
        {
            get { return _physicalLicenseFactories; }
        }

        public void SetPhysicalLicenseFactories( string factories )
        {
            if ( string.IsNullOrEmpty( factories ) )
            {
                _physicalLicenseFactories = new StringCollection();
                return;
            }

            // As with physical licenses, empty entries between separators are kept.
            string[] lics = factories.Split( new char[] { ';' } );
            if ( null != lics )
            {
                _physicalLicenseFactories = new StringCollection();
                for ( int i = 0; i < lics.Length; ++i )
                    _physicalLicenseFactories.Add( lics[i] );
            }
        }

        /// <summary> StringCollection of required logical licenses. Same string format as SetLogicalLicense.  </summary>
        public StringCollection LogicalLicenses 
        { 
            get { return _logicalLicenses; } 
        }

        public void SetLogicalLicenses( string licenses )
        {
            if ( string.IsNullOrEmpty( licenses ) )
            {
                _logicalLicenses = new StringCollection();
                return;
            }

            // Same splitting rule as the other license lists: empty entries are kept and nothing
            // is trimmed.
            string[] lics = licenses.Split( new char[] { ';' } );
            if ( null != lics )
            {
                _logicalLicenses = new StringCollection();
                for ( int i = 0; i < lics.Length; ++i )
                    _logicalLicenses.Add( lics[i] );
            }
        }
        
        /// <summary> Gets the application info path. </summary>
        public string Path
        {
            get
            {
                // Returns everything before the last backslash. For example, "C:\\Apps\\X.dll"
                // gives "C:\\Apps". Throws if AssemblyName is null.
                int index = m_assemblyName.LastIndexOf( "\\" );
                if ( index != -1 )
                    return m_assemblyName.Substring( 0, index );
                return string.Empty;
            }
        }

        /// <summary> Gets or sets the application info key. </summary>
        public string Key
        {
            get { return m_key; }
            set { m_key = value; }
        }

        /// <summary> Gets or sets the application info logical license. </summary>
        public string LogicalLicense
        {
            get { return m_logicalLicense; }
            set { m_logicalLicense = value; }
        }

        /// <summary> Gets or sets the application info physical license. </summary>
        public string PhysicalLicense
        {
            get { return m_physicalLicense; }
            set { m_physicalLicense = value; }
        }

        /// <summary> Gets or sets the application info order. </summary>
        public int Order
        {
            get { return m_order; }
            set { m_order = value; }
        }

        /// <summary> Gets or sets the application info help file name. </summary>
        public string HelpFileName
        {
            get { return m_helpFileName; }
            set { m_helpFileName = value; }
        }

        /// <summary> Gets or sets the application info help window title. </summary>
        public string HelpWindowTitle
        {
            get { return m_helpWindowTitle; }
            set { m_helpWindowTitle = value; }
        }

        /// <summary> Gets or sets the application info help context. </summary>
        public int HelpContext
        {
            get { return _helpContext; }
            set { _helpContext = value; }
        }

        /// <summary> Gets a value indicating whether this application is enabled. </summary>
        public bool Enabled
        {
            // Enabled is derived from the disabled info and has no setter; SetDisabled is the way
            // to change it.
            get { return ! _disabledInfo.IsDisabled; }
        }

        /// <summary> Gets the information describing the disabled. </summary>
        public IAppDisabledInfo DisabledInfo
        {
            get { return _disabledInfo; }
        }

        /// <summary> Gets or sets the application info label. This is needed to get
        /// to the proper measurements and6 their postRecallProcessing. </summary>
        public string Label { get; set; }

        /// <summary> Gets the application's measurement information. </summary>
        public List<IMeasurementInfo> MeasurementInfos { get; private set; }

        /// <summary> Application Info routine to add measurement information to the list. </summary>
        public void AddMeasurementInfo(List<IMeasurementInfo> minfos)
        {
            // Replaces the whole list rather than appending, and applies the current UI
            // availability to each concrete MeasurementInfo.
            MeasurementInfos = minfos;
            foreach(IMeasurementInfo mi in MeasurementInfos)
            {
                if(mi is MeasurementInfo)
                {
                    ((MeasurementInfo)mi).AvailableInCurrentUI = AvailableInCurrentUI;
                }
            }
        }

        /// <summary> Application Info routine to get measurement information from the list. </summary>
        public IMeasurementInfo GetMeasurementInfo(string measName)
        {
            if(MeasurementInfos != null)
            {
                foreach(IMeasurementInfo mi in MeasurementInfos)
                {
                    if(mi.Name == measName)
                    {
                        return mi;
                    }
                }
            }
            return null;
        }

        /// <summary> Gets or sets the application info active measurement. </summary>
        public IMeasurementInfo ActiveMeasurement { get; set; }

        /// <summary> Gets or sets a value indicating whether loaded. </summary>
        public bool Loaded { get; set; }

        /// <summary>   Gets a value indicating whether this object is available in the current UI.
        ///             If not, then the app is instantiated, but never instantiates its UI or initializes
        ///             an SSL instance.  Recall and other event processing still happens. </summary>
        public bool AvailableInCurrentUI
        {
            get { return _availableInCurrentUI; }
        }

        /// <summary> Subscribes to logical license. </summary>
        public void SubscribeToLogicalLicense( IAppInfoLogicalLicense logicalLicense )
        {
            lock ( _logLicListLock )
            {
                // Subscribing the same license object again does nothing, so its handler is
                // attached only once.
                if ( _subscribedToLogicalLicenseList.Contains( logicalLicense ) ) return;
                
                _subscribedToLogicalLicenseList.Add( logicalLicense );
                // The handler is attached while the lock is held, so UnsubscribeFromLogicalLicense
                // cannot miss a license that is partly added.
                logicalLicense.Changed += OnLogicalLicenseChanged;
            }

            if ( DebugSwitch.TraceVerbose )
            {
                Trace.WriteLine( string.Format( "{0} subscribed to logical license {1}", Name, logicalLicense.ToString() ), DebugSwitch.DisplayName );
            }

            // handle immediate change
            OnLogicalLicenseChanged( logicalLicense.ToString(), EventArgs.Empty );
        }

        /// <summary> Unsubscribes all subscribed objects from logical licenses. </summary>
        public void UnsubscribeFromLogicalLicense()
        {
            lock ( _logLicListLock )
            {
                foreach ( IAppInfoLogicalLicense licObj in _subscribedToLogicalLicenseList )
                {
                    licObj.Changed -= OnLogicalLicenseChanged;
                }
                _subscribedToLogicalLicenseList.Clear();
            }
        }

        /// <summary>
        /// Gets or sets the Codebase of the application.  This code base is the primary source of an application
        /// that cannot be loaded from the externally loaded plugins.  It is used for loading built-in apps only.
        /// </summary>
        public string Codebase
        {
            get { return _codebase; }
            set { _codebase = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is built in.
        /// </summary>
        public bool BuiltIn
        {
            get { return _builtIn; }
            set { _builtIn = value; }
        }

        /// <summary> Gets or sets a value indicating whether the instrument control. </summary>
        public bool InstrumentControl
        {
            get { return _instrumentControl; }
            set { _instrumentControl = value; }
        }

        /// <summary> Gets or sets the application info external module. </summary>
        public string ExternalModule
        {
            get { return _externalModule; }
            set { _externalModule = value; }
        }

        /// <summary> Gets or sets the application info external module arguments. </summary>
        public string ExternalModuleArgs
        {
            get { return _externalModuleArgs; }
            set { _externalModuleArgs = value; }
        }

        /// <summary> StringCollection of required applications. Same string format as SetDependentApps.  </summary> 
        public StringCollection DependentApps
        { 
            get { return _dependentApps; } 
        }

        /// <summary> Sets the dependent apps. </summary>
        public void SetDependentApps( string apps )
        {
            // Throws if apps is null. Empty or separator-only input leaves the previous
            // collection, which may be null, unchanged.
            string[] dependentApps = apps.Split( new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries );
            if ( null != dependentApps && dependentApps.Length != 0 )
            {
                _dependentApps = new StringCollection();
                _dependentApps.AddRange( dependentApps );
            }
        }

        /// <summary> StringCollection of hardware boards/cards required by the Application.  Keys are defined in
        /// HW_Capability_Definitions.xml. Keys are case-sensitive.  This property is parsed from the 
        /// RequiredHwCapabilities property in the userProductConfiguration.xml. </summary>
        public StringCollection RequiredHwCapabilities
        {
            get { return _requiredHwCapabilities; }
        }

        /// <summary> Sets the RequiredHwCapabilities from the userProductConfiguration.xml. 
        /// Capabilities must be separated by the ',' character. </summary>
        /// <param name="capabilityList"> string of comma separated RequiredHwCapabilities. </param>
        public void SetRequiredHwCapabilities( string capabilityList )
        {
            // The collection is cleared before parsing, so blank input leaves it empty rather than
            // keeping older values.
            _requiredHwCapabilities.Clear();

            try
            {
             if ( string.IsNullOrWhiteSpace( capabilityList ) ) return;

            // Splits on commas only, and each entry is trimmed. For example, "A, B,,C" gives "A",
            // "B" and "C".
            string[] hwCapabilities = capabilityList.Split( new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries );
            foreach ( string capability in hwCapabilities )
            {
                _requiredHwCapabilities.Add( capability.Trim() );
            }
        }
            catch  {}
        }

        /// <summary> Sets this application as disabled.  See IApplicationInfo.Reason for a list of reasons. </summary>
        public void SetDisabled( AppDisabledReasonEnum reason, ScpiStatusNumber scpiNumber, string message )
        {
            _disabledInfo.SetReason( reason, scpiNumber, message );
        }

        /// <summary> Gets or sets a value indicating whether the logical licenses are initialized. This
        /// boolean is to prevent command loop during logical license assignment.</summary>
        public bool LogicalLicensesInitialized
        {
            get { return _logicalLicensesInitialized; }
            // The OR assignment means this can only go from false to true; assigning false has no
            // effect.
            set { _logicalLicensesInitialized |= value; }
        }

        /// <summary> Gets or sets a value indicating whether physical licensing should be done.
        /// This boolean is to prevent physical license checking when our manual data are loaded.
        /// Only the entitlement manager should turn this on at an appropriate time and is never turned off. </summary>
        public bool PhysicalLicensesInitialized
        {
            get { return _physicalLicensesInitialized; }
            // Can only advance to true, so once set, the entitlement check cannot be turned off
            // again.
            set { _physicalLicensesInitialized |= value; }
        }

        // --- internal members ---
        internal static TraceSwitch DebugSwitch { get { return m_debugSwitch; } }

        private static TraceSwitch      m_debugSwitch                   = new TraceSwitch( "ApplicationInfo", "Control output verbosity for this and related classes" );
        private AppDisabledInfo         _disabledInfo                   = new AppDisabledInfo();

        private string                  m_scpiName;
        private string                  m_scpiLongName;
        private string                  m_instAppImplementor;
        private string                  m_viewImplementor;
        private string                  m_assemblyName;
        private string                  m_viewAssemblyName;
        private string                  m_appName;
        private string                  m_legacyAppName;
        private string                  m_title;
        private int                     m_appID;
        private string                  m_key;
        private int                     m_instanceID;
        private string                  m_logicalLicense;
        private string                  m_physicalLicense;
        private int                     m_order;
        private string                  m_titles;
        private string                  m_helpFileName;
        private string                  m_helpWindowTitle;
        private string                  _codebase;
        private string                  _externalModule;
        private string                  _externalModuleArgs;

        private string                  _feature;

        private long                    _estimatedMemoryGrowth;
        private long                    _estimatedMemoryMaxUsage;

        private StringCollection        _physicalLicenses;
        private StringCollection        _logicalLicenses;
        private StringCollection        _dependentApps;
        private StringCollection        _physicalLicenseFactories;
        private StringCollection        _requiredHwCapabilities         = new StringCollection();

        /// <summary>
        /// Applications count as built in unless configuration says otherwise.
        /// </summary>
        private bool                    _builtIn                        = true;
        /// <summary>
        /// A value of -1 means no help context has been set.
        /// </summary>
        private int                     _helpContext                    = -1;

        private bool                    _logicalLicensesInitialized     = false;
        // Prevent connection from disabling the app on only one entitled instance.  The entitlement
        // validator will advance this to true after validation of physical licenses is complete.
        // It can only advance.
        private bool                    _physicalLicensesInitialized    = false;
        private bool                    _instrumentControl              = false;
        private PowerOnType             m_powerOnType;

        // Thread synchronization does not extend to derived classes (subscription list contents).
        // Derived classes should, if they need to change the list, lock resources.
        private Object                  _logLicListLock = new Object();
        private List<IAppInfoLogicalLicense> _subscribedToLogicalLicenseList = new List<IAppInfoLogicalLicense>();

        // By default there is always a UI.  Application Server apps will set this to false if there is no UI.
        private bool                    _availableInCurrentUI = true;

        private void OnLogicalLicenseChanged( object sender, EventArgs args )
        {
            ValidateForCurrentUI();
        }

        // Update property
        private void ValidateForCurrentUI()
        {
            DiagRuntimeIntervalTimer timer = DiagRuntimeIntervalTimer.CreateDiagTimerIf( DebugSwitch.TraceInfo, string.Format( "[{0}].ValidateForCurrentUI()", Name ),
                                                                                 DiagRuntimeCategory.ServiceThread);

            // This is information that can be acquired before loading  anything via IApplicationFinder.
            _availableInCurrentUI = false;
            
            IApplicationFinder finder = InstrumentServiceProvider.GetService<IApplicationFinder>();
            if ( finder != null )
            {
                _availableInCurrentUI = finder.ApplicationEnabledForUiType( this.Name );
            }

            // Throws if MeasurementInfos has been replaced by null through AddMeasurementInfo.
            foreach(IMeasurementInfo mi in MeasurementInfos)
            {
                if(mi is MeasurementInfo)
                {
                    ((MeasurementInfo)mi).AvailableInCurrentUI = _availableInCurrentUI;
                }
            }
            
            if ( timer != null ) timer.Stop( "Valid=" + _availableInCurrentUI.ToString() );
        }
    
        /// <summary> Returns id and name, with the disabled or no-UI state. </summary>
        public override string ToString()
        {
            // Disabled takes precedence over No UI, so the text shows only one of the two states.
            if ( ! Enabled )            return string.Format( "#{0}: {1}; disabled", m_appID, m_appName );
            if ( ! _availableInCurrentUI )  return string.Format( "#{0}: {1}; No UI", m_appID, m_appName );
            return string.Format( "#{0}: {1}", m_appID, m_appName );
        }
    }
}
