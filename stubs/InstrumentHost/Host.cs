// Stand-in for the instrument's background service and application container: serves them over
// .NET Remoting on this machine's addresses, where the library's helpers look for them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels.Tcp;
using Agilent.SA.InstInterfaces;

namespace InstrumentHost
{
    public sealed class Host : IDisposable
    {
        private readonly List<IChannel> _channels = new List<IChannel>();
        private readonly MarshalByRefObject _served;

        private Host(MarshalByRefObject served, string uri)
        {
            _served = served;
            RemotingServices.Marshal(served, uri);
        }

        /// <summary>
        /// Serves IInstCommonServices on TCP port InstCommonServiceHelper.RemotingPort.
        /// </summary>
        public static Host ServeCommonServices(int startupDelaySeconds)
        {
            var host = new Host(new InstCommonServices(startupDelaySeconds), typeof(IInstCommonServices).ToString());
            host.Register(TcpOnAllAddresses(InstCommonServiceHelper.RemotingPort));
            return host;
        }

        /// <summary>
        /// Serves IApplicationContainer on the TCP port given and on the IPC port "xSA".
        /// </summary>
        public static Host ServeContainer(int port, IEnumerable<ApplicationInfo> apps)
        {
            var host = new Host(new ApplicationContainer(apps), typeof(IApplicationContainer).ToString());
            host.Register(TcpOnAllAddresses(port));
            host.Register(new IpcChannel("xSA"));
            return host;
        }

        private static IChannel TcpOnAllAddresses(int port)
        {
            var properties = new Hashtable { { "name", "tcp" + port }, { "port", port }, { "machineName", "localhost" } };
            return new TcpChannel(properties, null, null);
        }

        private void Register(IChannel channel)
        {
            ChannelServices.RegisterChannel(channel, false);
            _channels.Add(channel);
        }

        public void Dispose()
        {
            foreach (IChannel channel in _channels) ChannelServices.UnregisterChannel(channel);
            RemotingServices.Disconnect(_served);
        }

        public static void Log(string format, params object[] args)
        {
            Console.WriteLine("InstrumentHost: " + format, args);
        }
    }
}
