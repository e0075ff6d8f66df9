using System;

namespace Agilent.SA.InstInterfaces 
{
    /// <summary>
    /// static system data names
    /// </summary>
    /// <remarks>Use these keys to access stateserver system key values.
    /// </remarks>
	public class SystemDataKeys
    {
        /// <summary>
        /// Name for data key containing object reference for the last accessed SCPI object.
        /// </summary>
        public const string ActiveApplication = "Active Application";
        /// <summary>
        /// Name for data key containing object reference for the last accessed measurement plugin.
        /// </summary>
        public const string ActiveMeasurement = "ActiveMeasurement";
        /// <summary>
        /// Name for data key specifying whether RF Preselection applies to fft
        /// </summary>
        public const string AllowRfPreselFft = "AllowRfPreselFft";
        /// <summary>
        /// Name for data key containing the value for the alert mode
        /// </summary>
        public const string AlignAlertMode = "Alert Mode";
        /// <summary>
        /// Name for system data key containing log mode currently set.
        /// </summary>
        public const string AlignLogMode = "Align Log Mode";

        /// <summary>
        /// Name for data key containing the value for the current alignment type setting (source type depends on hardware capabilities).
        /// </summary>
        public const string AlignSourceNowType = "Align Source Type";
        /// <summary>
        /// Name for data key containing the value for the user selected alignment type setting (e.g. all, revit)
        /// </summary>
        public const string AlignSourceUserType = "Align Source User";
        /// <summary>
        /// Name for data key containing the value for the start frequency for alignment alignment
        /// </summary>
        public const string AlignSourceFreqStart = "Align Source Start Frequency";
        /// <summary>
        /// Name for data key containing the value for the stop frequency for alignment alignment
        /// </summary>
        public const string AlignSourceFreqStop = "Align Source Stop Frequency";
        /// <summary>
        /// Name for data key containing the value of the AnalogOut menu and read back by the hardware settings.
        /// </summary>
        public const string AnalogOut = "Analog Out";
        /// <summary>
        /// Name for data key containing the value "Auto" for the current Analog Out setting.
        /// </summary>
        public const string AnalogOutAuto = "Analog Out Auto";
        /// <summary>
        /// Name for data key containing the value that indicates a preselector conflict for Analog Out.
        /// </summary>
        public const string AnalogOutConflict = "Analog Out Conflict";
        /// <summary>
        /// Name for data key containing the input values for apply corrections.
        /// </summary>
        public const string ApplyCorrections = "ApplyCorrections";
        /// <summary>
        /// Name for data key containing the value for the auto align type (always all)
        /// </summary>
        public const string AutoAlignType = "Auto Align Type";
        /// <summary>
        /// Name for data key containing the value for the auto align mode (custom, dynamic or single)
        /// </summary>
        public const string AutoAlignMode = "Auto Align Mode";
        /// <summary>
        /// Name for data key containing the whether Auto Align is allowed.
        /// </summary>
        public const string AutoAlignAllowed = "Auto Align Allowed";
        /// <summary>
        /// Whether to automatically do a GPIB device clear when an instrument client disconnects.
        /// </summary>
        public const string AutoDeviceClearOnDisconnect = "AutoDeviceClearOnDisconnect";
        /// <summary>
        /// Name for data key containing auxiliary IF frequency setting value.
        /// </summary>
        public const string AuxIFFreq = "Aux IF Freq";
        /// <summary>
        /// Name for data key containing auxiliary IF frame value and read back from hardware fpga settings.
        /// </summary>
        public const string AuxIFOut = "Aux IF Out";
        /// <summary>
        /// Name for the data key containing the value of the backlight toggle.
        /// </summary>
        public const string Backlight = "Backlight";
        /// <summary>
        /// Name for the data key containing the value of the backlight brightness.
        /// </summary>
        public const string BacklightIntensity = "BacklightIntensity";
        /// <summary>
        /// Name for data key containing the value of the state of audio freq correction.
        /// </summary>
        public const string AudioCalFreqCorrections = "AudioCalFreqCorrections";
        /// <summary>
        /// Name for data key containing the value of the state of audio temp correction.
        /// </summary>
        public const string AudioCalTempCorrections = "AudioCalTempCorrections";
        /// <summary>
        /// Name for data key containing the value of the clear I state.
        /// </summary>
        public const string BbiqCalClearI = "BBIQ Cal Clear I";
        /// <summary>
        /// Name for data key containing the value of the clear Q state.
        /// </summary>
        public const string BbiqCalClearQ = "BBIQ Cal Clear Q";
        /// <summary>
        /// Name for the data key containing the value of the freq correction of BBIQ cal state.
        /// </summary>
        public const string BbiqCalFreqCorrections = "BBIQ Cal FreqCorrections";
        /// <summary>
        /// Name for the data key containing the value of the gain correction of BBIQ cal state.
        /// </summary>
        public const string BbiqCalGainCorrections = "BBIQ Cal GainCorrections";
        /// <summary>
        /// Name for data key containing the value of the output state of the BBIQ cal.
        /// </summary>
        public const string BbiqCalOutState = "BBIQ CalOut State";
        /// <summary>
        /// Name for the data key containing value for the cable calibration time for I.
        /// </summary>
        public const string BbiqCalTimeCableI = "BBIQ CalTime Cable I";
        /// <summary>
        /// Name for the data key containing the value for the cable calibration time for IBar.
        /// </summary>
        public const string BbiqCalTimeCableIBar = "BBIQ CalTime Cable IBar";
        /// <summary>
        /// Name for the data key containing the value for the cable calibration time for Q.
        /// </summary>
        public const string BbiqCalTimeCableQ = "BBIQ CalTime Cable Q";
        /// <summary>
        /// Name for the data key containing the value for the cable calibration time for QBar.
        /// </summary>
        public const string BbiqCalTimeCableQBar = "BBIQ CalTime Cable QBar";
        /// <summary>
        /// Name for the data key containing the value for the calibration time Isolation.
        /// </summary>
        public const string BbiqCalTimeIsolation = "BBIQ CalTime Isolation";
        /// <summary>
        /// Name for the data key containing the value for the probe calibration time from I.
        /// </summary>
        public const string BbiqCalTimeProbeI = "BBIQ CalTime Probe I";
        /// <summary>
        /// Name for the data key containing the value for the probe calibration time from IBar.
        /// </summary>
        public const string BbiqCalTimeProbeIBar = "BBIQ CalTime Probe IBar";
        /// <summary>
        /// Name for the data key containing the value for the probe calibration time from Q.
        /// </summary>
        public const string BbiqCalTimeProbeQ = "BBIQ CalTime Probe Q";
        /// <summary>
        /// Name for the data key containing the value for the probe calibration time from QBar.
        /// </summary>
        public const string BbiqCalTimeProbeQBar = "BBIQ CalTime Probe QBar";
        /// <summary>
        /// Name for data key contiaining the value of the bbiq impedance.
        /// </summary>
        public const string BbiqRefImpedance = "BBIQ RefImpedance";
        /// <summary>
        /// Name for the data key containing the external I gain values.
        /// </summary>
        public const string BbiqExtIGain = "BBIQ ExtIGain";
        /// <summary>
        /// Name for the data key containing the external Q gain values.
        /// </summary>
        public const string BbiqExtQGain = "BBIQ ExtQGain";
        /// <summary>
        /// Name for the data key containing the coupling values of the Q gain.
        /// </summary>
        public const string BbiqQgainCoupled = "BBIQ QgainCoupled";
        /// <summary>
        /// Name for the data key containing the IQ values for independent IQ
        /// </summary>
        public const string BbiqIndIQEnabled = "BBIQ IndIQEnabled";
        /// <summary>
        /// Name for the data key containing the combined values of input config & impedance for I
        /// </summary>
        public const string BbiqInputConfigAndImpedanceI = "BBIQ InputConfigAndImpedance I";
        /// <summary>
        /// Name for the data key containing the combined values of input config & impedance for Q
        /// </summary>
        public const string BbiqInputConfigAndImpedanceQ = "BBIQ InputConfigAndImpedance Q";
        /// <summary>
        /// Name for the data key containing input configuration for I.
        /// </summary>
        public const string BbiqInputConfigI = "BBIQ InputConfig I";
        /// <summary>
        /// Name for the data key containing whether I Input Config was set by Probe.
        /// </summary>
        public const string BbiqInputConfigIByProbe = "BBIQ InputConfig I Set By Probe";
        /// <summary>
        /// Name for the data key containing input configuration for Q.
        /// </summary>
        public const string BbiqInputConfigQ = "BBIQ InputConfig Q";
        /// <summary>
        /// Name for the data key containing whether Q Input Config was set by Probe.
        /// </summary>
        public const string BbiqInputConfigQByProbe = "BBIQ InputConfig Q Set By Probe";
        /// <summary>
        /// Name for the data key containing the input impedance for I.
        /// </summary>
        public const string BbiqInputImpedanceI = "BBIQ InputImpedance I";
        /// <summary>
        /// Name for the data key containing the input impedance for Q.
        /// </summary>
        public const string BbiqInputImpedanceQ = "BBIQ InputImpedance Q";
        /// <summary>
        /// Name for the data key containing whether I Input Impedance was set by Probe.
        /// </summary>
        public const string BbiqInputImpIByProbe = "BBIQ InputImp Set By Probe I";
        /// <summary>
        /// Name for the data key containing whether Q Input Impedance was set by Probe.
        /// </summary>
        public const string BbiqInputImpQByProbe = "BBIQ InputImp Set By Probe Q";
        /// <summary>
        /// Name for the data key containing thevalue for the calibration input skew for I.
        /// </summary>
        public const string BbiqInputSkewI = "BBIQ InputSkew I";
        /// <summary>
        /// Name for the data key containing thevalue for the calibration input skew for Q.
        /// </summary>
        public const string BbiqInputSkewQ = "BBIQ InputSkew Q";
        /// <summary>
        /// Name for the data key containing whether Q Same As I.
        /// </summary>
        public const string BbiqIOSetupQSameAsI = "BBIQ I/O Setup QSameAsI";
        /// <summary>
        /// Name for the data key containing the attunuation in dB for I.
        /// </summary>
        public const string BbiqProbeAttenDbI = "BBIQ Probe Atten dB I";
        /// <summary>
        /// Name for the data key containing the attunuation for BBIQ probe.
        /// </summary>
        public const string BbiqProbeAttenDbIBar = "BBIQ Probe Atten dB IBar";
        /// <summary>
        /// Name for the data key containing the attunuation in dB for Q.
        /// </summary>
        public const string BbiqProbeAttenDbQ = "BBIQ Probe Atten dB Q";
        /// <summary>
        /// Name for the data key containing the attunuation in dB for QBar.
        /// </summary>
        public const string BbiqProbeAttenDbQBar = "BBIQ Probe Atten dB QBar";
        /// <summary>
        /// Name for the data key containing whether it is ProbeAttenuation dB that matches the AttenDbI.
        /// </summary>
        public const string BbiqProbeAttenRatioI = "BBIQ Probe Atten Ratio I";
        /// <summary>
        /// Name for the data key containing whether it is ProbeAttenuation dB that matches the AttenDbIBar.
        /// </summary>
        public const string BbiqProbeAttenRatioIBar = "BBIQ Probe Atten Ratio IBar";
        /// <summary>
        /// Name for the data key containing whether it is ProbeAttenuation dB that matches the AttenDbQ.
        /// </summary>
        public const string BbiqProbeAttenRatioQ = "BBIQ Probe Atten Ratio Q";
        /// <summary>
        /// Name for the data key containing whether it is ProbeAttenuation dB that matches the AttenDbQBar.
        /// </summary>
        public const string BbiqProbeAttenRatioQBar = "BBIQ Probe Atten Ratio QBar";
        /// <summary>
        /// Name for the data key containing the value of the probe configuration of the I.
        /// </summary>
        public const string BbiqProbeConfigI = "BBIQ Probe Config I";
        /// <summary>
        /// Name for the data key containing the value of the probe configuration of the Q.
        /// </summary>
        public const string BbiqProbeConfigQ = "BBIQ Probe Config Q";
        /// <summary>
        /// Name for the data key containing the coupling value of the probe configuration of the I.
        /// </summary>
        public const string BbiqProbeCouplingI = "BBIQ Probe Coupling I";
        /// <summary>
        /// Name for the data key containing the status whether the coupling value for the probe configuration of the I is supported.
        /// </summary>
        public const string BbiqProbeCouplingISupported = "BBIQ Probe Coupling I Supported";
        /// <summary>
        /// Name for the data key containing the coupling value of the probe configuration of the Q.
        /// </summary>
        public const string BbiqProbeCouplingQ = "BBIQ Probe Coupling Q";
        /// <summary>
        /// Name for the data key containing the status whether the coupling value for the probe configuration of the Q is supported.
        /// </summary>
        public const string BbiqProbeCouplingQSupported = "BBIQ Probe Coupling Q Supported";
        /// <summary>
        /// Name for the data key containing the probe input impedance for I.
        /// </summary>
        public const string BbiqProbeImpedanceI = "BBIQ Probe Impedance I";
        /// <summary>
        /// Name for the data key containing the probe input impedance for Q.
        /// </summary>
        public const string BbiqProbeImpedanceQ = "BBIQ Probe Impedance Q";
        /// <summary>
        /// Name for the data key containing the offset value of the probe configuration of the I.
        /// </summary>
        public const string BbiqProbeOffsetI = "BBIQ Probe Offset I";
        /// <summary>
        /// Name for the data key containing the status whether the offset value for the probe configuration of the I is supported.
        /// </summary>
        public const string BbiqProbeOffsetISupported = "BBIQ Probe Offset I Supported";
        /// <summary>
        /// Name for the data key containing the offset value of the probe configuration for the Q.
        /// </summary>
        public const string BbiqProbeOffsetQ = "BBIQ Probe Offset Q";
        /// <summary>
        /// Name for the data key containing the status whether the offset value for the probe configuration of the Q is supported.
        /// </summary>
        public const string BbiqProbeOffsetQSupported = "BBIQ Probe Offset Q Supported";
        /// <summary>
        /// Name for the data key  containing I model value.
        /// </summary>
        public const string BbiqProbeModelI = "BBIQ Probe Model I";
        /// <summary>
        /// Name for the data key containing IBar model value.
        /// </summary>
        public const string BbiqProbeModelIBar = "BBIQ Probe Model IBar";
        /// <summary>
        /// Name for the data key containing Q model value.
        /// </summary>
        public const string BbiqProbeModelQ = "BBIQ Probe Model Q";
        /// <summary>
        /// Name for the data key containing QBar model value.
        /// </summary>
        public const string BbiqProbeModelQBar = "BBIQ Probe Model QBar";
        /// <summary>
        /// Name for the data key containing the serial num based on the I probe used.
        /// </summary>
        public const string BbiqProbeSerialNumI = "BBIQ Probe SerialNum I";
        /// <summary>
        /// Name for the data key containing the serial num based on the Ibar probe used.
        /// </summary>
        public const string BbiqProbeSerialNumIBar = "BBIQ Probe SerialNum IBar";
        /// <summary>
        /// Name for the data key containing the serial num for the Q probe used.
        /// </summary>
        public const string BbiqProbeSerialNumQ = "BBIQ Probe SerialNum Q";
        /// <summary>
        /// Name for the data key containing the serial num for the QBar probe used.
        /// </summary>
        public const string BbiqProbeSerialNumQBar = "BBIQ Probe SerialNum QBar";
        /// <summary>
        /// Name for data key containing the value of the baseband input signal.
        /// </summary>
        public const string BbiqSignalInput = "BBIQ SignalInput";
        /// <summary>
        /// Name for data key containing data format type.
        /// </summary>
        public const string ByteOrder = "ByteOrder";
        /// <summary>
        /// Name for data key containing combined/aux state.
        /// </summary>
        public const string CombinedIFOut = "Combined IF Out";
        /// <summary>
        /// Name for data key containing the value for the coupling the center frequency of all channels to the global parameters.
        /// </summary>
        public const string CoupleCenterFrequency = "Couple Center Frequency";
        /// <summary>
        /// Name for data key containing the value for the coupling the emc standards of all channels to the global parameters.
        /// </summary>
        public const string CoupleEMCStandard = "Couple EMC Standard";
        /// <summary>
        /// Name for data key containing the value for the coupling the attenuation of all channels to the global parameters.
        /// </summary>
        public const string CoupleAttenuation = "Couple Attenuation";
        /// <summary>
        /// Name for data key containing comment for states.
        /// </summary>
        public const string CsetComment = "Cset Comment";
        /// <summary>
        /// Name for data key containing description for states.
        /// </summary>
        public const string CsetDescription = "Cset Description";
        /// <summary>
        /// Name for data key containing state.
        /// </summary>
        public const string CsetState = "Cset State";
        /// <summary>
        /// Name for data key to access current register name for displaying in annotation.
        /// </summary>
        public const string CurrentRegisterName = "StateRegisterCurrentName";
        /// <summary>
        /// Name for data key specifying the DANL corrections value to apply
        /// </summary>
        public const string DanlCorrections = "DANL Corrections";
        /// <summary>
        /// Name for data key containing the data source.
        /// </summary>
        public const string DataSource = "DataSource";
        /// <summary>
        /// Name for data key containing enable state for Digital Out LVDS Interface.
        /// </summary>
        public const string DigitalBusLvdsOut = "Digital Bus LVDS Out";
        /// <summary>
        /// Name for data key containing frequency value of high-speed digital bus marker 1.
        /// </summary>
        public const string DigitalBusMark1 = "Digital Bus Mark 1";
        /// <summary>
        /// Name for data key containing frequency value of high-speed digital bus marker 2.
        /// </summary>
        public const string DigitalBusMark2 = "Digital Bus Mark 2";
        /// <summary>
        /// Name for data key containing event value of high-speed digital bus marker 1.
        /// </summary>
        public const string DigitalBusMark1Event = "Digital Bus Mark 1 Event";
        /// <summary>
        /// Name for data key containing event value of high-speed digital bus marker 2.
        /// </summary>
        public const string DigitalBusMark2Event = "Digital Bus Mark 2 Event";
        /// <summary>
        /// Name for data key containing state value of high-speed digital bus marker 1.
        /// </summary>
        public const string DigitalBusMark1State = "Digital Bus Mark 1 State";
        /// <summary>
        /// Name for data key containing state value of high-speed digital bus marker 2.
        /// </summary>
        public const string DigitalBusMark2State = "Digital Bus Mark 2 State";
        /// <summary>
        /// Name for data key containing enable state for high-speed Digital Bus Output.
        /// </summary>
        public const string DigitalBusOut = "Digital Bus Out";
        /// <summary>
        /// Name for data key containing enable state for PCIE Digital Bus Output.
        /// </summary>
        public const string DigitalBusPcieOut = "Digital Bus PCI-Express Out";
        /// <summary>
        /// Name for data key containing port type value for PCIE Digital Bus Output.
        /// </summary>
        public const string DigitalBusPciePortType = "Digital Bus PCI-Express PortType";
        /// <summary>
        /// Name for data key containing enable state for wideband serial Digital Bus Output.
        /// </summary>
        public const string DigitalBusWideband = "Digital Bus Wideband";
        /// <summary>
        /// Name for data key containing data_out state for wideband serial Digital Bus Output.
        /// </summary>
        public const string DigitalBusWidebandData = "Digital Bus Wideband Data";
        /// <summary>
        /// Name for data key containing scale state for wideband serial Digital Bus Output.
        /// </summary>
        public const string DigitalBusWidebandScale = "Digital Bus Wideband Scale";
        /// <summary>
        /// Name for data key containing the fast acquisition block state
        /// </summary>
        public const string DirectADC = "DirectADC";
        /// <summary>
        /// Name for data key the eDisplayState for DisplayEnabledOff Process Priority.
        /// </summary>
        public const string DisplayEnabledOffProcessPriority = "DisplayEnabledOff ProcessPriority";
        /// <summary>
        /// Name for data key containing the value string for the display enable state.
        /// </summary>
        public const string DisplayEnable = "DisplayEnable";
        /// <summary>
        /// Name for data key containing the value string for the multi screen state.
        /// </summary>
        public const string MultiScreenState = "MultiScreenState";
        /// <summary>
        /// Name for data key containing the value string for the sequencer enable state.
        /// </summary>
        public const string SequencerState = "SequencerState";
        /// <summary>
        /// Name for data key containing the value string for the sequence mode
        /// </summary>
        public const string SequenceMode = "SequenceMode";
        /// <summary>
        /// Name for data key containing value for the level of error verbosity to provide from SA.
        /// </summary>
        public const string ErrorVerbosity = "Error Verbosity";
        /// <summary>
        /// Name for data key containing the state of Preamp external gain compensation
        /// </summary>
        public const string ExtGainPreampDb = "ExtGainPreampDb";
        /// <summary>
        /// Name for data key containing the state of 3 Port Extenal Mixing external gain compensation
        /// </summary>
        public const string ExtGainMsDb = "ExtGainMsDb";
        /// <summary>
        /// Name for data key containing External gain compensation (MS Loss) for millimeter band preselector path 
        /// </summary>
        public const string ExtGainMsLossDb = "ExtGainMsLossDb";
        /// <summary>
        /// Name for data key containing Iput port for 3 Port Extenal Mixing external gain compensation
        /// </summary>
        public const string ExtGainBtsDb = "ExtGainBtsDb";
        /// <summary>
        /// Name for data key containing External gain compensation (BTS Loss) for millimeter band preselector path 
        /// </summary>
        public const string ExtGainBtsLossDb = "ExtGainBtsLossDb";
        /// <summary>
        /// Name for data key containing the external gain signal attenuation
        /// </summary>
        public const string ExtGainDb = "ExtGainDb";
        /// <summary>
        /// Name for data key containing external gain compensated (enabled/disabled) or not compensated
        /// </summary>
        public const string ExtGainEnum = "ExtGainEnum";
        /// <summary>
        /// Name for data key containing Reference oscillator mode which Definition is EXT, INT or AUTO.
        /// </summary>
        public const string ExtFreqRef = "Ext. FreqRef";
        /// <summary>
        /// Name for data key containing the setting of the External Lock Bandwidth.
        /// </summary>
        public const string ExtFreqRefLockBW = "ExtFreqRefLockBW";
        /// <summary>
        /// Name for data key containing IF output state.
        /// </summary>
        public const string ExtIFOut = "ExtIFOut";
        /// <summary>
        /// Name for data key containing whether extrenal LO turn off
        /// </summary>
        public const string ExtLoTurnoff = "ExtLoTurnoff";
        /// <summary>
        /// Name for data key containing data format type.
        /// </summary>
        public const string FormatData = "FormatData";
        /// <summary>
        /// Name for data key containing data format type.
        /// </summary>
        public const string FormatDataType = "FormatDataType";
        /// <summary>
        /// Name for data key containing the data precision used for data transfer.  
        /// This is an old key used by some analyzer plug-ins, but it's better to use FormatData, which is a more general key.
        /// </summary>
        public const string FormatDataBits = "FormatDataBits";
        /// <summary>
        /// Name for the data key containing the full screen state.
        /// </summary>
        public const string FullScreen = "FullScreen";
        /// <summary>
        /// Name for the data key containing the full screen, ESA compatible, state.
        /// </summary>
        public const string FullScreenESA = "FullScreenESA";
        /// <summary>
        /// Name for the data key containing GlobalCenterFrequency when Frequency menu is used. Works in dual screen mode when Synch CF softkey is enabled else works accordingly to respective channel states.
        /// </summary>
        public const string GlobalCenterFrequency = "Global Center Frequency";
        /// <summary>
        /// Name for the data key containing a flag indicating whether the global center frequency is valid.
        /// </summary>
        public const string GlobalCenterFrequencyValid = "Global Center Frequency Valid";
        /// <summary>
        /// Name for the data key containing Global Emc Standard when Physics Layer is Synchronised. Works in dual screen mode when Synch Emc softkey is enabled else works accordingly to respective channel states.
        /// </summary>
        public const string GlobalEMCStandard = "Global EMC Standard";
        /// <summary>
        /// Name for the data key containing a flag indicating whether the global emc standard is valid.
        /// </summary>
        public const string GlobalEMCStandardValid = "Global EMC Standard Valid";
        /// <summary>
        /// Name for the data key containing IF2 output state.
        /// </summary>
        public const string IF2Out = "IF2Out";
        /// <summary>
        /// Name for the data key containing value of two screen mode orientation (VERT/HORZ).
        /// </summary>
        public const string TwoScreenOrientation = "TwoScreenOrientation";
        /// <summary>
        /// Name for the data key containing the AmpcorFreqInterp state.
        /// </summary>
        public const string AmpcorFreqInterp = "Ampcor Freq Interp";
        /// <summary>
        /// Name for the data key containing the AmpcorXData differ specifiers.
        /// </summary>
        public const string AmpcorXData = "Ampcor X Data";
        /// <summary>
        /// Name for the data key containing the AmpcorYData differ specifiers.
        /// </summary>
        public const string AmpcorYData = "Ampcor Y Data";
        /// <summary>
        /// Name for the data key storing Ampcor StateFactory Names
        /// </summary>
        public const string AmpRefAlias = "AmpRefAlias";
        /// <summary>
        /// Name for the data key AmpcorLoss
        /// </summary>
        public const string AmpcorLLAllowed = "AmpcorLLAllowed";
        /// <summary>
        /// Name for the data key storing Ampcor StateFactory Name
        /// </summary>
        public const string AmpcorStateFactory = "AmpcorStateFactory";
        /// <summary>
        /// Name for the data key storing selected instance of Ampcor
        /// </summary>
        public const string AmpcorSelected = "AmpcorSelected";
        /// <summary>
        /// Name for the data key storing selected instance of AmpcorType 2 columns
        /// </summary>
        public const string AmpcorSelected2 = "AmpcorSelected2";
        /// <summary>
        /// Name for the state key: Ampcor ApplyCorrections
        /// </summary>
        public const string AmpcorApplyCorrections = "AmpcorApplyCorrections";
        /// <summary>
        /// Name for the data key storing the flags that shows status of Ampcor for actual measurement 
        /// </summary>
        public const string AmpcorOn = "AmpcorOn";
        /// <summary>
        /// Name for the data keystoring the flag that shows current status
        /// settings state may not be the same as physics layer if user do not click Apply button,
        /// </summary>
        public const string AmpcorState = "AmpcorState";
        /// <summary>
        /// Name for the state key Ampcor AntennaUnit
        /// </summary>
        public const string AmpcorAntennaUnit = "AmpcorAntennaUnit";
        /// <summary>
        /// Name for the state key Ampcor AntennaFactorState
        /// </summary>
        public const string AmpcorAntennaFactorState = "AmpcorAntennaFactorState";
        /// <summary>
        /// Name for the data key storing Currently selected Frequency Interpolation for an instance of Ampcor
        /// </summary>
        public const string AmpcorFrequencyInterpolation = "AmpcorFrequencyInterpolation";
        /// <summary>
        /// Name for the data key storing Description for Ampcor
        /// </summary>
        public const string AmpcorDescription = "AmpcorDescription";
        /// <summary>
        /// Name for the data key storing Comment for Ampcor
        /// </summary>
        public const string AmpcorComment = "AmpcorComment";
        /// <summary>
        /// Name for the data key storing RF Port capability of the instrument
        /// </summary>
        public const string AmpcorRfPort = "AmpcorRfPort";
        /// <summary>
        /// Name for the data key storing device name of external RFIO1 device
        /// </summary>
        public const string AmpcorRFIO1Device = "AmpcorRFIO1Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIO2 device
        /// </summary>
        public const string AmpcorRFIO2Device = "AmpcorRFIO2Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIO3 device
        /// </summary>
        public const string AmpcorRFIO3Device = "AmpcorRFIO3Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIO4 device
        /// </summary>
        public const string AmpcorRFIO4Device = "AmpcorRFIO4Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIOHD device
        /// </summary>
        public const string AmpcorRFIOHDDevice = "AmpcorRFIOHDDevice";
        /// <summary>
        /// Name for the data key storing device name of external RFIOFD device
        /// </summary>
        public const string AmpcorRFIOFDDevice = "AmpcorRFIOFDDevice";
        /// <summary>
        /// Name for the data key storing array of X items
        /// </summary>
        public const string AmpcorX = "AmpcorX";
        /// <summary>
        /// Name for the data key av array of Matching Y items
        /// </summary>
        public const string AmpcorY = "AmpcorY";
        /// <summary>
        /// Name for the data key storing TableEditor status
        /// </summary>
        public const string AmpcorTableEditorState = "AmpcorTableEditorState";
        /// <summary>
        /// Name for the data key storing setting that will delete all entries in Ampcor table editor
        /// </summary>
        public const string AmpcorDeleteAll = "AmpcorDeleteAll";
        /// <summary>
        /// Name for the data key storing setting that will delete the selected entries in Ampcor table editor
        /// </summary>
        public const string AmpcorDelete = "AmpcorDelete";
        /// <summary>
        /// Name for the data key storing number of deleted Ampcor antenna unit items
        /// </summary>
        public const string AmpcorDeleted = "AmpcorDeleted";
        /// <summary>
        /// Name for the data key storing Ampcor MinFreq
        /// </summary>
        public const string AmpcorMinFreqUp = "AmpcorMinFreqUp";
        /// <summary>
        /// Name for the data key storing Ampcor MaxFreq
        /// </summary>
        public const string AmpcorMaxFreqLow = "AmpcorMaxFreqLow";
        /// <summary>
        /// Name for the data key storing the status of amplitude correction in physics layer
        /// </summary>
        public const string AmpcorInPhysics = "AmpcorInPhysics";
        /// <summary>
        /// Name for the data key storing if Ampcor is avail in Physics
        /// </summary>
        public const string PhysicsAmpcorAvail = "PhysicsAmpcorAvail";
        /// <summary>
        /// Name for the data key storing Ampcor Recall Selection file
        /// </summary>
        public const string AmpcorRecallSelection = "AmpcorRecallSelection";
        /// <summary>
        /// Name for the data key storing Ampcor Save Selection file
        /// </summary>
        public const string AmpcorSaveSelection = "AmpcorSaveSelection";
        /// <summary>
        /// Name for the data key storing Ampcor Group StateFactory Name
        /// </summary>
        public const string AmpcorGroupStateFactory = "AmpcorGroupStateFactory";
        /// <summary>
        /// Name for the data key storing Ampcor Group State
        /// </summary>
        public const string AmpcorGroupState = "AmpcorGroupState";
        /// <summary>
        /// Name for the data key storing Ampcor Group state of antenna unit state
        /// </summary>
        public const string AmpcorGroupAntennaUnit = "AmpcorGroupAntennaUnit";
        /// <summary>
        /// Name for the data key storing Ampcor Group BreakState
        /// </summary>
        public const string AmpcorGroupBreakState = "AmpcorGroupBreakState";
        /// <summary>
        /// Name for the data key storing Ampcor CustomDescription
        /// </summary>
        public const string AmpcorGroupDescription = "AmpcorGroupDescription";
        /// <summary>
        /// Name for the data key storing Ampcor Group Comment
        /// </summary>
        public const string AmpcorGroupComment = "AmpcorGroupComment";
        /// <summary>
        /// Name for the data key storing Ampcor GroupTableEditor status
        /// </summary>
        public const string AmpcorGroupTableEditorState = "AmpcorGroupTableEditorState";
        /// <summary>
        /// Name for the data key storing Ampcor GroupGraph
        /// </summary>
        public const string AmpcorGroupGraphState = "AmpcorGroupGraphState";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range Index
        /// </summary>
        public const string AmpcorGroupRangeIndex = "AmpcorGroupRangeIndex";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range Start
        /// </summary>
        public const string AmpcorGroupRangeStart = "AmpcorGroupRangeStart";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range Stop
        /// </summary>
        public const string AmpcorGroupRangeStop = "AmpcorGroupRangeStop";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range Corr File
        /// </summary>
        public const string AmpcorGroupRangeCorrFileDisp = "AmpcorGroupRangeCorrFileDisp";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range Corr File
        /// </summary>
        public const string AmpcorGroupRangeCorrFile = "AmpcorGroupRangeCorrFile";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range Corr File Error
        /// </summary>
        public const string AmpcorGroupRangeCorrFileError = "AmpcorGroupRangeCorrFileError";
        /// <summary>
        /// Name for the data key Ampcor Group Reload
        /// </summary>
        public const string AmpcorGroupReload = "AmpcorGroupReload";
        /// <summary>
        /// Name for the data key Ampcor Group Reload All
        /// </summary>
        public const string AmpcorGroupReloadRange = "AmpcorGroupReloadRange";
        /// <summary>
        /// Name for the data key Ampcor Group Validate
        /// </summary>
        public const string AmpcorGroupValidateData = "AmpcorGroupValidateData";
        /// <summary>
        /// Name for the data key Ampcor Group Remove
        /// </summary>
        public const string AmpcorGroupRemoveFile = "AmpcorGroupRemoveFile";
        /// <summary>
        /// Name for the data key Ampcor Group Delete
        /// </summary>
        public const string AmpcorGroupDelete = "AmpcorGroupDelete";
        /// <summary>
        /// Name for the data key Ampcor Group Delete Range
        /// </summary>
        public const string AmpcorGroupDeleteRange = "AmpcorGroupDeleteRange";
        /// <summary>
        /// Name for the data key Ampcor Group Insert Range
        /// </summary>
        public const string AmpcorGroupInsertRange = "AmpcorGroupInsertRange";
        /// <summary>
        /// Name for the data key Ampcor Group Load From File
        /// </summary>
        public const string AmpcorGroupLoadFromFile = "AmpcorGroupLoadFromFile";
        /// <summary>
        /// Name for the data key Ampcor Group Number of Ranges
        /// </summary>
        public const string AmpCorGroupNumOfRanges = "AmpCorGroupNumOfRanges";
        /// <summary>
        /// Name for the data key Ampcor Group Selected Range
        /// </summary>
        public const string AmpCorGroupSelectedRange = "AmpCorGroupSelectedRange";
        /// <summary>
        /// Name for the data key storing the Ampcor Group selected file. Like
        /// AmpCorGroupNumOfRanges and AmpCorGroupSelectedRange just above, it is spelled with a
        /// capital C in both the identifier and the key string, while most other group keys use
        /// "Ampcor". Code that reads or writes this key should refer to the constant rather than
        /// retyping the string, so the casing stays exactly as written here. Because it is a public
        /// const, its value is copied into every assembly that uses it when that assembly is
        /// compiled. Changing the string therefore also means rebuilding those users, or they will
        /// keep reading and writing under the old name.
        /// </summary>
        public const string AmpCorGroupSelectedFile = "AmpCorGroupSelectedFile";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range Composite X
        /// </summary>
        public const string AmpcorGroupRangeCompositeX = "AmpcorGroupRangeCompositeX";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range Composite Y
        /// </summary>
        public const string AmpcorGroupRangeCompositeY = "AmpcorGroupRangeCompositeY";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range X
        /// </summary>
        public const string AmpcorGroupRangeX = "AmpcorGroupRangeX";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range Y
        /// </summary>
        public const string AmpcorGroupRangeY = "AmpcorGroupRangeY";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range File state of antenna unit sate
        /// </summary>
        public const string AmpcorGroupRangeFileAntUnit = "AmpcorGroupRangeFileAntUnit";
        /// <summary>
        /// Name for the data key storing Ampcor Group Range state of antenna unit state
        /// </summary>
        public const string AmpcorGroupRangeAntUnit = "AmpcorGroupRangeAntUnit";
        /// <summary>
        /// Name for the data key storing Mapping
        /// </summary>
        public const string AmpcorGroupRangeAntUnitMapping = "AmpcorGroupRangeAntUnitMapping";
        /// <summary>
        /// Name for the data key if it is break or not
        /// </summary>
        public const string IsAmpcorGroupBreak = "IsAmpcorGroupBreak";
        /// <summary>
        /// Name for the data key Ampcor Group Range Number
        /// </summary>
        public const string AmpcorGroupRangeNum = "AmpcorGroupRangeNum";
        /// <summary>
        /// Name for the data key storing Ampcor Group Max Frequency Start
        /// </summary>
        public const string AmpcorGroupMaxFreqLow = "AmpcorGroupMaxFreqLow";
        /// <summary>
        /// Name for the data key storing Ampcor Group Min Frequency End
        /// </summary>
        public const string AmpcorGroupMinFreqUp = "AmpcorGroupMinFreqUp";
        /// <summary>
        /// Name for the data key AmpcorMPAdapterLoss
        /// </summary>
        public const string MPAdapterAmpcorLLAllowed = "MPAdapterAmpcorLLAllowed";
        /// <summary>
        /// Name for the data key storing Ampcor StateMPAdapterFactory Name
        /// </summary>
        public const string MPAdapterAmpcorStateFactory = "MPAdapterAmpcorStateFactory";
        /// <summary>
        /// Name for the data key storing selected instance of Ampcor
        /// </summary>
        public const string MPAdapterAmpcorSelected = "MPAdapterAmpcorSelected";
        /// <summary>
        /// Name for the data key storing selected instance of AmpcorType 2 columns
        /// </summary>
        public const string MPAdapterAmpcorSelected2 = "MPAdapterAmpcorSelected2";
        /// <summary>
        /// Name for the state key: Ampcor ApplyCorrections
        /// </summary>
        public const string MPAdapterAmpcorApplyCorrections = "MPAdapterAmpcorApplyCorrections";
        /// <summary>
        /// Name for the data key storing the flags that shows status of Ampcor for actual measurement 
        /// </summary>
        public const string MPAdapterAmpcorOn = "MPAdapterAmpcorOn";
        /// <summary>
        /// Name for the data keystoring the flag that shows current status
        /// settings state may not be the same as physics layer if user do not click Apply button,
        /// </summary>
        public const string MPAdapterAmpcorState = "MPAdapterAmpcorState";
        /// <summary>
        /// Name for the state key Ampcor AntennaUnit
        /// </summary>
        public const string MPAdapterAmpcorAntennaUnit = "MPAdapterAmpcorAntennaUnit";
        /// <summary>
        /// Name for the state key Ampcor AntennaFactorState
        /// </summary>
        public const string MPAdapterAmpcorAntennaFactorState = "MPAdapterAmpcorAntennaFactorState";
        /// <summary>
        /// Name for the data key storing Currently selected Frequency Interpolation for an instance of Ampcor
        /// </summary>
        public const string MPAdapterAmpcorFrequencyInterpolation = "MPAdapterAmpcorFrequencyInterpolation";
        /// <summary>
        /// Name for the data key storing Description for Ampcor
        /// </summary>
        public const string MPAdapterAmpcorDescription = "MPAdapterAmpcorDescription";
        /// <summary>
        /// Name for the data key storing Comment for Ampcor
        /// </summary>
        public const string MPAdapterAmpcorComment = "MPAdapterAmpcorComment";
        /// <summary>
        /// Name for the data key storing RF Port capability of the instrument
        /// </summary>
        public const string MPAdapterAmpcorRfPort = "MPAdapterAmpcorRfPort";
        /// <summary>
        /// Name for the data key storing device name of external RFIO0 device
        /// </summary>
        public const string MPAdapterAmpcorRFIO0Device = "MPAdapterAmpcorRFIO0Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIO1 device
        /// </summary>
        public const string MPAdapterAmpcorRFIO1Device = "MPAdapterAmpcorRFIO1Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIO2 device
        /// </summary>
        public const string MPAdapterAmpcorRFIO2Device = "MPAdapterAmpcorRFIO2Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIO3 device
        /// </summary>
        public const string MPAdapterAmpcorRFIO3Device = "MPAdapterAmpcorRFIO3Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIO4 device
        /// </summary>
        public const string MPAdapterAmpcorRFIO4Device = "MPAdapterAmpcorRFIO4Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIO5 device
        /// </summary>
        public const string MPAdapterAmpcorRFIO5Device = "MPAdapterAmpcorRFIO5Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIO6 device
        /// </summary>
        public const string MPAdapterAmpcorRFIO6Device = "MPAdapterAmpcorRFIO6Device";
        /// <summary>
        /// Name for the data key storing device name of external RFIO7 device
        /// </summary>
        public const string MPAdapterAmpcorRFIO7Device = "MPAdapterAmpcorRFIO7Device";
        /// <summary>
        /// Name for the data key storing array of X items
        /// </summary>
        public const string MPAdapterAmpcorX = "MPAdapterAmpcorX";
        /// <summary>
        /// Name for the data key av array of Matching Y items
        /// </summary>
        public const string MPAdapterAmpcorY = "MPAdapterAmpcorY";
        /// <summary>
        /// Name for the data key storing TableEditor status
        /// </summary>
        public const string MPAdapterAmpcorTableEditorState = "MPAdapterAmpcorTableEditorState";
        /// <summary>
        /// Name for the data key storing setting that will delete all entries in Ampcor table editor
        /// </summary>
        public const string MPAdapterAmpcorDeleteAll = "MPAdapterAmpcorDeleteAll";
        /// <summary>
        /// Name for the data key storing setting that will delete the selected entries in Ampcor table editor
        /// </summary>
        public const string MPAdapterAmpcorDelete = "MPAdapterAmpcorDelete";
        /// <summary>
        /// Name for the data key storing number of deleted Ampcor antenna unit items
        /// </summary>
        public const string MPAdapterAmpcorDeleted = "MPAdapterAmpcorDeleted";
        /// <summary>
        /// Name for the data key storing Ampcor MinFreq
        /// </summary>
        public const string MPAdapterAmpcorMinFreqUp = "MPAdapterAmpcorMinFreqUp";
        /// <summary>
        /// Name for the data key storing Ampcor MaxFreq
        /// </summary>
        public const string MPAdapterAmpcorMaxFreqLow = "MPAdapterAmpcorMaxFreqLow";
        /// <summary>
        /// Name for the data key storing the status of amplitude correction in physics layer
        /// </summary>
        public const string MPAdapterAmpcorInPhysics = "MPAdapterAmpcorInPhysics";
        /// <summary>
        /// Name for the data key storing save/recall selected setting
        /// </summary>
        public const string MPAdapterAmpcorSaveRecallSelected = "MPAdapterAmpcorSaveRecallSelected";
        /// <summary>
        /// Name for the data key storing Ampcor Recall Selection file
        /// </summary>
        public const string MPAdapterAmpcorRecallSelection = "MPAdapterAmpcorRecallSelection";
        /// <summary>
        /// Name for the data key storing Ampcor Save Selection file
        /// </summary>
        public const string MPAdapterAmpcorSaveSelection = "MPAdapterAmpcorSaveSelection";
        /// <summary>
        /// Name for the data key containing whether to couple display center freq to global state value
        /// </summary>
        public const string UseGlobalCenterFrequency = "UseGlobalCF";
        /// <summary>
        /// Name for the data key containing whether to couple display emc std to global state value
        /// </summary>
        public const string UseGlobalEMCStd = "UseGlobalEMCStd";
        /// <summary>
        /// Name for the data key containing whether to couple display EMI Extended range band limits to global state value
        /// </summary>
        public const string UseGlobalExtendBandLimit = "UseGlobalExtendBandLimit";
        /// <summary>
        /// Name for data key containing GPIB address setting value.
        /// </summary>
        public const string GpibAddress = "GPIB Address";
        /// <summary>
        /// Name for data key containing the toggle for setting the GPIB controller (only the GPIBSCPIRawDataServer sets this).
        /// </summary>
        public const string GpibController = "GPIB Controller Enabled";
        /// <summary>
        /// Name for data key containing toggle for setting GPIB to emulate HP8560E.
        /// </summary>
        public const string Gpib8560Compatibility = "GPIB 8560 Compatibility";
        /// <summary>
        /// Name for data key containing whether or not the hardware has BBIQ
        /// </summary>
        public const string HwHasBBIQ = "HwHasBBIQ";
        /// <summary>
        /// The name of the key that indicates the user has chosen to use their own
        /// IF Flatness Corrections.
        /// </summary>
        public const string IFFlatnessCorrections = "IFFlatnessCorrections";
        /// <summary>
        /// The name of the key that indicates the user has chosen to use their own
        /// PAA Corrections.
        /// </summary>
        public const string PAACorrections = "PAACorrections";
        /// <summary>
        /// Name for data key containing image nulling which indicates state of Img Null calibration of IQ
        /// </summary>
        public const string ImNulling = "ImNulling";
        /// <summary>
        /// Name for data key the eContinousState for InitContinousOff Process Priority.
        /// </summary>
        public const string InitContinousOffProcessPriority = "InitContinousOff ProcessPriority";
        /// <summary>
        /// Name for data key specifying whether input is AC or DC. 
        /// </summary>
        public const string InputCoupling = "Input Coupling";
        /// <summary>
        /// Name for data key containing whether the input overload state has been reported.
        /// </summary>
        public const string InputOverloadErrorReported = "Input Overload Error Reported";
        /// <summary>
        /// Name for data key containing the integer with bit set for the type of global I/O changes.
        /// </summary>
        public const string InputOutputGlobal = "InputOutputGlobal";
        /// <summary>
        /// Name for data key containing RF Input port that is used for measurment
        /// </summary>
        public const string InputPort = "Input Port";
        /// <summary>
        /// Name for data key specifying the Ampcor value to apply
        /// </summary>
        public const string InputAmpRef = "Input Aref";
        /// <summary>
        /// Name for data key containing the value of the audio input
        /// </summary>
        public const string InputAudioRef = "InputAudioRef";
        /// <summary>
        /// Name for data key containing the state of Impedance Correction
        /// </summary>
        public const string InputZCorrection = "InputZCorrection";
        /// <summary>
        /// Name for the system data key that can be set to enable or disable front-panel keyboard input.
        /// </summary>
        public const string KeyboardLockout = "KeyboardLockout";
        /// <summary>
        /// Name for data key containing key recorder state (i.e. on, off, paused)
        /// </summary>
        public const string KeyRecorderState = "KeyRecorderState";
        /// <summary>
        /// Name for data key containing lo nulling which indicates state of lo Null calibration of IQ
        /// </summary>
        public const string LoNulling = "LoNulling";
        /// <summary>
        /// Name for data key containing low noise path lock state.
        /// </summary>
        public const string LowNoisePathLock = "LowNoisePathLock";
        /// <summary>
        /// Name for data key containing PON FPGA current download area result.
        /// </summary>
        public const string PonFpgaCurrentRequest = "PonFpgaCurrentRequest";
        /// <summary>
        /// Name for data key containing PON FPGA last requested choice (this is really last requested & completed).
        /// </summary>
        public const string PonFpgaLastRequested = "PowerOnFpgaLastRequested";
        /// <summary>
        /// Name for data key containing PON FPGA area preference (what the user last asked of the system).
        /// </summary>
        public const string PonFpgaPreference = "PowerOnFpgaPreference";
        /// <summary>
        /// Name for data key containing power on type for instrument (preset or last).
        /// </summary>
        public const string PonType = "PowerOn Type";
        /// <summary>
        /// Name for data key containing power on mode for instrumment (auto couple or auto coerce).
        /// </summary>
        public const string PonMode = "PowerOn Mode";
        /// <summary>
        /// Name for system data key containing the memory values for use by the memory bar.
        /// The values are all in megabytes (MB).
        /// </summary>
        public const string MemoryMonitorState = "MemoryMonitorState";
        /// <summary>
        /// Name for system data key containing the values for user measurements.  The value 
        /// will be log independent. 
        /// </summary>
        public const string PerformanceCounterState = "PerformanceCounterState";
        /// <summary>
        /// Name for data key containing state of preselector.
        /// </summary>
        public const string PreselectorOn = "PreselectorOn";
        /// <summary>
        /// Name for the system data key that contains the enumeration which will allow the user to 
        /// select the preferred colors to use when saving screen images and or printing the screen.
        /// </summary>
        public const string PrintTheme = "PrintTheme";
        /// <summary>
        /// Name for data key containing the state of setting whether to update trace data during recall of states
        /// </summary>
        public const string RecallStateWithTraceUpdate = "RecallStateWithTraceUpdate";
        /// <summary>
        /// Status of the recorded mimo measurements
        /// </summary>
        public const string RecordedMimoStatus = "RecordedMimoStatus";
        /// <summary>
        /// Name for data key containing reference oscillator setting.
        /// </summary>
        public const string ReferenceOscillator = "Reference Oscillator";
        /// <summary>
        /// Name for data key containing reference oscillator physics setting.
        /// </summary>
        public const string RefOscillatorPhysics = "RefOscillatorPhysics";
        /// <summary>
        /// Name for data key containing reference oscillator internal alias value.
        /// </summary>
        public const string RefOscillatorAlias = "ReferenceOscillatorAlias";
        /// <summary>
        /// Name for data key containing reference oscillator ui internal alias value.
        /// </summary>
        public const string RefOscillatorUI = "ReferenceOscillatorUI";
        /// <summary>
        /// Name for data key containing reference oscillator output state setting.
        /// </summary>
        public const string RefOscillatorOutputState = "RefOscillatorOutputState";
        /// <summary>
        /// Name for data key containing reference oscillator coupling setting.
        /// </summary>
        public const string RefOscillatorCoupling = "RefOscillatorCoupling";
        /// <summary>
        /// Name for data key containing thread that currently owns the Physics data collection thread.
        /// </summary>
        public const string ResourceLock = "ResourceLock";
        /// <summary>
        /// Name for data key containing whether Physics is paused.
        /// </summary>
        public const string IsPhysicsPaused = "IsPhysicsPaused";
        /// <summary>
        /// Name for data key containing state of RF Flatness Video shift.
        /// </summary>
        public const string RFFlatnessVideoShift = "RFFlatnessVideoShift";
        /// <summary>
        /// Name for data key containing state of RF Flatness temperature gain and tilt coefficients.
        /// </summary>
        public const string RFFlatnessTemperatureGainAndTilt = "RFFlatnessTemperatureGainAndTilt";
        /// <summary>
        /// Name for data key containing RF preselected signal input.
        /// </summary>
        public const string RFSignalInput = "RF Signal Input";
        /// <summary>
        /// Name for data key containing RF input port in use
        /// </summary>
        public const string RfInputPort = "RF Input Port";
        /// <summary>
        /// Name for data key containing the Insertion Loss
        /// </summary>
        public const string RfioLoss = "RFIO Loss";
        /// <summary>
        /// Name for data key containing RF output port in use
        /// </summary>
        public const string RfOutputPort = "RF Output Port";
        /// <summary>
        /// Name for data key containing RF Input port that is used for measurment while in half-duplex mode
        /// </summary>
        public const string RFHalfDuplexInputPort = "RF Half Duplex Input Port";
        /// <summary>
        /// Name for data key containing the RF Input port used while in half-duplex mode, used for comparisons of requested port to actual port being used
        /// </summary>
        public const string RFHalfDuplexInputPortShadow = "RF Half Duplex Input Port Shadow";
        /// <summary>
        /// Name for data key containing RF Output port that is used for measurment while in half-duplex mode
        /// </summary>
        public const string RFHalfDuplexOutputPort = "RF Half Duplex Output Port";
        /// <summary>
        /// Used when we detect a mismatch etween the requested attenuation level and shadow variable
        /// </summary>
        public const string AttenMismatchCorrections = "Atten Mismatch Corrections";
        /// <summary>
        /// Name for the data key used to represent the Save/Recall Shortcuts present in
        /// the Save/Recall dialog box.
        /// </summary>
        public const string SaveRecallShortcuts = "SaveRecallShortcuts";
        /// <summary>
        /// Name for data key containing the value string for the image theme.
        /// </summary>
        public const string ScreenImageTheme = "ScreenImageTheme";
        /// <summary>
        /// Name for data key containing the dac value of the second LO.
        /// </summary>
        public const string SecondLODac = "SecondLODac";
        /// <summary>
        /// Name for data key containing name of selected cset.
        /// </summary>
        public const string SelectedCset = "Selected Cset";
        /// <summary>
        /// Name for data key containing service visible align mode (diagnostic)
        /// </summary>
        public const string ServiceVisibleAlign = "Visible Align Mode";
        /// <summary>
        /// Name for data key containing current system selected.
        /// </summary>
        public const string SelectSystem = "Select System";
        /// <summary>
        /// Name for data key containing results of self test for the selected system.
        /// </summary>
        public const string SelectSystemSelfTestRets = "Select System SelfTest Results";
        /// <summary>
        /// Name for data key containing whether to show AC DC warning message
        /// </summary>
        public const string ShowAcDcWarning = "Show AC DC Warning";
        /// <summary>
        /// Name for data key containing current system selected.
        /// This key indicates the number of the .NET Instrument Configuration that is displayed on the screen.
        /// Not to be confused with the SelectSystem key, which is used to keep track of which plug-in to use.
        /// </summary>
        public const string ShowSystem = "Show System";
        /// <summary>
        /// Name for data key containing current hardware selected (e.g. Digitizer).
        /// </summary>
        public const string ShowHardware = "Show Hardware";
        /// <summary>
        /// Name for data key containing whether to store alignments in state files.
        /// </summary>
        public const string SnapshotAlignments = "SnapshotAlignments";
        /// <summary>
        /// Name for data key to store state register names and their states.
        /// </summary>
        public const string StateRegisterNames = "StateRegisterNames";
        /// <summary>
        /// Name for data key containing the state of the system annotations.
        /// </summary>
        public const string SystemAnnotations = "SystemAnnotations";
        /// <summary>
        /// Name for data key containing the value for system priority.
        /// </summary>
        public const string SystemPriority = "System Priority";
        /// <summary>
        /// Name for the system data key that contains the enumeration which will allow the user to set 
        /// the display mode to either dark mode or bright mode.
        /// </summary>
        public const string Themes = "Themes";
        /// <summary>
        /// Name for data key containg timebase DAC
        /// </summary>
        public const string TimebaseDACMode = "Timebase DAC";
        /// <summary>
        /// Name for data key containing the user's timebase DAC value selection
        /// </summary>
        public const string TimebaseUserVal = "Timebase User Selected Value";
        /// <summary>
        /// Name for data key containing the current timebase value
        /// </summary>
        public const string TimebaseCalibratedVal = "Timebase Calibrated Value";
        /// <summary>
        /// Name for data key containing the current timebase temperature.
        /// </summary>
        public const string TimeBaseCalTempVal = "Timebase Calibrated Temp Value";
        /// <summary>
        /// Name for system data key containing trace recall mode.
        /// </summary>
        public const string TraceRecall = "TraceRecall";
        /// <summary>
        /// Name for system data key containing type of data to save in trace saves.
        /// </summary>
        public const string TraceSave = "TraceSave";
        /// <summary>
        /// Name for system data key to store trace register names and their data.
        /// </summary>
        public const string TraceRegisterNames = "TraceRegisterNames";
        /// <summary>
        /// Name for data key containing status (0 or 1) of Trigger1 Output
        /// </summary>
        public const string Trig1Out = "Trig1Out";
        /// <summary>
        /// Name for data key containing status (0 or 1) of Trigger2 Output
        /// </summary>
        public const string Trig2Out = "Trig2Out";
        /// <summary>
        /// Name for data key containing status (+/-) of Trigger1 Output
        /// </summary>
        public const string Trig1OutPolarity = "Trig1OutPolarity";
        /// <summary>
        /// Name for data key containing status (+/-) of Trigger2 Output
        /// </summary>
        public const string Trig2OutPolarity = "Trig2OutPolarity";
        /// <summary>
        /// Name for data key containing status (0 or 1) of Trigger3 Output
        /// </summary>
        public const string Trig3Out = "Trig3Out";
        /// <summary>
        /// Name for data key containing status (0 or 1) of Trigger4 Output
        /// </summary>
        public const string Trig4Out = "Trig4Out";
        /// <summary>
        /// Name for data key containing status (+/-) of Trigger3 Output
        /// </summary>
        public const string Trig3OutPolarity = "Trig3OutPolarity";
        /// <summary>
        /// Name for data key containing status (+/-) of Trigger4 Output
        /// </summary>
        public const string Trig4OutPolarity = "Trig4OutPolarity";
        /// <summary>
        /// Name for data key containing trigger out state for PXI connector while analyzer on
        /// </summary>
        public const string PxiAnaTrigOut = "Pxi Analyzer Trigger Out";
        /// <summary>
        /// Name for data key containing trigger out state for PXI connector while source on
        /// </summary>
        public const string PxiSrcTrigOut = "Pxi Source Trigger Out";
        /// <summary>
        /// Name for data data key containing polarity of PxiAnaTrigOut
        /// </summary>
        public const string PxiAnaTrigOutPolarity = "Pxi Analyzer Trigger Out Polarity";
        /// <summary>
        /// Name for data data key containing polarity of PxiSrcTrigOut
        /// </summary>
        public const string PxiSrcTrigOutPolarity = "Pxi Source Trigger Out Polarity";
        /// <summary>
        /// Name for data data key containing trigger out line of PxiAnaTrigOut 
        /// </summary>
        public const string PxiAnaTrigOutLine = "Pxi Analyzer Trigger Out Line";
        /// <summary>
        /// Name for data data key containing trigger out line of PxiSrcTrigOut  
        /// </summary>
        public const string PxiSrcTrigOutLine = "Pxi Source Trigger Out Line";
        /// <summary>
        /// Name for data key containing the value string for the USB persistors enable state.
        /// </summary>
        public const string UsbWriteProtect = "USB Write Protect";
        /// <summary>
        /// Name for data key containing whether wideband filtering is active or not
        /// </summary>
        public const string WidebandFilterControl = "Wideband Filter Control";
        /// <summary>
        /// Name for data key containing current setting for memory release at Bebop startup.
        /// </summary>
        public const string BebopMemReleaseType = "BebopMemReleaseType";
        /// <summary>
        /// Name for data key containing the state of serial com port for DTM
        /// </summary> 
        public const string DtmSerialComPortState = "DtmSerialComPortState";
        /// <summary>
        /// Name for data key containing the COM port number for DTM serial com port
        /// </summary>
        public const string DtmSerialComPortNum = "DtmSerialComPortNum";
        /// <summary>
        /// Name for data key containing the baud rate for DTM serial com port
        /// </summary>
        public const string DtmSerialComPortBaudRate = "DtmSerialComPortBaudRate";
        /// <summary>
        /// Name for data key containing the current DTM control type
        /// </summary>
        public const string DtmBtDutControlType = "DtmBtDutControlType";
        /// <summary>
        /// Name for data key containing the current DTM frequency
        /// </summary>
        public const string DtmBtDutChanNum = "DtmBtDutChanNum";
        /// <summary>
        /// Name for data key containing the current DTM packet payload
        /// </summary>
        public const string DtmBtDutPayload = "DtmBtDutPayload";
        /// <summary>
        /// Name for data key containing the current DTM Tx test state
        /// </summary>
        public const string DtmBtDutTxTestState = "DtmBtDutTxTestState";
        /// <summary>
        /// Name for data key containing the current DTM Rx test state
        /// </summary>
        public const string DtmBtDutRxTestState = "DtmBtDutRxTestState";
        /// <summary>
        /// Name for data key containing the current DTM received packet number(for Rx test)
        /// </summary>
        public const string DtmBtDutRcvPcktNum = "DtmBtDutRcvPcktNum";
        /// <summary>
        /// Name for data key containing the current DTM DUT's Response
        /// </summary>
        public const string DtmBtDutResponse = "DtmBtDutResponse";
        /// <summary>
        /// Name for data key containing the current DTM custom command
        /// </summary>
        public const string DtmBtDutCustomCommand = "DtmBtDutCustomCommand";
        /// <summary>
        /// Name for data key containing state of EMI preselector.
        /// </summary>
        public const string EMIPreselectorState = "EMIPreselectorState";
        /// <summary>
        /// Name for data key containing the internal alias value for EMI band preset for RF Preselector.
        /// </summary>
        public const string FilterBand = "FilterBand";
        /// <summary>
        /// Name for data key containing the internal alias value for EMI conducted band preset for RF Preselector.
        /// </summary>
        public const string ConductedBand = "ConductedBand";
        /// <summary>
        /// Name for data key containing the internal alias value for EMI radiated band preset for RF Preselector.
        /// </summary>
        public const string RadiatedBand = "RadiatedBand";
        /// <summary>
        /// Name for data key containing the internal alias value for EMI band preset for RF Preselector.
        /// </summary>
        public const string ThroughBand = "ThroughBand";
        /// <summary>
        /// Name for data key containing the tuned frequency current value for RF Preselector.
        /// </summary>
        public const string RFPreselTunedFrequency = "RF Presel TunedFrequency";
        /// <summary>
        /// Name for data key containing alert state of the RF Preselector.
        /// </summary>
        public const string RFPreselAlertState = "Rf Presel Alert State";
        /// <summary>
        /// Name for data key containing scheduler state of the RF Preselector.
        /// </summary>
        public const string RFPreselSchedulerState = "Rf Presel Scheduler State";
        /// <summary>
        /// Name for data key containing the set value of the rf presel calibrator state.
        /// </summary>
        public const string RFPreselCalibrator = "Rf Presel Calibrator";
        /// <summary>
        /// Name for data key containing the current DDS frequency of the RF Preselector.
        /// </summary>
        public const string RFPreselDDSFrequency = "RF Presel DDS Frequency";
        /// <summary>
        /// Simulated Tuning Band for RF Presel
        /// </summary>
        public const string RFPreselTuningBand = "Rf Presel Tuning Band";
        /// <summary>
        /// Characterize for RF Presel
        /// </summary>
        public const string RFPreselFilterCharacter = "Filter Characterize";
        /// <summary>
        /// Name for data key containing the status of the RF Preselector's band lock.
        /// </summary>
        public const string RFPreselBandLock = "RF Presel Band Lock";
        /// <summary>
        /// Name for data key containing the alignment task for RF Preselector.
        /// </summary>
        public const string RFPreselAlignTask = "RF Presel Align Task";
        /// <summary>
        /// Name for data key containing the time calibration for RF Preselector.
        /// </summary>
        public const string RFPreselAlignTime = "RF Presel Align Time";
        /// <summary>
        /// Name for data key containing the date calibration for RF Preselector.
        /// </summary>
        public const string RFPreselAlignDate = "RF Presel Align Date";
        /// <summary>
        /// Name for data key containing the number of week for alignment of RF Preselector.
        /// </summary>
        public const string RFPreselNumOfWeek = "RF Presel Number Of Week";
        /// <summary>
        /// Name for data key containing the day selection for alignment of RF Preselector.
        /// </summary>
        public const string RFPreselDaySelection = "RF Presel Day Selection";
        /// <summary>
        /// Name for data key containing the recurrence for scheduled alignment of RF Preselector.
        /// </summary>
        public const string RFPreselAlignRecurrence = "RF Presel Alignment Recurrence";
        /// <summary>
        /// Name for data key containing the last scheduled align date execution.
        /// </summary>
        public const string RFPreselLastScheduleAlignExecDate = "RF Presel Last Scheduled Align Executed Date";
        /// <summary>
        /// Name for data key containing the last scheduled execution time of RF Preselector alignment.
        /// </summary>
        public const string RFPreselLastScheduleAlignExecTime = "RF Presel Last Scheduled Align Executed Time";
        /// <summary>
        /// Name for data key containing the next scheduled align date execution.
        /// </summary>
        public const string RFPreselNextScheduleAlignExecDate = "RF Presel Next Scheduled Align Executed Date";
        /// <summary>
        /// Name for data key containing the next scheduled execution time of RF Preselector alignment.
        /// </summary>
        public const string RFPreselNextScheduleAlignExecTime = "RF Presel Next Scheduled Align Executed Time";
        /// <summary>
        /// This is the name of the key for the ImageShift Mixing lock state
        /// </summary>
        public const string ImageShiftMixingLock = "ImageShiftMixingLock";
        /// <summary>
        /// This is the name of the key for determining whether the SNS attached message has been shown
        /// </summary>
        public const string IsSNSChanged = "IsSNSChanged";
        /// <summary>
        /// This is the name of the key for the SNS attached state
        /// </summary>
        public const string SNSAttached = "SNS Attached";
        /// <summary>
        /// Name for data key containing whether a hardware External Mixer is connected
        /// </summary>
        public const string ExternalMixerConnected = "External Mixer Connected";
        /// <summary>
        /// Name for data key containing whether a External Mixer is ready
        /// </summary>
        public const string ExternalMixerReady = "External Mixer Ready";
        /// <summary>
        /// Name for data key containing whether a USB Preamp is Connected
        /// </summary>
        public const string ExternalUsbPreampConnected = "External Usb Preamp Connected";
        /// <summary>
        /// Name for data key containing model name of External DIF device
        /// </summary>
        public const string ExternalDifModel = "ExternalDifModel";
        /// <summary>
        /// Name for data key containing serial number of External DIF device
        /// </summary>
        public const string ExternalDifSerial = "ExternalDifSerial";
        /// <summary>
        /// Name for data key containing whether an External DIF is connected
        /// </summary>
        public const string ExternalDifConnected = "ExternalDifConnected";
        /// <summary>
        /// Name for data key containing whether an External DIF is available
        /// </summary>
        public const string ExternalDifAvailable = "ExternalDifAvailable";
        /// <summary>
        /// Name for data key containing whether an External DIF is ready
        /// </summary>
        public const string ExternalDifReady = "ExternalDifReady";
        /// <summary>
        /// Name for data key containing whether an External DIF is selected
        /// </summary>
        public const string ExternalDifSelected = "ExternalDifSelected";
        /// <summary>
        /// Name for data key containing whether a Usb Extended DIF is connected
        /// </summary>
        public const string UsbExternalDifConnected = "UsbExternalDifConnected";
        /// <summary>
        /// Name for data key containing whether a Usb External DIF is ready
        /// </summary>
        public const string UsbExternalDifReady = "UsbExternalDifReady";
        /// <summary>
        /// Name for data key containing whether a Lan Extended DIF is connected
        /// </summary>
        public const string LanExternalDifConnected = "LanExternalDifConnected";
        /// <summary>
        /// Name for data key containing whether a Lan External DIF is ready
        /// </summary>
        public const string LanExternalDifReady = "LanExternalDifReady";
        /// <summary>
        /// Name for data key containing enum indicating which mixer alignment
        /// algorithm to use when mixing with an extended range DIF.
        /// </summary>
        public const string ExtDifAlignmentAlgorithm = "ExtDifAlignmentAlgorithm";
        /// <summary>
        /// Name for data key containing the value for Simulate Oscilloscope Connection(This option is present only in CCL UI).
        /// </summary>
        public const string SimulateOscConnection = "SimulateOscConnection";
        /// <summary>
        /// Name for data key containing switch to use SA Range Settings command or not.
        /// </summary>
        public const string SAUseRangeSettings = "SA Use Range Settings";
        /// <summary>
        /// Name for data key containing center frequency of set range.
        /// </summary>
        public const string SARangeCentFreq = "SA Range Cent Freq";
        /// <summary>
        /// Name for data key containing span of set range.
        /// </summary>
        public const string SARangeSpan = "SA Range Span";
        /// <summary>
        /// Name for data key containing rbw of set range.
        /// </summary>
        public const string SARangeRBW = "SA Range RBW";
        /// <summary>
        /// Name for data key containing sweep point of set range.
        /// </summary>
        public const string SARangeSweepPoint = "SA Range Sweep Point";
        /// <summary>
        /// Name for data key containing sweep time of set range.
        /// </summary>
        public const string SARangeSweepTime = "SA Range Sweep Time";
        /// <summary>
        /// Name for data key containing atten of set range.
        /// </summary>
        public const string SARangeAtten = "SA Range Atten";
        /// <summary>
        /// Name for data key containing preamp band of set range.
        /// </summary>
        public const string SARangePreampBand = "SA Range Preamp Band";
        /// <summary>
        /// Name for data key containing state(On/Off) of Preamp band of set range.
        /// </summary>
        public const string SARangePreampState = "SA Range Preamp State";
        /// <summary>
        /// Name for data key containing EMCStandard of set range.
        /// </summary>
        public const string SARangeEMCStandard = "SA Range EMC Standard";
        /// <summary>
        /// Name for data key containing Ref Level of set range.
        /// </summary>
        public const string SARangeRefLevel = "SA Range Ref Level";
        /// <summary>
        /// Name for data key containing selected tracking source address
        /// </summary>
        public const string SourceAddress = "SourceAddress";
        /// <summary>
        /// Name for the data key containing h source scpi string 
        /// </summary>
        public const string SourceAddressSCPI = "SourceAddressSCPI";
        /// <summary>
        /// Name for the data key containing h source scpi string 
        /// </summary>
        public const string SourceLanAddressSCPI = "SourceLanAddressSCPI";
        /// <summary>
        /// Name for data key containing address for source from list
        /// </summary>
        public const string SourceListAddress = "SourceListAddress";
        /// <summary>
        /// Name for data key containing manufacturer for source from list
        /// </summary>
        public const string SourceListManufacturer = "SourceListManufacturer";
        /// <summary>
        /// Name for data key containing model for source from list
        /// </summary>
        public const string SourceListModel = "SourceListModel";
        /// <summary>
        /// Name for data key containing serial number for source from list
        /// </summary>
        public const string SourceListSerialNumber = "SourceListSerialNumber";
        /// <summary>
        /// Name for data key containing type for source from list
        /// </summary>
        public const string SourceListType = "SourceListType";
        /// <summary>
        /// Name for data key containing state of verify screen for source from list
        /// </summary>
        public const string SourceListVerifyState = "SourceListVerifyState";
        /// <summary>
        /// Name for data key containing amplitude unit of tracking sources
        /// </summary>
        public const string SourceAmplitudeUnit = "SourceAmplitudeUnit";
        /// <summary>
        /// Name for data key containing amplitude of tracking sources
        /// </summary>
        public const string SourceAmplitude = "SourceAmplitude";
        /// <summary>
        /// Name for data key containing state of tracking sources
        /// </summary>
        public const string SourceState = "SourceState";
        /// <summary>
        /// Name for system data containing the current power settings of the external source.
        /// </summary>
        public const string SourcePowerRange = "SourcePowerRange";
        /// <summary>
        /// Name for data key containing power sweep state of tracking sources
        /// </summary>
        public const string SourcePowerSweepState = "SourcePowerSweepState";
        /// <summary>
        /// Name for system data containing the current power sweep state alias per source
        /// </summary>
        public const string SourcePowerSweepStateAlias = "SourcePowerSweepStateAlias";
        /// <summary>
        /// Name for data key containing amplitude offset of tracking sources
        /// </summary>
        public const string SourceAmplitudeOffset = "SourceAmplitudeOffset";
        /// <summary>
        /// Name for data key containing amplitude step of tracking sources
        /// </summary>
        public const string SourceAmplitudeStep = "SourceAmplitudeStep";
        /// <summary>
        /// Name for data key containing amplitude step size of tracking sources
        /// </summary>
        public const string SourceAmplitudeStepAuto = "SourceAmplitudeStepAuto";
        /// <summary>
        /// Name for data key containing frequency multiply numerator of tracking sources
        /// </summary>
        public const string SourceFreqMultiNumerator = "SourceFreqMultiNumerator";
        /// <summary>
        /// Name for data key containing frequency multiply denominator of tracking sources
        /// </summary>
        public const string SourceFreqMultiDenominator = "SourceFreqMultiDenominator";
        /// <summary>
        /// Name for data key containing frequency offset of tracking sources
        /// </summary>
        public const string SourceFreqOffset = "SourceFreqOffset";
        /// <summary>
        /// Name for data key containing frequency offset state of tracking sources
        /// </summary>
        public const string SourceFreqOffsetState = "SourceFreqOffsetState";
        /// <summary>
        /// Name for data key containing trigger type of tracking sources
        /// </summary>
        public const string SourceTriggerType = "SourceTriggerType";
        /// <summary>
        /// Name for data key containing reverse sweep state of tracking sources
        /// </summary>
        public const string SourceSweepReverseState = "SourceSweepReverseState";
        /// <summary>
        /// Name for data key containing source state restore for recall
        /// </summary>
        public const string SourceStateRestore = "SourceStateRestore";
        /// <summary>
        /// Name for data key containing source power mode
        /// </summary>
        public const string SourcePowerMode = "SourcePowerMode";
        /// <summary>
        /// Name for data key containing the start frequency of point tracking sweep range.
        /// </summary>
        public const string SourceStartFrequency = "SourceStartFrequency";
        /// <summary>
        /// Name for data key containing the stop frequency of point tracking sweep range.
        /// </summary>
        public const string SourceStopFrequency = "SourceStopFrequency";
        /// <summary>
        /// Name for data key containing the start rf power of point tracking sweep range.
        /// </summary>
        public const string SourceStartAmplitude = "SourceStartAmplitude";
        /// <summary>
        /// Name for data key containing the stop rf power of point tracking sweep range.
        /// </summary>
        public const string SourceStopAmplitude = "SourceStopAmplitude";
        /// <summary>
        /// Name for data key containing the rf output state of tracking generator.
        /// </summary>
        public const string SourceOutputOn = "SourceOutputOn";
        /// <summary>
        /// Apply Open Short Calc
        /// </summary>
        public const string SourceOpenShortCalcView = "SourceOpenShortCalcView";
        /// <summary>
        /// Name for data key containing source restart state
        /// </summary>
        public const string SourceRestart = "SourceRestart";
        /// <summary>
        /// Name for data key containing manufacture of selected external source.
        /// </summary>
        public const string SourceManufacture = "SrcSlctManufacture";
        /// <summary>
        /// Name for data key containing model of selected external source.
        /// </summary>
        public const string SourceModel = "SrcSlctModel";
        /// <summary>
        /// Name for data key containing serial number of selected external source.
        /// </summary>
        public const string SourceSerialNumber = "SrcSlctSerialNumber";
        /// <summary>
        /// Name for data key containing type of selected external source.
        /// </summary>
        public const string SourceType = "SourceSlctType";
        /// <summary>
        /// Name for data key containing minimum frequency of theselected  tracking
        /// </summary>
        public const string SourceMinFrequency = "SourceMinFrequency";
        /// <summary>
        /// Name for data key containing maximum frequency of the selected tracking 
        /// </summary>
        public const string SourceMaxFrequency = "SourceMaxFrequency";
        /// <summary>
        /// Name for data key containing frequency resolution of the selected tracking source
        /// </summary>
        public const string SourceFrequencyResolution = "SourceFrequencyResolution";
        /// <summary>
        /// Name for data key containing minimum RF power of the selected tracking source
        /// </summary>
        public const string SourceMinAmplitude = "SourceMinAmplitude";
        /// <summary>
        /// Name for data key containing maximum RF power of the selected tracking source
        /// </summary>
        public const string SourceMaxAmplitude = "SourceMaxAmplitude";
        /// <summary>
        /// Name for data key containing RF power resolution of the selected tracking source
        /// </summary>
        public const string SourceAmplitudeResolution = "SourceAmplitudeResolution";
        /// <summary>
        /// Name for data key containing max point of the selected tracking source
        /// </summary>
        public const string SourceMaxPoint = "SourceMaxPoint";
        /// <summary>
        /// Name for data key containing step sweep capable of the selected tracking source
        /// </summary>
        public const string SourceStepSweepCapable = "SourceStepSweepCapable";
        /// <summary>
        /// Name for data key containing reverse sweep capable of the selected tracking source
        /// </summary>
        public const string SourceReverseSweepCapable = "SourceReverseSweepCapable";
        /// <summary>
        /// Name for data key containing bus trigger capable of the selected tracking source
        /// </summary>
        public const string SourceBusTriggerCapable = "SourceBusTriggerCapable";
        /// <summary>
        /// Name for data key containing external trigger capable of the selected tracking source
        /// </summary>
        public const string SourceExtTriggerCapable = "SourceExtTriggerCapable";
        /// <summary>
        /// Name for data key containing view state of source selection
        /// </summary>
        public const string SourceSelectViewState = "SelectSourceViewState";
        /// <summary>
        /// Name for data key containing state of whether the external source is used for tracking.
        /// </summary>
        public const string SourceTrackingEnabled = "SourceTrackingEnabled";
        /// <summary>
        /// Name for data key containing state of tracking on label or not on annotation bar
        /// </summary>
        public const string SourceShowTrackOnBar = "SourceShowTrackOnBar";
        /// <summary>
        /// Name for data key containing state of rf output state on label or not on annotation bar
        /// </summary>
        public const string SourceShowRfOnBar = "SourceShowRfOnBar";
        /// <summary>
        /// Name for data key containing selected tracking source lan address
        /// </summary>
        public const string SourceLanAddress = "SourceLanAddress";
        /// <summary>
        /// Name for data key containing selected tracking source gpib address
        /// </summary>
        public const string SourceGpibAddress = "SourceGpibAddress";
        /// <summary>
        /// Name for data key containing last position in source list 
        /// </summary>
        public const string SourceOrder = "SourceOrder";
        /// <summary>
        /// Name for the data key containing the number of sources
        /// </summary>
        public const string SourceCount = "SourceCount";
        /// <summary>
        /// Name for data key containing currently selected item
        /// </summary>
        public const string SourceSelected = "SourceOrderSelected";
        /// <summary>
        /// Name for data key containing the update flag of source list
        /// </summary>
        public const string SourceListUpdate = "SourceListUpdate";
        /// <summary>
        /// Name for the data key containing the state of the adding of compensation currently in progress
        /// </summary>
        public const string SourceVerifyInProgress = "SourceVerifyInProgress";
        /// <summary>
        /// Name for the data key containing whether EMI CIT AC ESA-E ANT tracking generator state of the joint temperature-dependent gain and tilt are enabled/disabled.
        /// </summary>
        public const string TGTemperatureGainAndTilt = "TGTemperatureGainAndTilt";
        /// <summary>
        /// Name for data key containing selected source tracking mode in old way (before M9383A/M9384B are included)
        /// </summary>
        public const string SourceModeOld = "SourceModeOld";
        /// <summary>
        /// Name for data key containing selected source rf output in old way (before M9383A/M9384B are included)
        /// </summary>
        public const string SourceRfOuputOld = "SourceRfOuputOld";
        /// <summary>
        /// Name for data key containing maximum frequency of the selected source for tracking control function
        /// </summary>
        public const string SourceControlMaxFrequency = "SourceControlMaxFrequency";
        /// <summary>
        /// Name for data key containing minimum frequency of the selected source for tracking control function
        /// </summary>
        public const string SourceControlMinFrequency = "SourceControlMinFrequency";
        /// <summary>
        /// Name for data key containing message to display for source clip
        /// </summary>
        public const string SourceClipMessage = "SourceClipMessage";
        /// <summary>
        /// Name for data key containing whether a multiport switch system is available
        /// </summary>
        public const string MultiportAdapterAvailable = "Multiport Adapter Available";
        /// <summary>
        /// Name for data key containing whether a multiport switch system is connected
        /// </summary>
        public const string MultiportAdapterConnected = "Multiport Adapter Connected";
        /// <summary>
        /// Name for data key containing whether multiport switch system is ready
        /// </summary>
        public const string MultiportAdapterReady = "Multiport Adapter Ready";
        /// <summary>
        /// Name for data key containing whether multiport switch system is used
        /// </summary>
        public const string MultiportAdapterUsed = "Multiport Adapter Used";
        /// <summary>
        /// Name for the data key containing the MPA connector used for RF input
        /// </summary>
        public const string MultiportAdapterInputPort = "Multiport Adapter Input Port";
        /// <summary>
        /// Name for the data key containing the MPA connector used for RF output
        /// </summary>
        public const string MultiportAdapterOutputPort = "Multiport Adapter Output Port";
        /// <summary>
        /// Name for the data key containing the MPA connector used for external preamp
        /// </summary>
        public const string MultiportAdapterPreamp = "Multiport Adapter Preamp";
        /// <summary>
        /// Name for the data key containing the MPA connector used for GPS signal out
        /// </summary>
        public const string MultiportAdapterGPSOut = "Multiport Adapter GPS Out";
        /// <summary>
        /// Name for the data key containing the mode currently in use by the MPA switch
        /// </summary>
        public const string MultiportAdapterDuplexMode = "Multiport Adapter Duplex Mode";
        /// <summary>
        /// Name for the data key containing the type of TDD mode currently in use by the MPA switch
        /// </summary>
        public const string MultiportAdapterDuplexTddType = "Multiport Adapter Duplex Tdd Type";
        /// <summary>
        /// Name for the data key containing whether full duplex mode is allowed for RFIO0
        /// </summary>
        public const string MultiportAdapterOutputPortRFIO0 = "Multiport Adapter Output Port RFIO0";
        /// <summary>
        /// Name for the data key containing whether full duplex mode is allowed for RFIO1
        /// </summary>
        public const string MultiportAdapterOutputPortRFIO1 = "Multiport Adapter Output Port RFIO1";
        /// <summary>
        /// Name for the data key containing whether full duplex mode is allowed for RFIO2
        /// </summary>
        public const string MultiportAdapterOutputPortRFIO2 = "Multiport Adapter Output Port RFIO2";
        /// <summary>
        /// Name for the data key containing whether full duplex mode is allowed for RFIO3
        /// </summary>
        public const string MultiportAdapterOutputPortRFIO3 = "Multiport Adapter Output Port RFIO3";
        /// <summary>
        /// Name for the data key containing whether full duplex mode is allowed for RFIO4
        /// </summary>
        public const string MultiportAdapterOutputPortRFIO4 = "Multiport Adapter Output Port RFIO4";
        /// <summary>
        /// Name for the data key containing whether full duplex mode is allowed for RFIO5
        /// </summary>
        public const string MultiportAdapterOutputPortRFIO5 = "Multiport Adapter Output Port RFIO5";
        /// <summary>
        /// Name for the data key containing whether full duplex mode is allowed for RFIO6
        /// </summary>
        public const string MultiportAdapterOutputPortRFIO6 = "Multiport Adapter Output Port RFIO6";
        /// <summary>
        /// Name for the data key containing whether full duplex mode is allowed for RFIO7
        /// </summary>
        public const string MultiportAdapterOutputPortRFIO7 = "Multiport Adapter Output Port RFIO7";
        /// <summary>
        /// Name of the data key containing the frequency points to be averaged throughout the LISN trace for the current type.
        /// </summary>
        public const string LISNdata0 = "LISN Data 0";
        /// <summary>
        /// Name of the data key containing the frequency points to be averaged throughout the LISN trace for the current type.
        /// </summary>
        public const string LISNdata1 = "LISN Data 1";
        /// <summary>
        /// Name of the data key containing the frequency points to be averaged throughout the LISN trace for the current type.
        /// </summary>
        public const string LISNdata2 = "LISN Data 2";
        /// <summary>
        /// Name of the data key containing the frequency points to be averaged throughout the LISN trace for the current type.
        /// </summary>
        public const string LISNdata3 = "LISN Data 3";
        /// <summary>
        /// Name of the data key containing the frequency points to be averaged throughout the LISN trace for the current type.
        /// </summary>
        public const string LISNdata4 = "LISN Data 4";
        /// <summary>
        /// Name of the data key containing the frequency points to be averaged throughout the LISN trace for the current type.
        /// </summary>
        public const string LISNdata5 = "LISN Data 5";
        /// <summary>
        /// Name of the data key containing the frequency points to be averaged throughout the LISN trace for the current type.
        /// </summary>
        public const string LISNdata6 = "LISN Data 6";
        /// <summary>
        /// Name of the data key containing the frequency points to be averaged throughout the LISN trace for the current type.
        /// </summary>
        public const string LISNdata7 = "LISN Data 7";
        /// <summary>
        /// Name of the data key containing the current LISN type
        /// </summary>
        public const string LISNType = "LISNType";
        /// <summary>
        /// Name Of the data key containing the user port mode
        /// </summary>
        public const string UserPortLine = "UserPortLine";
        /// <summary>
        /// Name Of the data key containing the LISN pearth mode
        /// </summary>
        public const string LISNPEarth = "LISNPEarth";
        /// <summary>
        /// Name of the data key for HPF mode
        /// </summary>
        public const string HighPassFilterMode = "HighPassFilterMode";
        /// <summary>
        /// Name of the data key containing IOB custom output settings
        /// </summary>
        public const string IobCustomOutput = "IobCustomOutput";
        /// <summary>
        /// Name of the data key indicating whether IOB hardware needs only a one-time setup (e.g. after PON)
        /// </summary>
        public const string SetupOnly = "SetupOnly";
        /// <summary>
        /// Name of the data key containing state of the Service LO mode.
        /// </summary>
        public const string ServiceLoMode = "ServiceLoMode";
        /// <summary>
        /// Name of the data key containing the requested RF Loopback Path
        /// </summary>
        public const string RFPathLoopbackMode = "RF Path Loopback Mode";
        /// <summary>
        /// Name of the data key containing the shadow variable used for monitoring when the RF Loopback Path is changed
        /// </summary>
        public const string RFPathLoopbackModeShadow = "RF Path Loopback Mode Shadow";
        /// <summary>
        /// Name for data key containing enum indicating which mixer alignment algorithm
        /// which algorithm to use when mixing with an external mixer harmonic.
        /// </summary>
        public const string ExtMixLOAlignmentAlgorithm = "ExtMixLOAlignmentAlgorithm";
        /// <summary>
        /// Name for the state key: Mpa ApplyCorrections
        /// </summary>
        public const string MPAdapterState = "MPAdapterState";
        /// <summary>
        /// Name for the system data key containing the value of IDN string to be returned when using that SCPI command
        /// </summary>
        public const string CustomIdn = "SystemDataKeys.CustomIdn";
        /// <summary>
        /// Name for the system data key to allow the OCX to return the current Manufacturer via SCPI command
        /// </summary>
        public const string CurrentIdnManufacturer = "IdnManufacturer";
        /// <summary>
        /// Name for the system data key to allow the OCX to return the current Model via SCPI command
        /// </summary>
        public const string CurrentIdnModel = "IdnModel";
        /// <summary>
        /// Name for the system data key containing the value of IDN type to be returned when requested like when of and on new connection 
        /// </summary>
        public const string SystemIdnType = "SystemIdnType";
        /// <summary>
        /// Name for the system data key containing a flag defining if we should respond with the actual IDN for the current hardware or our custom string
        /// </summary>
        public const string UseDefaultIdn = "SystemDataKeys.UseDefaultIdn";
        /// <summary>
        /// Name for the system data key containing the latest remote client IP address.
        /// </summary>
        public const string RemoteIPAddress = "RemoteIPAddress";
        /// <summary>
        /// Name for system data key that allows plugins to get the configured telnet socket server port number
        /// </summary>
        public const string InstrumentPort = "InstrumentPort";
        /// <summary>
        /// Name for system data key that allows plugins to get the configured scpi socket (IVI_InterfacedwithSocket)server port number
        /// </summary>
        public const string RemoteScpiSocketPort = "RemoteScpiSocketPort";
        /// <summary>
        /// Name for the the data key containing the toggle for syncing tune and measurement with the external DIF connected
        /// </summary>
        public const string SyncDIF = "SyncDIF";
        /// <summary>
        /// The System Locale this instrument is using or can use (Locale Specific)
        /// </summary>
        public const string Locale = "Locale";
        /// <summary>
        /// System Hints used to override HardwareConfigurationFile values if they have been overridden.
        /// </summary>
        public const string SystemHints = "SystemHints";
        /// <summary>
        /// Used to store whether this instrument is embedded in UsrDisplay or not
        /// </summary>
        public const string IsEmbedded = "IsEmbedded";
        /// <summary>
        /// Name for the system data key that determines if the right hand side menus are displayed docked or not
        /// </summary>
        public const string DisplayMenuPanelPosition = "DisplayMenuPanelPosition";
        /// <summary>
        /// Name for the system data key that determines if the open for a numeric entry setting is auto opened or not
        /// </summary>
        public const string DisplayNumericEntryAutoOpen = "DisplayNumericEntryAutoOpen";
        /// <summary>
        /// Name for the system data key that determines the control sizing used in the menus and navbar
        /// </summary>
        public const string DisplayControlSize = "DisplayControlSize";
        /// <summary>
        /// Name for the system data key that determines the display position of a vertical or horizontal tab on the right side menus
        /// </summary>
        public const string DisplayMenuTabPosition = "DisplayMenuTabPosition";
        /// <summary>
        /// Name for the DisplayStyle state key
        /// </summary>
        public const string DisplayStyle = "DisplayStyle";
        /// <summary>
        /// Name for the DisplayScreenTabPosition state key
        /// </summary>
        public const string DisplayScreenTabPosition = "DisplayScreenTabPosition";
        /// <summary>
        /// Name for the DisplayScreenTabFullScreen state key
        /// </summary>
        public const string DisplayScreenTabFullScreen = "DisplayScreenTabFullScreen";
        /// <summary>
        /// Name for data key containing the state of appliance touch screen setting.
        /// </summary>
        public const string TouchScreen = "TouchScreenState";
        /// <summary>
        /// Name to store instrument lock owner threadId as system data 
        /// </summary>
        public const string InstrumentLockOwnerThreadId = "Instrument Lock Owner Thread ID";
        /// <summary>
        /// Name to store instrument lock nested lock count as system data 
        /// </summary>
        public const string InstrumentLockNestedLockCount = "Instrument Lock Nested Lock Count";
        /// <summary>
        /// Used to store user chosen quick save save path
        /// </summary>
        public const string QuickSavePath = "Quick Save Path";
        /// <summary>
        /// Used to store user chosen quick save file type 
        /// </summary>
        public const string QuickSaveType = "Quick Save Type";
        /// <summary>
        /// Used to store user chosen quick save file number 
        /// </summary>
        public const string QuickSaveNumber = "Quick Save Number";
        /// <summary>
        /// Used to store user chosen prompt message for quick save and recall 
        /// </summary>
        public const string QuickSavePrompt = "Quick Save Prompt";
        /// <summary>
        /// Name for data key containing the scpi server state of telnet 
        /// </summary>
        public const string ScpiTelnet = "ScpiTelnet";
        /// <summary>
        /// Name for data key containing the scpi server state of IVI_InterfacedWithSocket.
        /// </summary>
        public const string ScpiSocket = "ScpiSocket";
        /// <summary>
        /// Name for data key containing the scpi server state of SICL.
        /// </summary>
        public const string SiclServer = "SiclServer";
        /// <summary>
        /// Name for data key containing the scpi server state of HiSLIP.
        /// </summary>
        public const string HiSLIPServer = "HiSLIPServer";
    }
}
