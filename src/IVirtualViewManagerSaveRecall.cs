namespace Agilent.SA.InstInterfaces
{
	using System.Collections;
    using Agilent.SA.Serialize;

	//
	// Interface for managing the virtual instrument views
	//
	public interface IVirtualViewManagerSaveRecall
	{
		// 
		// Temporary methods to hook up window mode with landscape mode
		//
		Hashtable SaveState();

		/// <summary>
		/// Takes the table produced by SaveState.
		/// </summary>
		void RecallState(Hashtable state);
        /// <summary>
        /// Saves the mode and measurement state of the view.
        /// </summary>
        void SaveModeMeasState(IVirtualView vw);
        /// <summary>
        /// Restores the mode and measurement state of the view.
        /// </summary>
        void RecallModeMeasState(IVirtualView vw);
	}
}
