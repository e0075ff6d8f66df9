/*
 * Remote secure-storage interface for waveform license slot data, keyed by process configuration
 * name. Reads and writes take an authentication code, and SaveData can optionally flush to secure
 * storage.
 */
using System;

namespace Agilent.SA.InstInterfaces
{
	public interface IRemoteWaveformLicenseSlotManager : ICommonServiceStartupComplete, IAuthenicateComponent
	{
	
		DateTime GetCurrentDataTimeStamp(string procConfigName);

		bool HasCurrentData { get; }
      bool HasDeprecatedData { get; }

		bool SaveData(string procConfigName, string authCode, DateTime lastFetchTimeStamp, RemoteWaveformSlotData slotData, bool doFlushToSecureStorage);
		
		RemoteWaveformSlotData GetCurrentData(string procConfigName, string authCode);

      object GetDeprecatedData(string procConfigName, string authCode);
	}

	[Serializable]
	public enum RawDataType
	{
		Double,
		Float
	}
}
