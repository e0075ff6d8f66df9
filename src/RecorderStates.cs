using System;

namespace Agilent.SA.InstInterfaces
{
	//
	// Engine state reported with SendBebopInformation
	//
	public enum BebopState
	{
		Created,
		Initiated,
		Initialized,
		GoStarted,
		GoFinished,
	}

	//
	// State reported with SendStateInformation
	//
	public enum StateMachineState
	{
	}

	//
	// Physics state reported with SendPhysicsInformation
	//
	public enum PhysicsState
	{
	}
}
