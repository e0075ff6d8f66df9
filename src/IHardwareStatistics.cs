using System;

namespace Agilent.SA.InstInterfaces
{
    using Agilent.SA.Types;

    /// <summary>
    /// Usage counters and calibration records for the hardware. Counters are reloaded from storage
    /// by Refresh and written back by StoreCurrentHWStats.
    /// </summary>
    public interface IHardwareStatistics
    {
        float LowerExtremeTemperature { get; }
        /// <summary>
        /// The extreme temperatures and power-on time have setters, while the relay and path
        /// counters are read-only and only reset through ResetMechRelayCycles.
        /// </summary>
        void SetLowerExtremeTemp (float temp);

        float HigherExtremeTemperature { get; }
        void SetHigherExtremeTemp (float temp);

        int PowerOnTimeMinutes { get; }
        /// <summary>
        /// Power-on time is held in whole minutes.
        /// </summary>
        void SetPowerOnTime (int numMin);

        /// <summary>
        /// Each count is an int; per-item values are also reachable through GetMechRelayCount.
        /// </summary>
        int MechAttenAcDcCount { get; }
        int MechAttenCalCount { get; }
        int MechAtten2dBCountA { get; }
        int MechAtten2dBCountB { get; }
        int MechAtten6dBCount { get; }
        int MechAtten10dBCount { get; }
        int MechAtten20dBCount { get; }
        int MechAtten30dBCount { get; }
        int MechAtten40dBCount { get; }
        int FixedAttenCount { get; }
        int LowNoisePathCount { get; }
        int PreselectorBypassCount { get; }
        int BYFATransferCount { get; }
        int OverloadCount { get; }
        int PowerCycleCount { get; }
        int RFPreselInput2Count { get; }
        int RFPreselectorBypassCount { get; }
        int VWMechAttenCyclesCount { get; }


        string GetMechRelayCountsAsString();
        /// <summary>
        /// Resets every counter in the given group; GetMechRelayGroupItems lists which items that
        /// covers.
        /// </summary>
        void ResetMechRelayCycles (ResetMechRelayStatsType entry);
        int GetMechRelayCount(HwStatsMechRelayItem item);
        HwStatsMechRelayItem[] GetMechRelayGroupItems(ResetMechRelayStatsType group);
        /// <summary>
        /// Returns the total over the same items that GetMechRelayGroupItems returns for the group.
        /// </summary>
        int GetMechRelayGroupTotalCount(ResetMechRelayStatsType group);

		/// <summary>
		/// Reload hwstats from its storage - the REGISTRY.
		/// </summary>
        void Refresh();

        /// <summary>
        /// flag to say whether or not historical hardware statistics are currently active
        /// </summary>
        bool StoresStatistics { get; }

        /// <summary>
        /// Store all current statistics to persistent storage.
        /// </summary>
        void StoreCurrentHWStats();
        /// <summary>
        /// writeNow chooses whether to persist at once; the parameterless overload leaves that
        /// choice to the implementation.
        /// </summary>
        void StoreCurrentHWStats(bool writeNow);

        /// <summary>
        /// Add a cal type with 0 months from today to be valid for
        /// make sure the name is not already added or it will cause ArgumentException
        /// </summary>
        /// <param name="name">name of the cal type</param>
        /// <param name="months">how many months from now to have the entry invalid</param>
        /// <returns>true if success</returns>
        bool AddCalType(string name, int months);

        /// <summary>
        /// Reset the cal type with 0 months from today to be valid for
        /// make sure the name is already added or it will cause ArgumentException
        /// </summary>
        /// <param name="name">name of the cal type</param>
        void ResetCalType(string name);

        /// <summary>
        /// Reset the cal type with "months" from today to be valid for
        /// make sure the name is already added or it will cause ArgumentException
        /// </summary>
        /// <param name="name">name of the cal type</param>
        /// <param name="months">how many months from now to have the entry invalid</param>
        void ResetCalType(string name, int months);

        /// <summary>
        /// Returns whether or not the given cal type exists.
        /// </summary>
        /// <param name="name">name of the cal type</param>
        /// <returns>whether or not the given cal type exists</returns>
        bool Exists(string name);

        /// <summary>
        /// Returns when the given cal type expires
        /// </summary>
        /// <param name="name">name of the cal type</param>
        /// <returns>the expiration of the given cal type</returns>
        string Expires(string name);

        /// <summary>
        /// Returns whether or not the given cal type is expired
        /// </summary>
        /// <param name="name">name of the cal type</param>
        /// <returns>whether or not the given cal type is expired</returns>
        bool Expired(string name);

        /// <summary>
        /// Validate the given cal type
        /// </summary>
        /// <param name="name">name of the cal type</param>
        void ValidateCalType(string name);

        /// <summary>
        /// Invalidate the given cal type
        /// </summary>
        /// <param name="name">name of the cal type</param>
        void InvalidateCalType(string name);

        /// <summary>
        /// Invalidate all cal types
        /// </summary>
        void InvalidateAllCalTypes();

        /// <summary>
        /// Returns whether or not the given cal type is still valid
        /// </summary>
        /// <param name="name">name of the cal type</param>
        /// <returns>whether or not the given cal type is still valid</returns>
        bool IsCalTypeValid(string name);

        /// <summary>
        ///	returns the date and time that Characterize Preselector was last run
        /// </summary>
        /// <returns>DateTime</returns>
        System.DateTime CharacterizePreselectorTime { get; }

        /// <summary>
        ///	returns the temperature at the time that Characterize Preselector was last run
        /// </summary>
        /// <returns>double</returns>
        double CharacterizePreselectorTemperature { get; }

        /// <summary>
        ///	returns the date and time that Characterize Reference Clock was last run
        /// </summary>
        /// <returns>DateTime</returns>
        System.DateTime CharacterizeReferenceClockTime { get; }

        /// <summary>
        ///	returns the temperature at the time that Characterize Reference Clock was last run
        /// </summary>
        /// <returns>double</returns>
        double CharacterizeReferenceClockTemperature { get; }

        /// <summary>
        ///	returns the date and time that Characterize Noise Floor was last run
        /// </summary>
        /// <returns>DateTime</returns>
        System.DateTime CharacterizeNoiseFloorTime { get; }

        /// <summary>
        ///	returns the temperature at the time that Characterize Noise Floor was last run
        /// </summary>
        /// <returns>double</returns>
        double CharacterizeNoiseFloorTemperature { get; }

        /// <summary>
        ///	returns the elapsed power-on-time in minutes at the last time
        ///	that Characterize Noise Floor was run.
        /// </summary>
        int ElapsedPONTimeMinutesAtLastCharacterizeNoiseFloor { get; }

        /// <summary>
        ///	set the ElapsedPONTimeMinutesAtLastCharacterizeNoiseFloor field to the
        ///	current power-on time. this should be called by internalPhysicsCore apps
        ///	whenever a full characterization of the noise floor is performed.
        /// </summary>
        void SetCharacterizeNoiseFloorPowerOnTime( );


        /// <summary>
        ///	returns the date and time that Internal Source Alignment was last run
        /// </summary>
        /// <returns>DateTime</returns>
        DateTime InternalSourceAlignmentTime { get; }

        /// <summary>
        ///	returns the temperature at the time that Internal Source Alignment was last run
        /// </summary>
        /// <returns>double</returns>
        double InternalSourceAlignmentTemperature { get; }

		/// <summary>
        ///	returns the date and time that RfPresel Conducted Align was last run
		/// </summary>
        /// <returns>DateTime</returns>
        DateTime RFPreselConductedLastAlignTime { get; }

        /// <summary>
        ///	returns the date and time that RfPresel Radiated Align was last run
        /// </summary>
        /// <returns>DateTime</returns>
        DateTime RFPreselRadiatedLastAlignTime { get; }

        /// <summary>
        ///	returns the temperature at the time that RfPresel Align was last run
        /// </summary>
        /// <returns>double</returns>
        double RFPreselConductedLastAlignTemperature { get; }

        /// <summary>
        ///	returns the temperature at the time that RfPresel Align was last run
        /// </summary>
        /// <returns>double</returns>
        double RFPreselRadiatedLastAlignTemperature { get; }
    }
}
