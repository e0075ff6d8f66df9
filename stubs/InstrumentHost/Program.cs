// Stand-in for the instrument's background service and application container, as a console
// program: InstrumentHost.exe [--port N] [--startup-delay N] [--app NAME:SCPI:LONGSCPI]...
// It serves until end of input.
using System;
using System.Collections.Generic;
using Agilent.SA.InstInterfaces;

namespace InstrumentHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 3574;
            int startupDelay = 0;
            var apps = new List<ApplicationInfo>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--startup-delay": startupDelay = int.Parse(args[i + 1]); break;
                    case "--app":
                        string[] names = args[i + 1].Split(':');
                        apps.Add(new ApplicationInfo { Name = names[0], ScpiName = names.Length > 1 ? names[1] : null,
                                                       ScpiLongName = names.Length > 2 ? names[2] : null, Order = apps.Count, ApplicationID = apps.Count + 1 });
                        break;
                    default:
                        Console.Error.WriteLine("usage: InstrumentHost.exe [--port N] [--startup-delay N] [--app NAME:SCPI:LONGSCPI]...");
                        return 2;
                }
            }

            using (Host.ServeCommonServices(startupDelay))
            using (Host.ServeContainer(port, apps))
            {
                Host.Log("serving IInstCommonServices on TCP port {0}, IApplicationContainer on TCP port {1} and IPC port xSA, {2} applications",
                         InstCommonServiceHelper.RemotingPort, port, apps.Count);
                while (Console.In.ReadLine() != null)
                {
                }
            }
            Host.Log("end of input, stopped");
            return 0;
        }
    }
}
