using System;

namespace Agilent.SA.InstInterfaces
{
	//
	// Interface for any given virtual view
	// Right now, this simply provides access to any of the three underlying
	// applications in a given "view", each of which influences the way the
	// user UI should be presented. The view must always contain exactly one
	// application, one measurement, and one result.
	//
	// The idea is that eventually this might continue to evolve to encompass
	// "views" that don't limit the view to one application, one measurement,
	// and one result.
	//
	// DEPRECATED: use ViewInfo
	//
	public interface IVirtualView
	{
		/// <summary>
		/// Stable identity; RemoveView takes this Id, not the name.
		/// </summary>
		Guid Id { get; }

		/// <summary>
		/// Name of the view.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// User-set display name, the key used by GetViewByCustomName.
		/// </summary>
		string CustomName { get; set; }

		/// <summary>
		/// Application shown in this view.
		/// </summary>
		IApplicationInfo ApplicationInfo { get; }

		/// <summary>
		/// Measurement shown in this view.
		/// </summary>
		IMeasurementInfo MeasurementInfo { get; }

		/// <summary>
		/// View info for this view.
		/// </summary>
		IViewInfo ViewInfo { get; }

		// This is temporary - applications are currently treated independently,
		// even after the xa view doesn't exist.
		int GetAppInstanceId(string appName);
	}
}
