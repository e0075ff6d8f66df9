namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Preload control configuration constants
    /// </summary>
    public sealed class PreloadConfigConsts
    {
        /// <summary>
        /// If a file with this path exists, then don't Preload the application.
        /// </summary>
        public const string NoPreloadSettingFile = @"C:\Temp\NoPreload.txt";

        /// <summary>
        /// Warning ratio. 0.9 means the warning fires at 90% of the threshold. This is a mutable
        /// static field, not a const.
        /// </summary>
        public static float MEMORY_THRESHOLD_WARNING_RATE = 0.9f;
    }
}
