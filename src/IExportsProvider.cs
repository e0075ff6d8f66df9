/*
 * Abstract lookup of exports by type, optionally by metadata key and component name.
 */
using System.Runtime.Remoting;
namespace Agilent.SA.InstInterfaces
{
	public abstract class IExportsProvider
	{
		public abstract object GetExport<T>(string metadataKey, string componentName);
		public abstract object GetExport<T>();
	}
}
