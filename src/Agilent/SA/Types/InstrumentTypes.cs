using System;

namespace Agilent.SA.Types
{
	//
	// The FPGA images that can be loaded
	//
	public enum FpgaLoadingChoices
	{
	}

	//
	// Result of opening or closing an application
	//
	public enum HResults
	{
	}

	//
	// Kind of data kept on a device
	//
	public enum DeviceDataType
	{
	}

	//
	// How an equalizer response is linked
	//
	public enum EqualizerResponseLinkType
	{
	}

	//
	// How application dependencies are resolved
	//
	public enum DependencyResolveType
	{
	}

	//
	// A page of the help and diagnostics display
	//
	public interface IHelpAndDiagnosticsPage
	{
	}

	//
	// The name shown in the user interface, looked up for the current language
	//
	[AttributeUsage(AttributeTargets.All)]
	public class LocalizeableGuiNameAttribute : Attribute
	{
		public LocalizeableGuiNameAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}
}
