namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// Selects which front end, if any, is built at startup.
	/// </summary>
	public enum UiType
	{
		// Our standard, winform-based user interface
		WinformsXA,

		// A simple wpf interface
		WpfXA,

		// No interface presented at all
		// might be like a sensor module
		None
	}

	/// <summary>
	/// Lets components tell which front end they run under.
	/// </summary>
	public interface IPresentation
	{
		/// <summary>
		/// None means no UI exists, so callers must not touch forms or dispatchers.
		/// </summary>
		UiType CurrentPresentation { get; }
    }
}
