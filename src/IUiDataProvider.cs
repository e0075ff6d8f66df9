using System;
using Agilent.SA.Types;

namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// Interface for indigating hookup of an event
	/// </summary>
	public interface IUiInstigator
	{
		/// <summary>
		/// Attaches the specified handler.
		/// </summary>
		/// <param name="handler">The handler.</param>
		/// <param name="dispatcher">The dispatcher.</param>
		void Attach(EventHandler handler, IUiDispatchService dispatcher = null);

		/// <summary>
		/// Detaches the specified handler.
		/// </summary>
		/// <param name="handler">The handler.</param>
		void Detach(EventHandler handler);
	}

   /// <summary>
   /// Exposes the live attach count for diagnostics.
   /// </summary>
   public interface IRefCountDiag
   {
      /// <summary>
      /// Number of handlers currently attached.
      /// </summary>
      int RefCount { get; }
   }

	/// <summary>
	/// An interface to provide accessor and hookup methods for dependent UI
	/// </summary>
	/// <typeparam name="TData">The type of the data provided</typeparam>
	public interface IUiDataProvider<out TData> : IUiInstigator, IRefCountDiag
	{
		/// <summary>
		/// Gets the data.
		/// </summary>
		TData Data { get; }
	}

	/// <summary>
	/// Dispatches the action to the UI thread when required.
	/// </summary>
	public interface IUiDispatchService
	{
		/// <summary>
		/// The conditional form may run the action in line when the caller is already on the UI
		/// thread.
		/// </summary>
		void ConditionalDispatch(Action action);
	}
}
