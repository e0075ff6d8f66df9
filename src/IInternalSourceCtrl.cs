using System;
using System.Collections;
using System.Collections.Generic;

using Keysight.Ccl.Api.UI.Scpi;
using Agilent.SA.Types;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Control of the internal signal source: start and stop, licence slots, ARB files, list
    /// sequencing and IQ alignment.
    /// </summary>
    public interface IInternalSourceCtrl : IDataContainer
    {
        /// <summary>
        /// Registers the source's SCPI commands in the given tree.
        /// </summary>
        void AddScpi( ScpiTree theTree );

        /// <summary>
        /// Start and Stop switch the state this flag reports.
        /// </summary>
        bool IsStarted { get; }

        void Start();
        void Stop();

        /// <summary>
        /// Setup returns a bool reporting success, which the caller can check before initiating the
        /// sequence.
        /// </summary>
        void InitiateSourceListSequence();
        bool SetupSourceListSequence();

        /// <summary>
        /// Free waveform memory, in bytes, held as a long.
        /// </summary>
        long FreeMemoryInBytes { get; }

        /// <summary>
        /// True when the source holds changes not yet saved.
        /// </summary>
        bool IsDirty { get; }

        /// <summary>
        /// Settable so the source list arm state can be pushed in; NotifySrcListArmedStatus carries
        /// the same kind of value.
        /// </summary>
        bool IsSourceSweeping { get; set; }

        /// <summary>
        /// A settable flag for MP adapter temperature compensation during calibration.
        /// </summary>
        bool CalMPAdapterTempCompState
        {
            get;
            set;
        }

        /// <summary>
        /// Although named like a getter, this property can also be set.
        /// </summary>
        bool GetSrcAlcSupportedState
        {
            get;
            set;
        }

        /// <summary>
        /// These capability flags are read-only and depend on the source hardware.
        /// </summary>
        bool IsRFBlankingAllowed { get; }

        bool IsBBFreqOffsetSupported { get; }

        bool IsMultiSegmentSupported { get; }

        bool IsTriggerOutPolarityAllowed { get; }

        bool IqAdjustmentAvail { get; }

        /// <summary>
        /// A settable switch for release logging.
        /// </summary>
        bool useReleaseLog
        {
            get;
            set;
        }

        /// <summary>
        ///	Returns reference to the request created by the MpcrExclSrcCtrl constructor (with the types
        ///	it wants to lock). Used by Source configuration to release its locks
        /// </summary>
        /// <value></value>
        object SourceListSequenceRequest { get; }

        /// <summary>
        ///	handler for SL changes to Source Control / MPCR Excl sequence for control over resources
        /// </summary>
        event EventHandler SourceListSequenceUpdated;

        /// <summary>
        ///	Validate that wfmName is in the list of licensed waveforms, but does not add it to a license slot.<br/>
        ///	Issues SCPI error if not... ?
        /// </summary>
        void ValidateSignalStudioLicense(string wfmName);

        /// <summary>
        ///	Add an ARB license to a license slot.
        /// </summary>
        void AddWaveformToLicenseSlot( string wfmName );

        /// <summary>
        ///	Delete a license.
        /// </summary>
        void ClearWaveformLicenseSlot(int slotNumber);

        /// <summary>
        ///	Replace the waveform in a license slot with another one.
        /// </summary>
        void ReplaceWaveformInLicenseSlot( int slotNumber, string wfmName );

        /// <summary>
        /// Locked slots count separately from free and used ones, so locking changes the totals
        /// below.
        /// </summary>
        void LockWaveformLicenseSlot(int slotNumber);

        /// <summary>
        ///	Slots are either free (unallocated), or used || locked (they should have licenses but might not).
        ///	Free + Used + Locked == Total.
        /// </summary>
        int GetNumFreeSlots();

        /// <summary>
        /// Used slots plus free and locked ones make the total from
        /// GetTotalNumberLicenseSlotsAvailable; for example, 8 total with 3 free and 4 used leaves
        /// 1 locked.
        /// </summary>
        int GetNumUsedSlots();

        /// <summary>
        /// Slot queries take a slot number; the status, waveform name and UID are each returned as
        /// strings.
        /// </summary>
        string GetSlotStatus(int slotNumber );

        string GetSlotWfmName(int slotNumber );

        string GetSlotWfmUID(int slotNumber);

        /// <summary>
        /// Write-only flag for internal power range handling.
        /// </summary>
        bool OFInternalSetPowerRangeFlag { set; }

        // function for 89601
        void SetUIAmplitudeUpperLimit( double amp );
        /// <summary>
        /// Sets the lower amplitude limit shown to the user, paired with the upper-limit setter
        /// above.
        /// </summary>
        void SetUIAmplitudeLowerLimit( double amp );

        void SetCalAmplitude(double val);

        /// <summary>
        /// Returns the cal amplitude through a ref parameter rather than a return value.
        /// </summary>
        void GetCalAmplitude(ref double val);

        /// <summary>
        /// Counts licences assigned, as distinct from the slot totals.
        /// </summary>
        int GetNumberAssignedLicenses();

        /// <summary>
        /// Wrapper for GetSrcSyncPXIeSupportedLicenses
        /// </summary>
        /// <returns></returns>
        bool GetSrcSyncPXIeSupportedLicenses();

        /// <summary>
        /// Total number of licenses that this hardware can support
        /// </summary>
        /// <returns></returns>
        int GetTotalNumberLicenseSlotsAvailable();

        /// <summary>
        /// 	Store the last used  multipack settings into secure storage.
        /// </summary>
        /// <param name="doFlushToSecureStorage"></param>
        void StoreMultipacks( bool doFlushToSecureStorage );

        ///<summary>
        /// Call the function to trigger the Compatibility amplitude handler
        ///</summary>
        void TriggerCompatibilityAmplitudeChanged();

        /// <summary>
        /// Call the function to trigger the Compatibility ARB key handler
        /// </summary>
        void SendArbSoftwareKeyTrigger();

        /// <summary>
        /// Call the function to trigger the Compatibility Sequencer key handler
        /// </summary>
        void SendSequencerSoftwareKeyTrigger();

        ///<summary>
        /// Call the function to trigger the Compatibility frequency handler
        ///</summary>
        void TriggerCompatibilityFrequencyChanged();

        ///<summary>
        /// Call the function to trigger the Compatibility modulation handler
        ///</summary>
        void TriggerCompatibilityModulationChanged();

        /// <summary>
        /// Loading, loading all and deleting ARB files report completion through the overlapped
        /// operation event passed in.
        /// </summary>
        void NewArbFileLoad( OverlappedOperationEvent overlappedOperationEvent, String fullPathFile );
        void NewArbFileLoadAll( OverlappedOperationEvent overlappedOperationEvent, String directory );
        /// <summary>
        /// Returns whether the waveform was selected.
        /// </summary>
        bool NewArbFileSelWave( OverlappedOperationEvent overlappedOperationEvent, String file );
        /// <summary>
        /// Returns the selected waveform name through a ref parameter.
        /// </summary>
        void NewArbFileSelWaveQry( ref String file );
        void NewArbFileDelete( OverlappedOperationEvent overlappedOperationEvent, String file );
        /// <summary>
        /// Deletes every ARB file, completing through the overlapped event.
        /// </summary>
        void NewArbFileDeleteAll( OverlappedOperationEvent overlappedOperationEvent );

        /// <summary>
        /// Waveform sequencer property to get waveform sequencer list 
        /// </summary>
        ArrayList WfmSequenceRecords { get; }

        /// <summary>
        /// Function to Initialize Arb Player
        /// </summary>
        void InitialiseWfmSequence();

        /// <summary>
        /// Function to save the waveform sequencer file
        /// </summary>
        /// <param name="file">path of sequnce file</param>
        void SaveWfmSequence(string file);

        /// <summary>
        /// Function to insert waveform segment
        /// </summary>
        /// <param name="filename">waveform file name</param>
        void InsertWfmSegment(string filename);

        /// <summary>
        /// Function to insert deleteWfmSegment
        /// </summary>
        /// <param name="index">Index of waveform sequnence record</param>
        void DeleteWfmSegment(int index);

        /// <summary>
        /// Function to find the IDby looking into the detail info file arb player
        /// </summary>
        /// <param name="file">Arb search File</param>
        /// <param name="id">ID</param>
        void waveformIDQuery(String file, ref double id);

        ///<summary>Notify the source controller that the Source List Mode Arm state has changed</summary>
        void NotifySrcListArmedStatus(bool isSweeping);

        /// <summary>
        /// Preset the source.
        /// Direct interface to the internal source CM "Preset" method.
        /// </summary>
        void Preset();

        /// <summary>
        /// Preset the source.
        /// Direct interface to the internal source CM "Preset" method.
        /// </summary>
        void SourcePreset();

        /// <summary>
        /// Update the source output level per the value of the source power search control.
        /// </summary>
        void SourcePowerSearch();

        /// <summary>
        /// Calculate the current rm value
        /// </summary>
        void CalculateCurrentRms();

        /// <summary>
        /// Use the header rms value
        /// </summary>
        void UseHeaderRms();

        /// <summary>
        /// Wait for any overlapped source preset operation to complete
        /// </summary>
        /// <param name="timeout">timeout in milliseconds</param>
        void WaitForPresetComplete(int timeout);

        /// <summary>
        /// Setup a Source List mode segment using SL-specific radio band values (Source / Multiplier)
        /// </summary>
        void ListStepSetup(int index, SourceStepInputTriggerType trigType, double setupTime, ListSequencerRadioBand radioBand, SourceRadioBandLink radioBandLink, double frequency, double amplitude, string waveform, SourceStepDuration durationType, double timeOrCount, bool outputTrig, int mpAdapterTxPortsBitMap);

        /// <summary>
        /// Setup a Source List mode segment using SL-specific radio band values (Source / Multiplier)
        /// </summary>
        void ListStepSetupQry(int index, ref SourceStepInputTriggerType trigType, ref double setupTime, ref ListSequencerRadioBand radioBand, ref SourceRadioBandLink radioBandLink, ref double frequency, ref double amplitude, ref string waveform, ref SourceStepDuration durationType, ref double timeOrCount, ref bool outputTrig, ref int mpAdapterTxPortsBitMap);

        /// <summary>
        /// Setup a Source List mode segment using generic radio band values (RF / Micro / mmW)
        /// </summary>
        void ListStepSetup(int index, SourceStepInputTriggerType trigType, double setupTime, ListSequencerRadioBand radioBand, RadioDevice device, double frequency, double amplitude, string waveform, SourceStepDuration durationType, double timeOrCount, bool outputTrig, int mpAdapterTxPortsBitMap);

        /// <summary>
        /// Setup a Source List mode segment using generic radio band values (RF / Micro / mmW)
        /// </summary>
        void ListStepSetupQry(int index, ref SourceStepInputTriggerType trigType, ref double setupTime, ref ListSequencerRadioBand radioBand, ref RadioDevice device, ref double frequency, ref double amplitude, ref string waveform, ref SourceStepDuration durationType, ref double timeOrCount, ref bool outputTrig, ref int mpAdapterTxPortsBitMap);

        /// <summary>
        /// Each waveform takes three arguments in order: name, repetitions and markers, for up to
        /// 64 waveforms. All are typed object, so the implementation does the type checks.
        /// </summary>
        void ArbSequenceSetup(object seqFile,
            object wfm1Name,
            object wfm1Rep,
            object wfm1Mkr,
            object wfm2Name,
            object wfm2Rep,
            object wfm2Mkr,
            object wfm3Name,
            object wfm3Rep,
            object wfm3Mkr,
            object wfm4Name,
            object wfm4Rep,
            object wfm4Mkr,
            object wfm5Name,
            object wfm5Rep,
            object wfm5Mkr,
            object wfm6Name,
            object wfm6Rep,
            object wfm6Mkr,
            object wfm7Name,
            object wfm7Rep,
            object wfm7Mkr,
            object wfm8Name,
            object wfm8Rep,
            object wfm8Mkr,
            object wfm9Name,
            object wfm9Rep,
            object wfm9Mkr,
            object wfm10Name,
            object wfm10Rep,
            object wfm10Mkr,
            object wfm11Name,
            object wfm11Rep,
            object wfm11Mkr,
            object wfm12Name,
            object wfm12Rep,
            object wfm12Mkr,
            object wfm13Name,
            object wfm13Rep,
            object wfm13Mkr,
            object wfm14Name,
            object wfm14Rep,
            object wfm14Mkr,
            object wfm15Name,
            object wfm15Rep,
            object wfm15Mkr,
            object wfm16Name,
            object wfm16Rep,
            object wfm16Mkr,
            object wfm17Name,
            object wfm17Rep,
            object wfm17Mkr,
            object wfm18Name,
            object wfm18Rep,
            object wfm18Mkr,
            object wfm19Name,
            object wfm19Rep,
            object wfm19Mkr,
            object wfm20Name,
            object wfm20Rep,
            object wfm20Mkr,
            object wfm21Name,
            object wfm21Rep,
            object wfm21Mkr,
            object wfm22Name,
            object wfm22Rep,
            object wfm22Mkr,
            object wfm23Name,
            object wfm23Rep,
            object wfm23Mkr,
            object wfm24Name,
            object wfm24Rep,
            object wfm24Mkr,
            object wfm25Name,
            object wfm25Rep,
            object wfm25Mkr,
            object wfm26Name,
            object wfm26Rep,
            object wfm26Mkr,
            object wfm27Name,
            object wfm27Rep,
            object wfm27Mkr,
            object wfm28Name,
            object wfm28Rep,
            object wfm28Mkr,
            object wfm29Name,
            object wfm29Rep,
            object wfm29Mkr,
            object wfm30Name,
            object wfm30Rep,
            object wfm30Mkr,
            object wfm31Name,
            object wfm31Rep,
            object wfm31Mkr,
            object wfm32Name,
            object wfm32Rep,
            object wfm32Mkr,
            object wfm33Name,
            object wfm33Rep,
            object wfm33Mkr,
            object wfm34Name,
            object wfm34Rep,
            object wfm34Mkr,
            object wfm35Name,
            object wfm35Rep,
            object wfm35Mkr,
            object wfm36Name,
            object wfm36Rep,
            object wfm36Mkr,
            object wfm37Name,
            object wfm37Rep,
            object wfm37Mkr,
            object wfm38Name,
            object wfm38Rep,
            object wfm38Mkr,
            object wfm39Name,
            object wfm39Rep,
            object wfm39Mkr,
            object wfm40Name,
            object wfm40Rep,
            object wfm40Mkr,
            object wfm41Name,
            object wfm41Rep,
            object wfm41Mkr,
            object wfm42Name,
            object wfm42Rep,
            object wfm42Mkr,
            object wfm43Name,
            object wfm43Rep,
            object wfm43Mkr,
            object wfm44Name,
            object wfm44Rep,
            object wfm44Mkr,
            object wfm45Name,
            object wfm45Rep,
            object wfm45Mkr,
            object wfm46Name,
            object wfm46Rep,
            object wfm46Mkr,
            object wfm47Name,
            object wfm47Rep,
            object wfm47Mkr,
            object wfm48Name,
            object wfm48Rep,
            object wfm48Mkr,
            object wfm49Name,
            object wfm49Rep,
            object wfm49Mkr,
            object wfm50Name,
            object wfm50Rep,
            object wfm50Mkr,
            object wfm51Name,
            object wfm51Rep,
            object wfm51Mkr,
            object wfm52Name,
            object wfm52Rep,
            object wfm52Mkr,
            object wfm53Name,
            object wfm53Rep,
            object wfm53Mkr,
            object wfm54Name,
            object wfm54Rep,
            object wfm54Mkr,
            object wfm55Name,
            object wfm55Rep,
            object wfm55Mkr,
            object wfm56Name,
            object wfm56Rep,
            object wfm56Mkr,
            object wfm57Name,
            object wfm57Rep,
            object wfm57Mkr,
            object wfm58Name,
            object wfm58Rep,
            object wfm58Mkr,
            object wfm59Name,
            object wfm59Rep,
            object wfm59Mkr,
            object wfm60Name,
            object wfm60Rep,
            object wfm60Mkr,
            object wfm61Name,
            object wfm61Rep,
            object wfm61Mkr,
            object wfm62Name,
            object wfm62Rep,
            object wfm62Mkr,
            object wfm63Name,
            object wfm63Rep,
            object wfm63Mkr,
            object wfm64Name,
            object wfm64Rep,
            object wfm64Mkr);

        /// <summary>
        /// Returns the setup of the sequence file at the given path as a string.
        /// </summary>
        string ArbSeqSetupQuery(string filePath);

        /// <summary>
        /// Process the content of the given sequencer file
        /// </summary>
        void DoImportSequence(List<String> sequenceList);

        /// <summary>
        /// Write the contents of the current sequencer to the specified file.
        /// </summary>
        void DoExportSequence(System.IO.StreamWriter sw);

        /// <summary>
        /// Arm the source iq-alignment.
        /// The source will need to have been put into cal mode prior to calling this method.
        /// </summary>
        void SourceIQAlignmentStart();

        /// <summary>
        /// Abort the source iq-alignment.
        /// </summary>
        void SourceIQAlignmentAbort();

        /// <summary>
        /// Query the source iq-alignment in progress status.
        /// </summary>
        /// <returns>boolean: in progress (true) or complete (false)</returns>
        bool SourceIQAlignmentInProcess { get; }

        /// <summary>
        /// Query the current source iq-alignment progress.
        /// </summary>
        /// <returns>Integer percentage: 0-100</returns>
        int SourceIQAlignmentProgress { get; }

        /// <summary>
        /// Subscribe to the source iq-alignment completion callback.
        /// </summary>
        /// <param name="callback">A <see cref="SourceAlignmentCompleteDelegate"/> callback method.</param>
        void SourceIQAlignmentSubscribe(SourceAlignmentCompleteDelegate callback);

        /// <summary>
        /// Unsubscribe from the source iq-alignment completion callback.
        /// </summary>
        /// <param name="callback">A <see cref="SourceAlignmentCompleteDelegate"/> callback method.</param>
        void SourceIQAlignmentUnsubscribe(SourceAlignmentCompleteDelegate callback);

        /// <summary>
        /// Puts the source into cal mode and run the source self-test.
        /// Note that the source must be left with sa source control taking control of it - a full preset is not a good idea after this call.
        /// </summary>
        void RunSourceSelfTest();

        Guid MeasurementResourceHandle
        {
            // The resource handle is settable, so a handle can be handed in from outside.
            get;
            set;
        }

        /// <summary>
        ///	Find out what is attached to a particular SYNC connector.
        ///	i.e. RemotePanel should fill in useful strings from 0 to kGpActiveSourceSyncRemoteSlaveCount.
        ///	i.e. FrontPanel should only fill in its string at 0.
        ///	The SourceCtrl "owns" the data model; let it tell us what to put up there.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        string GetRemoteSlaveName(int index);

        /// <summary>
        /// Returns the name connected at SYNC; GetRemoteSlaveName gives the name at each index.
        /// </summary>
        string GetSyncConnectedName();

        /// <summary>
        /// With popupErr true, an error may be shown as a popup as well as returned as false.
        /// </summary>
        bool isCurrModuleValidToOperMPL(bool popupErr = false);

        void SetAmplitudeReference( );

        void SetFreqReference( );

        /// <summary>
        /// Frequency limits for the current output port.
        /// </summary>
        double MinFreq4CurOutputPort { get; }
        double MaxFreq4CurOutputPort { get; }
        /// <summary>
        /// Stores the last valid frequency for the current output port.
        /// </summary>
        void UpdateLastValidFreqValue4CurOutputPort(double freq);

        /// <summary>
        /// Frequency limits for the given RF input port, separate from the output-port limits
        /// above.
        /// </summary>
        double GetMinFreq4RfInputPort(RfInputPort inputPort);
        double GetMaxFreq4RfInputPort(RfInputPort inputPort);
    }
}
