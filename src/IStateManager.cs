using System.Collections;

using Agilent.SA.Serialize;

namespace Agilent.SA.InstInterfaces
{
    //
    // Interface for implementing state management
    //
    // An implementer of this interface will need to also implement
    // IDataContainer (via ISaveRecall)
    // The implementing object (ie: SystemState) will be used as the
    // ssi state stateData object
    //
    public interface IStateManager : ISaveRecall
    {
        /// <summary>
        /// Applies a preset the first time an application loads.
        /// </summary>
        void PresetAtFirstLoad(IHostedApplication ihApp);

        // power on persistent state operations
        void RecallPowerOnPersistents(IDataDictionary idd, string path);
        /// <summary>
        /// Saves power-on persistent data to path.
        /// </summary>
        void SavePowerOnPersistents(IDataDictionary idd, string path);
        /// <summary>
        /// Saves power-on persistent data to the default location.
        /// </summary>
        void SavePowerOnPersistents(IDataDictionary idd);

        // last state operations
        void SetStateData(Hashtable data);
        /// <summary>
        /// Restores the state saved by SaveLastState.
        /// </summary>
        void RecallLastState();
        /// <summary>
        /// Saves the current state as the last state.
        /// </summary>
        void SaveLastState();

        //
        // power on settings operations
        //
        // Which state do we use for power on settings?
        // In the event of PowerOnType = "Mode",         use the last mode and last meas state
        // In the event of PowerOnType = "User",         use the user preset state for the last mode
        // In the event of PowerOnType = "Last",         use the last app and last mode, and last meas state
        // In the event of PowerOnType = "Factory",  use factory settings for the last mode
        //
        void RecallPowerOnSettings();
        /// <summary>
        /// Saves the power-on settings.
        /// </summary>
        void SavePowerOnSettings();

        /// <summary>
        /// Records what was saved last: its type, path and register number.
        /// </summary>
        void StoreSavedInfo(DataContainerType type, string path, int number);

        /// <summary>
        /// Saves using the remembered info from StoreSavedInfo.
        /// </summary>
        void QuickSave();

        /// <summary>
        /// The serializer depends on both the data type and the application.
        /// </summary>
        IDataSerializer FindDataSerializer(DataContainerType type, IApplicationInfo appInfo);
        /// <summary>
        /// Loads the user preset for the application.
        /// </summary>
        void LoadUserPresetState(IHostedApplication iha);
        /// <summary>
        /// Loads the power-on preset for the application.
        /// </summary>
        void LoadPonPresetState(IHostedApplication app);
        /// <summary>
        /// True while power-on persistent data is being recalled, so handlers can skip side
        /// effects.
        /// </summary>
        bool RecallingPonPersistent { get; }
        /// <summary>
        /// Location of the user preset file for the application.
        /// </summary>
        string GetUserPresetPath(IHostedApplication iha);
    }
}
