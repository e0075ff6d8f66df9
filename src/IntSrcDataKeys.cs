namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Contains the string identifiers for the datakeys used by the InternalSource.
    /// </summary>
    public class IntSrcDataKeys
    {
        #region General 
        /// <summary>  InternalSource model number </summary>
        public const string ModelNumber   = "SrcModelNumber";

        /// <summary> InternalSource Serial number </summary>
        public const string SerialNumber  = "SrcSerialNumber";

        /// <summary> InternalSource Firmware Revision </summary>
        public const string FWRev         = "SrcFWRev";

        /// <summary> InternalSource Hardware Revision </summary>
        public const string HWRev         = "SrcHWRev";

        #endregion

        #region General RF access and control
        #region RF State (RFOn/RFOff)       
        /// <summary>
        /// The state of the Source RF. 0=Off, 1=On.
        /// </summary>
        public const string RFState = "RFOutputState";

        /// <summary>
        /// The RF State used during calibration. 0=Off, 1=On
        /// </summary>
        public const string CalRFState = "CalRFOutputState";
        #endregion

        #region Amplitude
        /// <summary>
        /// The amplitude of the Source at the minimum coupling frequency.
        /// </summary>
        public const string Amplitude = "Amplitude";

        /// <summary>
        /// The amplitude of the Source as displayed at the UI.
        /// </summary>
        public const string UIAmplitude = "UIAmplitude";

        /// <summary>
        /// The amplitude reference level of the Source. This is a read only dk that indicates the combined value of the device
        /// specified by a remote command and the setting specified by the user at the UI.
        /// </summary>
        public const string AmplitudeReference = "AmplitudeReference";

        /// <summary>
        /// The state of the Source's amplitude reference level 
        /// </summary>
        public const string AmplitudeReferenceState = "AmplitudeReferenceState";

        /// <summary>
        /// The amplitude reference level of the Source set by UI. This is a read/write datakey that sets the amplitude reference
        /// at the UI only and represents the same values as Amplitude reference with the exception that it is a read/write. 
        /// As a result the prev value returned should be the same as the new one and vice versa.
        /// The AmplitudeReference is a computed from the SetAmplitudeRef and any set by a remote command such as the RBW filter.
        /// </summary>
        public const string SetAmplitudeRef = "SetAmplitudeRef";

        /// <summary>
        /// An offset that is applied to the final RF output level value that is displayed in the units specified. 
        /// This is useful for correcting for cable losses, amplifier gains, and test system losses without changing
        /// the level setting of the Source.
        /// </summary>
        public const string AmplitudeOffset = "AmplitudeOffset";

        /// <summary>
        /// When on, ALC will function and will keep the RF at the set amplitude. When off, the ALC will not function and
        /// the RF may not be at the set amplitude. This is a rear panel-only function.
        /// </summary>
        public const string AlcState = "AlcState";

        /// <summary>
        /// The AlcState used during calibration
        /// </summary>
        public const string CalAlcState = "CalAlcState";

        /// <summary>
        /// The source amplitude associated with the correction data prior to calibration updates.
        /// </summary>
        public const string CalAmplitude = "CalAmplitude";
        #endregion

        #region Attenuator
        /// <summary>
        /// If set to ON, the level the selected attenuator is currently set to is maintained, regardless of what level and reference 
        /// level values are set (i.e. the attenuator setting is 'held'). If set to OFF (default setting), the level the attenuator is
        /// currently set to is controlled by the level and reference values only.
        /// </summary>
        public const string AttenuatorHold = "AttenuatorHold";

        /// <summary>
        /// When set to ON, the step attenuator is bypassed. When set to OFF, the step attenuator is used.
        /// </summary>
        public const string AttenuatorBypass = "AttenuatorBypass";

        /// <summary>
        /// This is a Read-Only attenuation value that reflects the sum of attenuations from the step and variable attenuators.
        /// It is not settable.
        /// </summary>
        public const string Attenuation = "Attenuation";
        #endregion

        #region ALC Hold
        /// <summary>
        /// If set to ON, the level or the current voltage output from the ALC circuit is 'held'.  When OFF (default), the 
        /// level or the current voltage output from the ALC circuit is not held.
        /// </summary>
        public const string ALCHoldState = "ALCHoldState";
        #endregion
        #endregion

        #region Frequency
        /// <summary>
        /// The frequency of the Source at the minimum coupling frequency.
        /// </summary>
        public const string Frequency        = "Frequency";

        /// <summary>
        /// The frequency of the Source as displayed at the UI.
        /// </summary>
        public const string UIFrequency         = "UIFrequency";

        /// <summary>
        /// The frequency used during calibration.
        /// </summary>
        public const string CalFrequency     = "CalFrequency";

        /// <summary>
        /// The minimum possible value the Source Frequency dk may be set to. This value varies depending on the physical
        /// constraints, the user license, and the FrequencyCoupledState.
        /// </summary>
        public const string SrcFreqMin       = "SrcFreqMin";

        /// <summary>
        /// The maximum possible value the Source Frequency dk may be set to. This value varies depending on the physical
        /// constraints, the user license, and the FrequencyCoupledState.
        /// </summary>
        public const string SrcFreqMax       = "SrcFreqMax";
        /// <summary>
        /// Whether the source frequency is coupled to the analyzer input; the limits in SrcFreqMin
        /// and SrcFreqMax depend on this state.
        /// </summary>
        public const string FrequencyCoupledState = "FrequencyCoupledState";

        /// <summary>
        /// Coupled Possible Values: Actual Frequency/(Device Frequency)
        /// RF Only          RFO A1 Freq/RFO A1 Freq, RFO A2 Freq/RFO A2 Freq, RFO A3 Freq/RFO A3 Freq, RFO B1 Freq/RFO B1 Freq, 
        ///                  RFO B2 Freq/RFO B2 Freq, RFO B3 Freq/RFO B3 Freq
        /// IF Only          IFIO1 Freq/(IFIO1 Freq x 1), IFIO1 Freq/(IFIO1 Freq x 2), IFIO1 Freq/(IFIO1 Freq x 8),
        ///                  IFIO1 Freq/(IFIO1 Freq x 16), IFIO1 Freq/(IFIO1 Freq x 32), IFIO1 Freq/(IFIO1 Freq x 48), 
        ///                  IFIO1 Freq/(IFIO1 Freq x 96), IFIO2 Freq/(IFIO2 Freq x 1)
        /// Spectrum Analyzer
        /// Frequency Coupled  RFO A2 Freq /(RFO A2 Freq - Input1 Freq) | Input1 Freq + RFO A2 Freq
        /// Source            RFO A1 Freq /(RFO A1 Freq - Input1 Freq) | Input1 Freq + RFO A1 Freq
        ///                   IFIO1 Freq /(IFIO1 Freq - Input1 Freq) | Input1 Freq + IFIO1 Freq
        /// </summary>
        public const string ChannelNumber    = "ChannelNumber";

        /// <summary>
        /// Specifies a generic device handset.
        /// </summary>
        public const string Device           = "Device";

        /// <summary>
        /// The generic radio standard, where valid values are: GSM900, WCDMA, CDMA2K, LTE, and TDSCDMA.
        /// </summary>
        public const string RadioStandard    = "Standard";

        /// <summary>
        /// General blanket datakey used to represent the generic Band datakey across all Radio standards.
        /// </summary>
        public const string RadioBand        = "RadioBand";

        /// <summary>
        /// The GSM bandwidth. Valid values include "GSM850", "GSM900", "PCS1900", and "USER".
        /// </summary>
        public const string GsmBand          = "GsmBand";

        /// <summary>
        /// The WCDMA bandwidth. Valid values include: "BAND0", "BAND1", ..., "BANDV", "USER".
        /// </summary>
        public const string WcdmaBand        = "WcdmaBand";

        /// <summary>
        /// The CDMA2K bandwidth. Valid values include: "BC0", "BC1", ..., "BC11", "USER".
        /// </summary>
        public const string Cdma2KBand       = "Cdma2KBand";

        /// <summary>
        /// The LTE bandwidth. Valid values include: "BAND0".."BAND90", "BANDA01".."BANDA15", and "USER" 
        /// </summary>
        public const string LteBand          = "LteBand";

        /// <summary>
        /// The LTE Tdd bandwidth, only used for firmware auto refresh task.
        /// </summary>
        public const string LteTddBand       = "LteTddBand";

        /// <summary>
        /// The TDSCDMA bandwidth, Valid values include: "BAND0" .. "BAND2", "USER"
        /// </summary>
        public const string TdscdmaBand      = "TdscdmaBand";

        /// <summary>
        /// The frequency reference setting of the Source. Valid values include "INTERNAL" and "EXTERNAL". On systems with an internal
        /// high stability source, (e.g. option UNZ), this field is read-only and has a value of "INTERNAL".
        /// </summary>
        public const string FreqReference    = "FreqReference";

        /// <summary>
        /// Settable counterpart of FreqReference, which is read-only on systems that have an
        /// internal high stability reference.
        /// </summary>
        public const string SetFreqReference = "SetFreqReference";

        /// <summary>
        /// The state of the Source's frequency reference. On systems with an internal high stability source
        /// (e.g. option UNZ), this field is read-only and has a value of UNLOCKED.
        /// </summary>
        public const string FreqReferenceState = "FreqReferenceState";

        /// <summary>
        /// An offset that is applied to the values that are displayed for the source frequency. This is useful for compensating
        /// for cable losses, up/down converters, or mixer harmonic orders without changing the level setting of the Source.
        /// </summary>
        public const string FreqOffset       = "FreqOffset";

        /// <summary>
        /// The minimum frequency of the IF1 input.
        /// </summary>
        public const string Ifio1FreqMin     = "Ifio1FreqMin";

        /// <summary>
        /// The maximum frequency of the IF1 input.
        /// </summary>
        public const string Ifio1FreqMax     = "Ifio1FreqMax";

        /// <summary>
        /// The minimum frequency of the IF2 input.
        /// </summary>
        public const string Ifio2FreqMin     = "Ifio2FreqMin";

        /// <summary>
        /// The maximum frequency of the IF2 input.
        /// </summary>
        public const string Ifio2FreqMax     = "Ifio2FreqMax";

        /// <summary>
        /// The minimum frequency of the A1 output.
        /// </summary>
        public const string RfoA1FreqMin     = "RfoA1FreqMin";

        /// <summary>
        /// The maximum frequency of the A1 output.
        /// </summary>
        public const string RfoA1FreqMax     = "RfoA1FreqMax";

        /// <summary>
        /// The minimum frequency of the A2 output.
        /// </summary>
        public const string RfoA2FreqMin     = "RfoA2FreqMin";

        /// <summary>
        /// The maximum frequency of the A2 output.
        /// </summary>
        public const string RfoA2FreqMax     = "RfoA2FreqMax";

        /// <summary>
        /// The minimum frequency of the A3 output.
        /// </summary>
        public const string RfoA3FreqMin     = "RfoA3FreqMin";

        /// <summary>
        /// The maximum frequency of the A3 output.
        /// </summary>
        public const string RfoA3FreqMax     = "RfoA3FreqMax";

        /// <summary>
        /// The minimum frequency of the B1 output.
        /// </summary>
        public const string RfoB1FreqMin     = "RfoB1FreqMin";

        /// <summary>
        /// The maximum frequency of the B1 output.
        /// </summary>
        public const string RfoB1FreqMax     = "RfoB1FreqMax";

        /// <summary>
        /// The minimum frequency of the B2 output.
        /// </summary>
        public const string RfoB2FreqMin     = "RfoB2FreqMin";

        /// <summary>
        /// The maximum frequency of the B2 output.
        /// </summary>
        public const string RfoB2FreqMax     = "RfoB2FreqMax";

        /// <summary>
        /// The minimum frequency of the B3 output.
        /// </summary>
        public const string RfoB3FreqMin     = "RfoB3FreqMin";

        /// <summary>
        /// The maximum frequency of the B3 output.
        /// </summary>
        public const string RfoB3FreqMax     = "RfoB3FreqMax";
        #endregion

        #region Modulation/Arb

        #region General
        /// <summary>
        /// The state of the user arb whether it is turned on or off.
        /// </summary>
        public const string ArbState = "ArbState";

        /// <summary>
        /// The user arb waveform that is currently loaded and playing.
        /// </summary>
        public const string ArbWaveform = "ArbWaveform";

        /// <summary>
        /// The waveform type. Choose I/Q for arbitrary waveforms and arbitrary waveform sequences or choose vector for M1|M2 vector waveforms.
        /// It defaults to I/Q.
        /// </summary>
        public const string MuiWaveformType = "MuiWaveformType";

        /// <summary>
        /// The current working directory at the Instrument that contains the files the is listing by ArbWaveformFileList.
        /// </summary>
        public const string CurrentDirectory = "CurrentDirectory";

        /// <summary>
        /// The default directory that Power Services checks for waveforms.
        /// </summary>
        public const string DefaultDirectory = "DefaultDirectory";

        /// <summary>
        /// The current accuracy of the sample rate.
        /// </summary>
        public const string SampleRate = "SampleRate";

        /// <summary>
        /// The current accuracy of the internal timebase when playing. The default is 100%.
        /// </summary>
        public const string RunTimeScaling = "RunTimeScaling";

        /// <summary>
        /// The user-configurable information that is carried over into playing an arb waveform. This is not a fixed value and can 
        /// be changed per waveform.
        /// </summary>
        public const string BaseBandFreqOffset = "BaseBandFreqOffset";

        /// <summary>
        /// The Root Mean Square power of the selected arb file.
        /// </summary>
        public const string RMS = "RMS";

        /// <summary>
        /// The current mode for the RMS calibration.
        /// </summary>
        public const string RmsCalMode = "RmsCalMode";
        #endregion

        #region Triggering
        /// <summary>
        /// The selected arbitrary trigger source.
        /// </summary>
        public const string ArbTriggerSource = "ArbTriggerSource";

        /// <summary>
        /// Sets the trigger polarity of the rear panel Aux connecter to be either positive or negative when MPB or BBG
        /// they triggger on a high/low voltage or on the rising/falling edge.
        /// </summary>
        public const string ArbExtTrigPolarity = "ArbExtTrigPolarity";

        /// <summary>
        /// Whether a delay is applied after an external arb trigger; ArbExtTrigDelayTime holds the
        /// delay length.
        /// </summary>
        public const string ArbExtTrigDelayState = "ArbExtTrigDelayState";

        /// <summary>
        /// Delay used after an external arb trigger when ArbExtTrigDelayState is on.
        /// </summary>
        public const string ArbExtTrigDelayTime = "ArbExtTrigDelayTime";

        /// <summary>
        /// The time interval between triggers when the trigger source is periodic timer.
        /// </summary>
        public const string ArbPeriodicTrigTime = "ArbPeriodicTrigTime";

        /// <summary>
        /// The arbitrary waveform trigger type. Options include single or continuous.
        /// </summary>
        public const string ArbTriggerType = "ArbTriggerType";

        /// <summary>
        /// The arbitrary waveform continuous trigger arm. This waits for a trigger in continuous operation
        /// </summary>
        public const string ArbContTrigArm = "ArbContTrigArm";

        /// <summary>
        /// The arbitrary waveform single trigger arm. This waits for a single waveform to play a complete period.
        /// </summary>
        public const string ArbSingleTrigArm = "ArbSingleTrigArm";

        /// <summary>
        /// The arbitrary waveform Segment Advance trigger arm.  This waits for current segment to complete playing 
        /// before advancing to the next segment.
        /// </summary>
        public const string ArbSegAdvTrigArm = "ArbSegAdvTrigArm";

        /// <summary>
        /// Sets the polarity of output of the Marker 1 to be positive or negative.
        /// </summary>
        public const string ArbMkr1Polarity = "ArbMkr1Polarity";

        /// <summary>
        /// Sets the polarity of output of the Marker 2 to be positive or negative.
        /// </summary>
        public const string ArbMkr2Polarity = "ArbMkr2Polarity";

        /// <summary>
        ///  Sets the polarity of output of the Marker 3 to be positive or negative.
        ///  On the BBG t can only be set to positive.
        /// </summary>
        public const string ArbMkr3Polarity = "ArbMkr3Polarity";

        /// <summary>
        /// Sets the polarity of output of the Marker 4 to be positive or negative.
        /// </summary>
        public const string ArbMkr4Polarity = "ArbMkr4Polarity";

        /// <summary>
        /// Determines the routing of the RF blank to rear panel connector on the VSGA, MXG, and ESG instruments.
        /// </summary>
        public const string ArbRfBlankRouting = "ArbRfBlankRouting";

        /// <summary>
        /// Determines the routing of the ALC reference level from the rear panel connector on the VSGA, MXG, and ESG instruments.
        /// </summary>
        public const string ArbALCRouting = "ArbALCRouting";

        /// <summary>
        /// The Trigger Output destination (SPT mode).
        /// Valid values are DEVice, MARKer, and BOTH.
        /// </summary>
        public const string TriggerOutputType = "TriggerOutputType";

        /// <summary>
        /// The marker used to trigger output externally (SPT mode).
        /// Valid values are "M1", "M2" "M3" and "M4".
        /// </summary>
        public const string TriggerOutputMarker = "TriggerOutputMarker";

        /// <summary>
        /// The Arb output trigger setting according to the IQ WaveForm, Bundle File and Config Option..
        /// </summary>
        public const string ArbOutputTrigger = "ArbOutputTrigger";
        #endregion

        #region AWGN
        /// <summary>
        /// State of AWGN impairment (0=off, 1=on).
        /// </summary>
        public const string ArbAwgnState = "ArbAwgnState";

        /// <summary>
        /// C/N ratio for AWGN impairment.
        /// </summary>
        public const string ArbAwgnCNRatio = "ArbAwgnCNRatio";

        /// <summary>
        /// AWGN power ctrl mode
        /// </summary>
        public const string ArbAwgnPowCtrlMode = "ArbAwgnPowCtrlMode";

        /// <summary>
        /// Carrier bandwidth for AWGN impairment.
        /// </summary>
        public const string ArbAwgnCarrierBW = "ArbAwgnCarrierBW";

        /// <summary>
        /// Noise bandwidth for AWGN impairment.
        /// </summary>
        public const string ArbAwgnNoiseBW = "ArbAwgnNoiseBW";

        /// <summary>
        /// Carrier power for AWGN impairment (Display Only)
        /// </summary>
        public const string ArbAwgnCarrierPow = "ArbAwgnCarrierPow";

        /// <summary>
        /// Noise power in channel for AWGN impairment (Display Only)
        /// </summary>
        public const string ArbAwgnNoisePowInChan = "ArbAwgnNoisePowInChan";

        /// <summary>
        /// Total noice power for AWGN impairment (Display Only)
        /// </summary>
        public const string ArbAwgnTotalNoisePow = "ArbAwgnTotalNoisePow";

        /// <summary>
        /// Tatal power (carrier + noise) for AWGN impairment (Display Only)
        /// </summary>
        public const string ArbAwgnTotalPower = "ArbAwgnTotalPower";
        #endregion

        #region Waveform Sequencing
        /// <summary>
        /// The name of the currently chosen waveform sequence.
        /// </summary>
        public const string WavSeqName = "WavSeqName";

        /// <summary>
        /// The segment filename for the currently chosen waveform sequence
        /// </summary>
        public const string WavSeqSegFilename = "WavSeqSegFilename";

        /// <summary>
        /// Segment loop count.
        /// </summary>
        public const string WavSeqSegReps = "WavSeqSegReps";

        /// <summary>
        /// Marker 1 enabled state
        /// </summary>
        public const string WavSeqSegM1Enabled = "WavSeqSegM1Enabled";

        /// <summary>
        /// Marker 2 enabled state
        /// </summary>
        public const string WavSeqSegM2Enabled = "WavSeqSegM2Enabled";

        /// <summary>
        /// Marker 3 enabled state
        /// </summary>
        public const string WavSeqSegM3Enabled = "WavSeqSegM3Enabled";

        /// <summary>
        /// Marker 4 enabled state
        /// </summary>
        public const string WavSeqSegM4Enabled = "WavSeqSegM4Enabled";

        /// <summary>
        /// The current displayed segment.
        /// </summary>
        public const string CurrentWavSegment = "CurrentWavSegment";

        /// <summary>
        /// The state of the waveform apply sync.
        /// </summary>
        public const string WavSeqApplySyncState = "WavSeqApplySyncState";
        #endregion
        #region Path delay compensation
        /// <summary>
        /// Setting to control the Path Delay Compensation, PDC.
        /// </summary>
        public const string ListExtTrigDelayState = "ListExtTrigDelayState";

        /// <summary>
        /// The processing delay setting for the PDC. The default is 330 us.
        /// </summary>
        public const string ListExtTrigDelayTime = "ListExtTrigDelayTime";
        #endregion
        #region IQ Adjust
        /// <summary>
        /// The current state of the I/Q adjustment.
        /// </summary>
        public const string IqAdjustmentState = "IqAdjustmentState";

        /// <summary>
        /// Controls the ratio of the power of the I versus the Q power. This key is Read-Only.
        /// </summary>
        public const string IqGainBalance = "IqGainBalance";

        /// <summary>
        /// Controls the time difference between velocity of the I path and the Q path.
        /// </summary>
        public const string IqDelay = "IqDelay";
        #endregion
        #region License decode
        /// <summary>
        /// A string array that contains the list of arb waveforms that reside in the default
        /// directory.
        /// </summary>
        public const string ArbWaveformFileList = "ArbWaveformFileList";

        /// <summary>
        /// Name of the arb waveform in use internally, as distinct from the user-selected
        /// ArbWaveform.
        /// </summary>
        public const string InternalArbWaveform = "InternalArbWaveform";
        /// <summary>
        /// The constant name differs from its key string; code that looks the key up must use
        /// "LicensesUsed".
        /// </summary>
        public const string LicensesUsedString = "LicensesUsed";
        #endregion

        #region Analog Modulation
        /// <summary>
        /// The state of the overall modulation.
        /// </summary>
        public const string ModulationState = "ModulationState";

        /// <summary>
        /// The state of the AM modulation. Valid values are off or
        /// on  (0 or 1; 0 FALSE, 1 TRUE).
        /// </summary>
        public const string AMModulationState = "AMModulationState";

        /// <summary>
        /// The rate of the internal am modulation source. The instrument's internal AM source modulates the RF output
        /// signal using the 'Internal 1' signal generator. The unit of the value is Hz.
        /// </summary>
        public const string AMModulationRate = "AMModulationRate";

        /// <summary>
        /// Increasing depth values result in a decrease in output level, when AM is combined with ramping.
        /// </summary>
        public const string AMDepth = "AMDepth";

        /// <summary>
        /// The state of the FM modulation. Valid values are 'off' or
        /// 'on'.
        /// </summary>
        public const string FMModulationState = "FMModulationState";

        /// <summary>
        /// The rate at which the FM modulation varies.
        /// </summary>
        public const string FMModulationRate = "FMModulationRate";

        /// <summary>
        /// Deviation is the peak variation in the RF carrier frequency.
        /// </summary>
        public const string FMDeviation = "FMDeviation";

        /// <summary>
        /// The state of the PM modulation. Valid values are 'off' or
        /// 'on'.
        /// </summary>
        public const string PMModulationState = "PMModulationState";

        /// <summary>
        /// The rate at which the PM modulation varies.
        /// </summary>
        public const string PMModulationRate = "PMModulationRate";

        /// <summary>
        /// Peak phase shift of the output.
        /// </summary>
        public const string PMDeviation = "PMDeviation";
        #endregion

        #region WiMax mobile
        /// <summary>
        /// A value that indicates whether whether the MPB or BBG code can be put to the Standby state
        /// when play is compeleted. This key is set to On if the code is loading files to the BBG DRAM;
        /// changing the Bandwidth value at the front panel; or changing any enable WiMax features at the 
        /// front panel.
        /// </summary>
        public const string KeepArbPlayState = "KeepArbPlayState";
        #endregion
        
        #region MPAdapter
        /// <summary>
        /// Store how many ports need support when use M80xx MultiPort Adapter.
        /// </summary>
        public const string MPAdapterExternalInputHint = "MPAdapterExternalInputHint";
        #endregion

        #region List Sequencing
        /// <summary>
        /// The state of the list sequence. Choose On to active the list sequence. Choose Off to deactivate it. 
        /// </summary>
        public const string ListSeqState = "ListSeqState";

        /// <summary>
        /// The number of steps within the list sequence.
        /// </summary>
        public const string ListSeqStepCount = "ListSeqStepCount";

        /// <summary>
        /// Prevent overwrite of current step being changed when schedular executes over same row in the list.
        /// </summary>
        public const string ListSeqLocalControl = "ListSeqLocalControl";

        /// <summary>
        /// Indicates the table has been updated via SCPI
        /// </summary>
        public const string ListSeqSettingScpiUpdated = "ListSeqSettingScpiUpdated";

        /// <summary>
        /// A value that indicates whether the playing indicator lights at the end of the list sequence.
        /// </summary>
        public const string ListSeqKeepArbPlayState = "ListSeqKeepArbPlayState";

        /// <summary>
        /// Indicates how the instrument repeats a playlist sequence.
        /// </summary>
        public const string ListSeqRepetitionType = "ListSeqRepetitionType";

        /// <summary>
        /// How many times a list sequence should reply.
        /// </summary>
        public const string ListSeqRepetitionCount = "ListSeqRepetitionCount";

        /// <summary>
        /// The current list step.
        /// </summary>
        public const string ListSeqCurrentStep = "ListSeqCurrentStep";

        /// <summary>
        /// Controls the trigger to execute the current step in the list sequence.
        /// </summary>
        public const string ListSeqCurrStepTrig = "ListSeqCurrStepTrig";

        /// <summary>
        /// The transition time of the current step of the list sequence.
        /// </summary>
        public const string ListSeqCurrTransitionTime = "ListSeqCurrTransitionTime";

        /// <summary>
        /// The current band(s) of the list sequence step selected. Valid values include Radio Standard, GSM band, WCDMA band, CDMA2K band and LTE band.
        /// </summary>
        public const string ListSeqCurrBand = "ListSeqCurrBand";

        /// <summary>
        /// The current device of the list sequence step selected. Valid values include BS, BSO, BMS, VERIZON, SPRINT, KDDI, SOFTBANK
        /// </summary>
        public const string ListSeqCurrDevice = "ListSeqCurrDevice";

        /// <summary>
        /// Specifies a given radio standard for the current step indicated by ListSeqCurrentStep.
        /// </summary>
        public const string ListSeqCurrRadioStandard = "ListSeqCurrRadioStandard";

        /// <summary>
        /// Specifies a given GSM related band for the current step indicated by ListSeqCurrentStep. Refer to the help for all valid values.
        /// </summary>
        public const string ListSeqCurrGsmBand = "ListSeqCurrGsmBand";

        /// <summary>
        /// Specifies a given WCDMA band for the current step indicated by ListSeqCurrrentStep. Refer to the help for all valid values.
        /// </summary>
        public const string ListSeqCurrWcdmaBand = "ListSeqCurrWcdmaBand";

        /// <summary>
        /// Specifies a given CMDA2000 band for the current step indicated by ListSeqCurrentStep. Refer to the help for all valid values.
        /// </summary>
        public const string ListSeqCurrC2KBand = "ListSeqCurrC2KBand";

        /// <summary>
        /// Specifies a given LTE band for the current step indicated by ListSeqCurrentStep. Refer to the help for all valid values.
        /// </summary>
        public const string ListSeqCurrLteBand = "ListSeqCurrLteBand";

        /// <summary>
        /// Specifies a given LTE TDD band for the current step indicated by ListSeqCurrentStep. Refer to the help for all valid values.
        /// </summary>
        public const string ListSeqCurrLteTddBand = "ListSeqCurrLteTddBand";

        /// <summary>
        /// Specifies a given TDSCDMA band for the current step indicated by ListSeqCurrentStep. Refer to the help for all valid values.
        /// </summary>
        public const string ListSeqCurrTdscdmaBand = "ListSeqCurrTdscdmaBand";

        /// <summary>
        /// Lets the user set the rf channel number of the current Radio-standard being
        /// used in the antenna port hardware.
        /// </summary>
        public const string ListSeqCurrChan = "ListSeqCurrChan";

        /// <summary>
        /// The frequency for the current step indicated by ListSeqCurrentStep.
        /// </summary>
        public const string ListSeqCurrStepFreq = "ListSeqCurrStepFreq";

        /// <summary>
        /// The amplitude for the current step indicated by ListSeqCurrentStep.
        /// </summary>
        public const string ListSeqCurrStepAmpl = "ListSeqCurrStepAmpl";

        /// <summary>
        /// The path to the current I/Q waveform file specified for the list.  For Arb Waveform, valid values are: 'arb' , 'arb/project', 'arb/project/segment'.
        /// Note: This is not a read-only key and is also settable as well as gettable through the user interface and remote interface. It is fetched back through either the UI 
        /// or through the query related remote command that fetches current value of the same key. For example, the current value of ListSeqCurrWaveform can be obtained by first setting 
        /// ListSeqCurrWaveform to some value via remote command and later getting the same value by using a query remote command for example. " LIST:WAV? ". ListSeqCurrWaveform is also 
        /// directly gettable and settable from the user interface.
        /// </summary>
        public const string ListSeqCurrWaveform = "ListSeqCurrWaveform";

        /// <summary>
        /// Specifies the type of waveform selected for the current list step.
        /// </summary>
        public const string ListSeqCurrWaveformType = "ListSeqCurrWaveformType";

        /// <summary>
        /// Specifies the condition for completing the current step and possibly advancing to the next.
        /// </summary>
        public const string ListSeqCurrDurationType = "ListSeqCurrDurationType";

        /// <summary>
        /// The duration of the list step indicated by ListSeqCurrentStep, if ListSeqCurrDurationType is set to time.
        /// </summary>
        public const string ListSeqCurrDurationTime = "ListSeqCurrDurationTime";

        /// <summary>
        /// Specifies the number of timee that the current LBW arb waveform associated with the current step indicated by ListSeqCurrentStep.
        /// </summary>
        public const string ListSeqCurrPlayCount = "ListSeqCurrPlayCount";

        /// <summary>
        /// Controls the Trigger Output of Stepped lists.
        /// </summary>
        public const string ListSeqCurrOutputTrig = "ListSeqCurrOutputTrig";

        /// <summary>
        /// Defines transmit Port.
        /// </summary>
        public const string ListSeqCurrMPAdapterTxPort0 = "ListSeqCurrMPAdapterTxPort0";

        /// <summary>
        /// Defines transmit Port.
        /// </summary>
        public const string ListSeqCurrMPAdapterTxPort1 = "ListSeqCurrMPAdapterTxPort1";

        /// <summary>
        /// Defines transmit Port.
        /// </summary>
        public const string ListSeqCurrMPAdapterTxPort2 = "ListSeqCurrMPAdapterTxPort2";

        /// <summary>
        /// Defines transmit Port.
        /// </summary>
        public const string ListSeqCurrMPAdapterTxPort3 = "ListSeqCurrMPAdapterTxPort3";

        /// <summary>
        /// Defines transmit Port.
        /// </summary>
        public const string ListSeqCurrMPAdapterTxPort4 = "ListSeqCurrMPAdapterTxPort4";

        /// <summary>
        /// Defines transmit Port.
        /// </summary>
        public const string ListSeqCurrMPAdapterTxPort5 = "ListSeqCurrMPAdapterTxPort5";

        /// <summary>
        /// Defines transmit Port.
        /// </summary>
        public const string ListSeqCurrMPAdapterTxPort6 = "ListSeqCurrMPAdapterTxPort6";

        /// <summary>
        /// Defines transmit Port.
        /// </summary>
        public const string ListSeqCurrMPAdapterTxPort7 = "ListSeqCurrMPAdapterTxPort7";

        /// <summary>
        /// Defines transmit Port.
        /// </summary>
        public const string ListSeqCurrMPAdapterTxPortBitMap = "ListSeqCurrMPAdapterTxPortBitMap";

        /// <summary>
        /// Specify hint state in Atr file that support multiple Tx Ports which means list steps which has
        /// different output antenna port setting.
        /// </summary>
        public const string ListSeqMPAdapterStepOutputSelectState = "ListSeqMPAdapterStepOutputSelectState";

        /// <summary>
        /// Controls the RF output power of the list sequecnce for all steps indicated by ListSeqStepCount.
        /// </summary>
        public const string ListSeqRFStates = "ListSeqRFStates";

        /// <summary>
        /// All step Triggers in the list sequence.
        /// </summary>
        public const string ListSeqStepTriggers = "ListSeqStepTriggers";

        /// <summary>
        /// All step transition times in the list sequence.
        /// </summary>
        public const string ListSeqTransitionTimes = "ListSeqTransitionTimes";

        /// <summary>
        /// All bands within the list sequence.
        /// </summary>
        public const string ListSeqRadioBands = "ListSeqRadioBands";

        /// <summary>
        /// All devices within the list sequence.
        /// </summary>
        public const string ListSeqDevices = "ListSeqDevices";

        /// <summary>
        /// All frequencies within the list sequence.
        /// </summary>
        public const string ListSeqFrequencies = "ListSeqFrequencies";

        /// <summary>
        /// All range the list sequence.
        /// </summary>
        public const string ListSeqChanNumbers = "ListSeqChanNumbers";

        /// <summary>
        /// All amplitudes within the list sequence.
        /// </summary>
        public const string ListSeqAmplitudes = "ListSeqAmplitude";

        /// <summary>
        /// All waveforms within the list sequence.
        /// </summary>
        public const string ListSeqWaveforms = "ListSeqWaveforms";

        /// <summary>
        /// All waveform options in the list sequence.
        /// </summary>
        public const string ListSeqWaveformOptions = "ListSeqWaveformOptions";

        /// <summary>
        /// All step events to end steps in the list sequence.
        /// </summary>
        public const string ListSeqDurationTypes = "ListSeqDurationTypes";

        /// <summary>
        /// All step durations time in the list sequence.
        /// </summary>
        public const string ListSeqDurationTime = "ListSeqDurationTime";

        /// <summary>
        /// All waveform loop counts in the list sequence.
        /// </summary>
        public const string ListSeqPlayCounts = "ListSeqPlayCounts";

        /// <summary>
        /// All triggers in the list sequence.
        /// </summary>
        public const string ListSeqOutputTrigs = "ListSeqOutputTrigs";

        /// <summary>
        /// OutputTrigger type(0: List, 1: Step, 2: Frame in the list sequence.
        /// </summary>
        public const string ListSeqOutputTrigType = "ListSeqOutputTrigType";

        /// <summary>
        /// All list step transmit port array setting.
        /// </summary>
        public const string ListSeqMPAdapterTxPorts = "ListSeqMPAdapterTxPorts";

        /// <summary>
        /// All list step external input port setting hint: specify the number of external input ports 
        /// on M80xx MultiPort Adapter which are needed by instrument
        /// </summary>
        public const string ListSeqMPAdapterExtInputHints = "ListSeqMPAdapterExtInputHints";

        /// <summary>
        /// All waveforms' types within the list sequence.
        /// </summary>
        public const string ListSeqWaveformTypes = "ListSeqWaveformTypes";

        /// <summary>
        /// All RF output array within the list sequence.
        /// </summary>
        public const string ListSeqRfOutput = "ListSeqRfOutput";

        /// <summary>
        /// All RF frequency offset within the list sequence.
        /// </summary>
        public const string ListSeqFreqOffset = "ListSeqFreqOffset";

        /// <summary>
        /// All Sample Rate setting within the list sequence.
        /// </summary>
        public const string ListSeqSampleRate = "ListSeqSampleRate";

        /// <summary>
        /// All RunTime scaling setting within the list sequence.
        /// </summary>
        public const string ListSeqRunTimeScale = "ListSeqRunTimeScale";

        /// <summary>
        /// All Rms setting within the list sequence.
        /// </summary>
        public const string ListSeqRms = "ListSeqRms";

        /// <summary>
        /// All RF blank routing setting within the list sequence.
        /// </summary>
        public const string ListSeqRfBlankRouting = "ListSeqRfBlankRouting";

        /// <summary>
        /// All ALC routing setting within the list sequence.
        /// </summary>
        public const string ListSeqAlcRouting = "ListSeqAlcRouting";

        /// <summary>
        /// All Mkr Polarity within the list sequence.
        /// </summary>
        public const string ListSeqMkrPolarity = "ListSeqMkrPolarity";

        /// <summary>
        /// Used for list sequencing.
        /// "ON" resets the sequence counter to the first element in the list and initializes the signal generator to
        /// play the waveform associated with that element. Additionally, "ON" controls the trigger to execute the first step
        /// in the list sequence.
        /// </summary>
        public const string InitiateSequence = "InitiateSequence";

        /// <summary>
        /// Command key that inserts a step into the list sequence.
        /// </summary>
        public const string InsertStep = "InsertStep";

        /// <summary>
        /// Command key that removes a step from the list sequence.
        /// </summary>
        public const string DeleteStep = "DeleteStep";

        /// <summary>
        /// Command key that removes all steps from the list sequence.
        /// </summary>
        public const string ClearList = "ClearList";
        #endregion
        #endregion

        #region SourceSync
        /// <summary>
        /// The selected sync type.
        /// </summary>
        public const string SyncConfiguration = "Sync Configuration";
        /// <summary>
        /// The starting frequency.
        /// </summary>
        public const string SyncStart = "SyncStart";
        /// <summary>
        /// The ending frequency.
        /// </summary>
        public const string SyncStop = "SyncStop";
        /// <summary>
        /// The selected source sync type.
        /// </summary>
        public const string SourceSyncType = "Source Sync Type";
        /// <summary>
        /// The connection states per connector.
        /// </summary>
        public const string SourceSyncSlaveStates = "Source Sync Slave States";
        /// <summary>
        /// The master-standalone mode connection status (to remote slave) per connector.
        /// </summary>
        public const string SourceSyncConnected = "Source Sync Connected Status";
        /// <summary>
        /// The name of the connected slave when slave is in remote control.
        /// </summary>
        public const string SourceSyncRemoteMasterName = "Source Sync Remote Master Name";
        /// <summary>
        /// The IP address of the master when master enters remote control.
        /// </summary>
        public const string SourceSyncRemoteIPAddress = "Source Sync Remote IP Address";
        /// <summary>
        /// The external master source (J5 Aux In or 40MHZ dedicated GPIB name).
        /// </summary>
        public const string SourceSyncExternalSource = "Source Sync External Source";
        /// <summary>
        /// The IP address of the master the slave connects to.
        /// </summary>
        public const string SourceSyncMasterIPAddress = "Source Sync Master IP Address";
        /// <summary>
        /// Preset synthesizer independently (used by slave in common path of main preset).
        /// </summary>
        public const string SourcePresetIndependent = "SourcePresetIndependent";
        /// <summary>
        /// The state if settings are linked (across both master and slave like state, powersweep)
        /// </summary>
        public const string SourceSyncSettingsState = "Source Sync Settings State";
        /// <summary>
        /// True if slave has been remote controlled by master.
        /// </summary>
        public const string SourceSyncRemoteControlledByMaster = "SourceSyncRemoteControlledByMaster";

        /// <summary>
        /// Boolean, specify whether use the segment 2 (variant 1) synthesizer fed sync.
        /// </summary>
        public const string SourceSeg2SyncState = "Source Seg2 Sync State";

        /// <summary>
        /// The frequency that use to sync the segment 2 (variant 1) synthesizer.
        /// </summary>
        public const string SourceSeg2Frequency = "Source Seg2 Frequency";
        #endregion
    }
}
