using System;

using Agilent.SA.Serialize;

namespace Agilent.SA.InstInterfaces
{
	//
	// An implementer of this interface will need to also implement
	// IDataContainer (via ISaveRecall)
	// 
	public interface ISystemState
	{

		/// <summary>
		/// Presets the system state.
		/// </summary>
		void Preset();

		/// <summary>
		/// Shaped as an event handler so it can be attached straight to an event.
		/// </summary>
		void ResetSystemLockouts(object sender, EventArgs e);

		/// <summary>
		/// Saves the power-on settings.
		/// </summary>
		void SavePowerOnSettings();

		/// <summary>
		/// Loads the power-on settings.
		/// </summary>
		void LoadPowerOnSettings();

		/// <summary>
		/// Type of what was saved last. It is kept together with SavedPath and SavedNumber.
		/// </summary>
		DataContainerType SavedType { set; get; }

		/// <summary>
		/// Path of what was saved last.
		/// </summary>
		string SavedPath { set; get; }

		/// <summary>
		/// Register number of what was saved last.
		/// </summary>
		int SavedNumber { set; get; }
	}
}
