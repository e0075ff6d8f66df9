/*
 * Connects to the application container over .NET Remoting, by TCP to a named host or by IPC on
 * the local machine, and returns the proxy only if it answers a call. Instance creates the one
 * helper lazily. Its constructor reads the "InstrumentPort" key into the static port field, and
 * both TCP lookups use that port.
 */
using System.Runtime.Remoting;
namespace Agilent.SA.InstInterfaces
{
	public class ContainerHelper
	{
		protected ContainerHelper()
		{
			GetInstrumentPort();
		}
		private void GetInstrumentPort()
		{
			_instrumentPort =
			InstrumentServiceProvider.GetKeyValue<int>("InstrumentPort");
		}
		private static ContainerHelper m_Instance = null;
		public static ContainerHelper Instance
		{
			get
			{
				if (m_Instance == null)
				{
					m_Instance = new ContainerHelper();
				}
				return m_Instance;
			}
		}
		private static int _instrumentPort = 3574;
		public IApplicationContainer GetApplicationContainer()
		{
			return GetApplicationContainer(System.Environment.MachineName);
		}
		public IApplicationContainer GetApplicationContainer(string hostName)
		{
			string url = string.Format("tcp://{0}:{1}/{2}", hostName,
									   _instrumentPort, typeof(IApplicationContainer).ToString());
			return InternalGetApplicationContainer(url);
		}
		public IApplicationContainer GetIpcApplicationContainer()
		{
			string url = string.Format("ipc://{0}/{1}", "xSA",
									   typeof(IApplicationContainer).ToString());
			return InternalGetApplicationContainer(url);
		}
		private IApplicationContainer InternalGetApplicationContainer(string URL)
		{
			// return instance of remote object
			IApplicationContainer container = (IApplicationContainer)
											  RemotingServices.Connect(typeof(IApplicationContainer), URL);
			// Connect only builds a proxy and does not contact the server, so this call forces a
			// round trip. Any exception it raises turns into a null return.
			try
			{
				string str = container.ToString();
			}
			catch
			{
				container = null;
			}
			return container;
		}
	}
}
