using System;

using Keysight.Ccl.Api.UI.Scpi;
using Keysight.SA.Data;
using System.Collections;
using Agilent.SA.Types;
using Agilent.Common.MemoryManager;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// The lifecycle a hosted measurement application goes through: Initialize, then
    /// PostInitialize, Start and Stop.
    /// </summary>
    public partial interface IHostedApplication
    {
        /// <summary>
        /// Receives the application info and the name of the measurement to create.
        /// </summary>
        void Initialize(IApplicationInfo appInfo,  string measName);

        void PostInitialize();

        // here for APP-3781
        void Start();

        /// <summary>
        /// Stop ends the hosted run, while SetCurrentMeasToIdle only idles the current measurement.
        /// </summary>
        void Stop();
        void SetCurrentMeasToIdle();

        /// <summary>
        /// Method to send the responsibility of setting the params to the current measurement.
        /// </summary>
        void Playback(Hashtable table);

        /// <summary>
        /// Called before Playback hands the stored parameter table to the current measurement.
        /// </summary>
        void InitializeBeforePlayback();

        /// <summary>
        /// Saved and recalled as a pair, so recall should read back what save wrote.
        /// </summary>
        void SavePrivateData();
        void RecallPrivateData();
        void CreateScpi(Keysight.Ccl.Api.UI.Scpi.ScpiTree theTree);

        string HelpFileName { get; }
        string HelpWindowTitle { get; }
        int HelpContext { get; }

        // Moved these methods from Alerter Subscribers's Restore and Release into here.
        // These are now called on CreateMeasurements/ReleaseMeasurement, instead 
        // so that whenever a mode becomes really active, these resources are restored.
        // That way, when the mode is set, these resources are restored.
        // Meanwhile, when the mode goes inactive, these resources are released.
        // Note that "inactive" doesn't mean user switches out of a mode. Any mode visible
        // on screen in in a mode that we call "active but not current"
        // 1) Before it worked so that Alerter Subscribers were acting ..
        //     whenever user jumped into any mode.
        // 2) Now the request to restore/release won't happen when user is switch 
        //     out of the mode. Only when it's really switching to inactive.
        // A side effect of realigning the basetime is setting another Alerter Subscription.
        // The NdsaAppCore is always an Alerter Subscriber.
        // This method can be called multiple times - but when an instance of Mode app is disposed, we call release measurement.
        void PrepareMeasurement();
        // This method can be called multiple times or never.
        void ReleaseMeasurement();

        // Move this function from UserApplication.
        bool SupportsLegacyGPIB { get; }        
        /// <summary>
        /// These are called only when SupportsLegacyGPIB is true, and uninitialize should undo what
        /// initialize set up.
        /// </summary>
        void LegacyGPIBInitialize();
        void LegacyGPIBUninitialize();

        /// <summary>
        /// Array manager to be exposed through
        /// </summary>
        /// <returns>The Array Manager instantiated by this process</returns>
        ArrayManager<T> GetArrayManager<T>();

        /// <summary>
        /// Used by FactoryApp to set the instrument's ArrayManager. Additionally, the physics array
        /// manager is updated in the physics process. 
        /// </summary>
        /// <param name="newArrManFloat"></param>
        /// <param name="newArrManDouble"></param>
        void SetArrayManager(ArrayManager<float> newArrManFloat, ArrayManager<double> newArrManDouble);

        /// <summary>
        /// For the SystemApp to be able to ask if this instrument has a custom *IDN?
        /// response.
        /// </summary>
        bool HasCustomIdn { get; }

        /// <summary>
        /// For the SystemApp to get the custom *IDN? response if HasCustomIdn is true.
        /// </summary>
        string CustomIdn { get; }

        /// <summary>
        /// A paired acquire/release; callers should expect release to follow prepare.
        /// </summary>
        void PrepareResources();
        void ReleaseResources();
    }
}
