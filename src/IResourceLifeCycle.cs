/*
 * Resource interface exposing a Prepare step and a Release step.
 */
namespace Agilent.SA.InstInterfaces
{
	public interface IResourceLifeCycle
	{
		void Prepare();
		void Release();
    }
}
