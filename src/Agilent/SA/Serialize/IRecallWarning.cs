/*
 * Interface for one recall warning: a SCPI status number plus its message text.
 */
namespace Agilent.SA.Serialize
{
	using Keysight.Ccl.Api;

	public interface IRecallWarning
	{
		ScpiStatusNumber StatusNumber { get; }
		string WarningMessage { get; }
    }
}
