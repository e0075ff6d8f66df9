namespace Agilent.SA.InstInterfaces
{
    // Used to determine the Save/Recall panel type. 
    //
    public enum SaveRecallPanelType
    {
        /// <summary>
        /// Zero, so the default panel is Export.
        /// </summary>
        Export = 0,
        /// <summary>
        /// Import panel.
        /// </summary>
        Import,
    }
} // namespace Agilent.SA.InstInterfaces
