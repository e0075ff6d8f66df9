using System;
using Keysight.Ccl.Api;
using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Posts status bits, errors, warnings and advisory messages, and raises events when message
    /// lines change.
    /// </summary>
    public interface IMessageService
    {
        /// <summary>
        /// Every SetStatusBit overload has a ClearStatusBit twin that takes the same arguments.
        /// </summary>
        void SetStatusBit( Agilent.SA.Types.StatusBit bit );

        void ClearStatusBit( Agilent.SA.Types.StatusBit bit );

        void SetStatusBit( Agilent.SA.Types.StatusBit bit, string msg );

        void ClearStatusBit( Agilent.SA.Types.StatusBit bit, string msg );

        /// <summary>
        /// The params list fills in placeholders in msg.
        /// </summary>
        void SetStatusBit( Agilent.SA.Types.StatusBit bit, string msg, params object[] list );

        void ClearStatusBit( Agilent.SA.Types.StatusBit bit, string msg, params object[] list );

        void PostStatus( Agilent.SA.Types.StatusBitInfo bitinfo );

        void PostStatus( Agilent.SA.Types.StatusBitInfo bitinfo, string msg );

        void PostErrorMsg( Enum id, string customMsg );

        /// <summary>
        /// Does not post when the same message is already present.
        /// </summary>
        void PostErrorMsgIfNotDuplicate( Enum id, string customMsg );

        void PostErrorMsgIfNotDuplicate( Enum id, Enum customEnum );

        void PostErrorMsg( Enum id, Enum customEnum );

        /// <summary>
        /// The message text is looked up by key in the resource manager and filled in from list.
        /// </summary>
        void PostErrorMsg( Enum id, System.Resources.ResourceManager rm, string key, params object[] list );

        void PostErrorMsg( Enum id, System.Resources.ResourceManager rm, Enum keyEnum, params object[] list );

        /// <summary>
        /// GuiOnly variants post to the display only.
        /// </summary>
        void PostErrorMsgGuiOnly( Enum id, string customMsg );

        void PostErrorMsgGuiOnly( Enum id, System.Resources.ResourceManager rm, string key, params object[] list );

        void PostErrorMsgGuiOnly( Enum id, System.Resources.ResourceManager rm, Enum keyEnum, params object[] list );

        void PostWarningMsg( Enum id, string customMsg );

        void PostWarningMsg( Enum id, System.Resources.ResourceManager rm, string key, params object[] list );

        void PostWarningMsg( Enum id, System.Resources.ResourceManager rm, Enum keyEnum, params object[] list );

        void PostWarningMsgGuiOnly( Enum id, string customMsg );

        void PostWarningMsgGuiOnly( Enum id, System.Resources.ResourceManager rm, string key, params object[] list );

        void PostWarningMsgGuiOnly( Enum id, System.Resources.ResourceManager rm, Enum keyEnum, params object[] list );

        /// <summary>
        /// Pop-up advisories are cleared by ClearPopupAdvisoryMsg, not ClearAdvisoryMsg.
        /// </summary>
        void PostPopupAdvisoryMsg( string msg );

        void PostAdvisoryMsg( string localMsg );

        void PostAdvisoryMsg( Enum msgEnum );

        void PostAdvisoryMsg( System.Resources.ResourceManager rm, string key, params object[] list );

        void PostAdvisoryMsg( System.Resources.ResourceManager rm, Enum keyEnum, params object[] list );

        /// <summary>
        /// An advisory is cleared by the same text, enum, or resource key and arguments it was
        /// posted with.
        /// </summary>
        void ClearAdvisoryMsg( string localMsg );

        void ClearAdvisoryMsg( Enum msgEnum );

        void ClearAdvisoryMsg( System.Resources.ResourceManager rm, string key, params object[] list );

        void ClearPopupAdvisoryMsg();

        /// <summary>
        /// Raised when the message line changes, so handlers should re-read it.
        /// </summary>
        event EventHandler MessageLineChanged;

        event EventHandler StatusLineChanged;

        ///<summary>
        /// Legacy SA Event to pop message box ( notification panel ).
        /// This event will now be hooked up in the Active XSA measurement.
        ///</summary>
        event EventHandler ShowPopupMessage;

        ///<summary>
        /// Event to clear legacy SA MessageBox ( notification panel).
        ///</summary>
        event EventHandler ClearPopupMessage;

        ///<summary>
        /// Legacy SA Event to pop message box ( notification panel ).
        /// This event will now be hooked up in the active 
        /// XSA measurement.
        ///</summary>
        event EventHandler ShowProgressBar;

        /// <summary>
        /// 	This one lets the app, no matter where it is, show the timed progress bar.
        /// </summary>
        /// <param name="sTime">s time.</param>
        void ShowProgressBarLauncher(int sTime);

        // This feature will clear the bar, even if it had been being shown.
        /// <summary>
        /// Event to clear timed progress bar.
        /// </summary>
        event EventHandler ClearProgressBar;

        /// <summary>
        /// 	Clears the progress bar.
        /// </summary>
        /// <returns><c>true</c> if [is progress bar] [the specified s]; otherwise, <c>false</c>.</returns>
        bool ClearProgressBarLauncher();

        /// <summary>
        /// Event to let outside know that InputOverloadError flag changed
        /// </summary>
        event EventHandler PublishInputOverloadErrorChanged;

        /// <summary>
        /// Clears the message line; ClearShowErrorsQueue empties the error list separately.
        /// </summary>
        void ClearMsgLine();
        void ClearShowErrorsQueue();

        /// <summary>
        /// Copies out snapshots of the status and error items as object arrays.
        /// </summary>
        void GetStatusLineItems(out Object[] array);
        void GetShowErrorsItems(out Object[] array);
        int GetStatusLineItemCount();
        int GetMessageLineItemCount();
        /// <summary>
        /// Looks up a message text by status number in the given culture.
        /// </summary>
        string GetMessageByStatusNumber(Enum statusNumber, System.Globalization.CultureInfo cultureInfo);

        /// <summary>
        /// Chooses whether input overload is reported to the SCPI flag.
        /// </summary>
        void SetInputOverloadToScpiFlag (bool publish);

        // StatusNumberEvent Respond
        bool UseDisabledEvents
        {
            // When true, the DisabledEvents list is in use.
            get;
        }

        /// <summary>
        /// The SCPI status numbers whose events are disabled.
        /// </summary>
        List<ScpiStatusNumber> DisabledEvents
        {
            get;
        }
    }
}
