namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// An interface to provide accessor and hookup methods for dependent UI
	/// </summary>
	/// <typeparam name="TData">The type of the data provided</typeparam>
	public interface IValidUiDataProvider<out TData> : IUiDataProvider<TData>, IUiInstigator, IRefCountDiag
	{
		/// <summary>
		/// Gets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		bool IsValid { get; }
	} //eo IValidUiDataProvider
} //eons Agilent.SA.InstInterfaces
