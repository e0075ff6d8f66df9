// Stand-in for the instrument's assembly Keysight.SA.Data (parameters, measurements and data
// objects): only the types that src/ uses.
namespace Keysight.SA.Data
{
    public interface IParameter
    {
    }

    public interface IParameter<T>
    {
    }

    public interface IMeasurement
    {
    }

    public interface IDataObject
    {
    }

    public class InstrumentSelectParameter
    {
    }
}
