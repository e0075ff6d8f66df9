using System;
using System.Collections;
using System.Collections.Generic;
using Agilent.SA.Serialize;

namespace Agilent.SA.InstInterfaces
{
	//
	// Interface for managing the virtual instrument views
	//
	public interface IVirtualViewManager
	{
		// Major API: For hosting apps to tell us what the user
        // is doing.  
		void CreateView(IApplicationInfo appInfo, IMeasurementInfo measInfo, IViewInfo viewInfo);
        /// <summary>
        /// Returns false when no view matches the Id.
        /// </summary>
        bool RemoveView(Guid virtualViewId);		
		/// <summary>
		/// Removes every view except the active one.
		/// </summary>
		void RemoveAllButActiveView();

		/// <summary>
		/// Looks a view up by name.
		/// </summary>
		IVirtualView GetView(string virtualviewName);

		/// <summary>
		/// Looks a view up by custom name.
		/// </summary>
		IVirtualView GetViewByCustomName(string displayName);

		/// <summary>
		/// The active view.
		/// </summary>
		IVirtualView ActiveView { get; }

		/// <summary>
		/// The view that was active before the current one.
		/// </summary>
		IVirtualView PreviousActiveView { get; }

		/// <summary>
		/// Commit applies pending view changes; Update refreshes from the current state.
		/// </summary>
		void Commit();
		/// <summary>
		/// Refreshes the views from the current state.
		/// </summary>
		void Update();

		/// <summary>
		/// All views.
		/// </summary>
		IList<IVirtualView> Views { get; }

		// API used by portions of the "framework" to retrieve
		// active information from the virtual views
		int GetInstanceId(string appName);

		/// <summary>
		/// Makes an edit copy of the views.
		/// </summary>
		void Clone();

		/// <summary>
		/// True when no more views can be added.
		/// </summary>
		bool HasMaxViews { get; }
	}

}
