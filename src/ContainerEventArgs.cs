using System;
namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// The event arguments for container related events
	/// </summary>
	public class ContainerEventArgs : EventArgs
	{
		/// <summary>
		/// The application the container event refers to.
		/// </summary>
		public IApplicationInfo m_applicationInfo;
		public ContainerEventArgs(IApplicationInfo appInfo)
		{
			m_applicationInfo = appInfo;
		}
	}
}
