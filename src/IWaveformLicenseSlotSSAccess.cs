/*
 * Secure-storage access for waveform license slots: status flags and timestamps, current data
 * returned as an ArrayList, and SaveData taking licensed, locked and trial slot counts with an
 * optional flush.
 */
using System;
using System.Collections;

namespace Agilent.SA.InstInterfaces
{
	public interface IWaveformLicenseSlotSSAccess
	{
		bool SSInitialized { get; }
		bool HasCurrentData { get; }
		bool LastDataHasKnownMetadata { get; }

		RemoteWaveformSlotData LastFetchedMetadata { get; }

		DateTime LastSaveTimestamp { get; }
		DateTime LastSSTimestamp { get; }

		bool ShadowCopyCurrent { get; }

		bool HasDeprecatedData { get; }

		ArrayList GetCurrentData();

		object GetDeprecatedData();

		bool SaveData(
			int licensedSlots,
			int lockedSlotCount,
			int trialSlotCount,
			ArrayList data,
			bool doFlushToSecureStorage);
	}
}
