/*
 * Declares a service whose only member is a readable name.
 */
namespace Agilent.SA.InstInterfaces
{
    public interface IInstrumentService
    {
        string Name { get; }
    }
}
