using System;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Status service for Front Panel related sub instruments.
    /// </summary>
    public interface IFrontPanelService
    {

        /// <summary>
        /// Keyboard Type as indicated by Front Panel comm.
        /// </summary>
        /// <returns>English, Japanese_katakana, etc, default English</returns>
        string KeyboardLayout 
        { 
            // Read-only; the layout comes from front panel communication, not from user settings.
            get; 
        }

        /// <summary>
        /// Connected to the front panel housekeeping processor.
        /// </summary>
        bool Connected
        {
            // Reflects the link to the housekeeping processor, which Open makes on success, so it
            // stays false until Open has worked.
            get;
        }

        /// <summary>
        /// Open the front panel service.
        /// On successful open, connect to the front panel housekeeping processor.
        /// </summary>
        /// <returns>true success, false fails</returns>
        bool Open();

        /// <summary>
        /// End the front panel service.
        /// </summary>
        /// <returns>true on success, false otherwise</returns>
        bool Close();

        /// <summary>
        /// Regester the provided time as a "front panel activity"
        /// </summary>
        /// <param name="time">Time of last front panel activity</param>
        void InitializeActivityTime(DateTime time);

        /// <summary>
        /// Use XSA action to update activity time
        /// </summary>
        void ReportActivity();

        /// <summary>
        /// Get the time of the last reported front panel activity.
        /// </summary>
        /// <returns>DateTime</returns>
        DateTime GetLastActivity();

        /// <summary>
        /// Set the sample period for the RPG
        /// </summary>
        /// <param name="period_ms">byte</param>
        /// <returns>true on success false otherwise</returns>
        bool SetRpgSamplePeriod(byte period_ms);

        /// <summary>
        /// Set the screen backlight brightness intensity.
        /// </summary>
        /// <param name="intensity_percent">0-100</param>
        /// <returns>true on success false otherwise</returns>
        bool SetBacklightBrightness(byte intensity_percent);

        /// <summary>
        /// Set the screen backlight on/off
        /// </summary>
        /// <param name="enable">true = turn on, false=turn off</param>
        /// <returns>true on success false otherwise</returns>
        bool SetBacklightEnable(bool enable);

        /// <summary>
        /// Set the flag that alternate input events should always be reported
        /// </summary>
        /// <param name="enable">true or false</param>
        /// <returns>true on success false otherwise</returns>
        bool SetAlwaysReportAltInput(bool enable);

        /// <summary>
        ///  Control the on/off state for frnt panel LEDs
        /// </summary>
        /// <param name="leds">a mask defining the the LED states. 
        /// bit 0 is the green beeper state
        /// bit 1 is the state for LED2
        /// bit 2 is the state for LED3</param>
        /// <returns>true on success false otherwise</returns>
        bool SetLedsOn(byte leds);
    }
}
