/*
 * Exposes a host name and an untyped request factory object that callers must cast.
 */
namespace Agilent.SA.InstInterfaces
{
    public interface IPhysicsRequestFactories
    {
        string HostName { get; }
        object SAPhysicsRequestFactory { get; }
    }
}
