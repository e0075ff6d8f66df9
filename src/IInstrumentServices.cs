/*
 * Declares a registry of services found by type and of arbitrary values found by string key.
 */
namespace Agilent.SA.InstInterfaces
{
    public interface IInstrumentServices
    {
        void AddService<T>(T theService);
        T GetService<T>() where T : class;
        T SafeGetService<T>() where T : class;
        void AddKeyValue(string key, object value);
        void RemoveKeyValue(string key);
        T GetKeyValue<T>(string key);
        void Clear();
    }
}
