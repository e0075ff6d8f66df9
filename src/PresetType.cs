namespace Agilent.SA.InstInterfaces
{
    //
    // Enum for preset type
    //
    public enum PresetType
    {
        // IEEE-defined Reset state
        IEEEReset,

        // Startup state presention
        ModePreset,
        /// <summary>
        /// User preset state.
        /// </summary>
        UserPreset,
        /// <summary>
        /// User preset across all modes.
        /// </summary>
        UserPresetAll,

        // Defaults
        MeasDefault,
        /// <summary>
        /// Defaults for the mode.
        /// </summary>
        ModeDefault,
        /// <summary>
        /// Defaults for all modes.
        /// </summary>
        AllModesDefault,
        /// <summary>
        /// Defaults for the alignment settings.
        /// </summary>
        AlignDefault,
        /// <summary>
        /// Defaults for the input settings.
        /// </summary>
        InputDefault,
        /// <summary>
        /// Defaults for the power-on settings.
        /// </summary>
        PowerOnDefault,
        /// <summary>
        /// Defaults for the display settings.
        /// </summary>
        DisplayDefault,
        /// <summary>
        /// Defaults for the miscellaneous settings.
        /// </summary>
        MiscDefault,
        /// <summary>
        /// Defaults for all system settings.
        /// </summary>
        SystemAllDefault,
        /// <summary>
        /// Defaults for the user interface settings.
        /// </summary>
        UserInterfaceDefault,
        /// <summary>
        /// Defaults for the screens.
        /// </summary>
        ScreensDefault,
        /// <summary>
        /// I/O configuration reset.
        /// </summary>
        IoConfig,
        /// <summary>
        /// Full mode preset without syncing the data.
        /// </summary>
        FullModePreset,    // does a full mode preset without syncing the data as equiv of
                           // iHostedApplication.Preset() followed by iHostedApplication.PresetDataObjects(SaveRecallType.ModePresetRecall)
    }
}
