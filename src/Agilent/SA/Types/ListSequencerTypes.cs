/*
 * Declares twelve enums for list sequencer and source step settings, none with any members, so
 * code can hold such values only as casts from integers or as the default zero.
 */
using System;

namespace Agilent.SA.Types
{
	//
	// Settings of a list sequencer acquisition or source step
	//
	public enum ListSequencerRadioStandard
	{
	}

	public enum ListSequencerRadioBand
	{
	}

	public enum ListSequencerInstrumentGain
	{
	}

	public enum ListSequencerTriggerInput
	{
	}

	public enum ListSequencerTriggerOutput
	{
	}

	public enum ListSequencerCooperationType
	{
	}

	public enum RadioDevice
	{
	}

	public enum RfInputPort
	{
	}

	public enum MultiportAdapterInputPort
	{
	}

	public enum SourceStepInputTriggerType
	{
	}

	public enum SourceStepDuration
	{
	}

	public enum SourceRadioBandLink
	{
	}
}
