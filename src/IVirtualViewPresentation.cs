namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Presentation-side actions forwarded to the view manager.
    /// </summary>
    public interface IVirtualViewPresentation
    {
        // The model is in charge of interpreting these calls and interacting
        // with the manager in an appropriate manner.
        //
        // The manager will raise events in response to these calls, which the
        // view can subscribe to in order to stay up to date.
        void Add();
        /// <summary>
        /// Switches to the view with the given display name.
        /// </summary>
        void ChangeView(string displayName);
        /// <summary>
        /// Deletes the active view.
        /// </summary>
        void DeleteActiveView();
        /// <summary>
        /// Deletes every view except this one.
        /// </summary>
        void DeleteAllButThis();
        /// <summary>
        /// Shows the view for the application.
        /// </summary>
        void ShowView(IApplicationInfo info);
        /// <summary>
        /// true saves the dirty layout, false resets it.
        /// </summary>
        void SaveOrResetDirtyLayout(bool yesNo);
    }
}
