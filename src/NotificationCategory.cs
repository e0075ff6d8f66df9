namespace Agilent.SA.InstInterfaces
{
	//
	// Notification Category, used for broadcasting pre/post notifications for events
	// related to virtual measurement layer.  These categories will be used to group
	// various informational events.
	//
	public enum NotificationCategory
	{
		/// <summary>
		/// Application loaded.
		/// </summary>
		ApplicationLoaded,
		/// <summary>
		/// Sent after the application switch.
		/// </summary>
		PostApplicationSwitched,
		/// <summary>
		/// The Pre, plain and Post members give three ordered points around a measurement swap.
		/// </summary>
		PreMeasurementSwapped,
		/// <summary>
		/// Measurement swapped.
		/// </summary>
		MeasurementSwapped,
		/// <summary>
		/// Sent after the measurement swap.
		/// </summary>
		PostMeasurementSwapped,
	}
}
