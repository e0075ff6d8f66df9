namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// Two-level index: Primary first, Secondary within it.
	/// </summary>
	public interface ITwoDimIndex
	{
		/// <summary>
		/// Gets the primary.
		/// </summary>
		int Primary { get; }

		/// <summary>
		/// Gets the secondary.
		/// </summary>
		int Secondary { get; }
	}
}
