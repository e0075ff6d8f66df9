namespace Agilent.SA.InstInterfaces
{
	using Keysight.SA.Data;

	/// <summary>
	/// Defines the <see cref="ISystemDataService" />
	/// Interface for the System Data Service. Using this interface will allow access to the
	/// Data Dictionary.
	/// It also allows other objects to set the data dictionary. (At least for now)
	/// </summary>
	public interface ISystemDataService
	{
		/// <summary>
		/// Defines the Contains method. This method will indicate if a certain key value is in the 
		/// data dictionary.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		bool Contains(string key);

		/// <summary>
		/// The data dictionary.
		/// </summary>
		/// <returns></returns>
		IDataDictionary DataDictionary { get; set; }

		/// <summary>
		/// Indexer into the data dictionary by key. Check Contains first if a key may be absent.
		/// </summary>
		IDataObject this[string key] { get; }
	}
}
