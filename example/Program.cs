// The library's example: waits for the instrument's background service, then asks the
// application container, over TCP and over IPC, about the applications named on the command line.
//   Example.exe [--port N] APPNAME...
using System;
using System.Diagnostics;
using Agilent.SA.InstInterfaces;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Exits with 1 when the common services are not ready or either container proxy is
        /// missing; otherwise it prints one line per name and exits with 0.
        /// </summary>
        public static int Main(string[] args)
        {
            int first = 0;
            int port = 3574;
            // --port counts only as the first two arguments, and the names then start at index 2.
            // For example, "--port 5000 SA" gives port 5000 and the name SA, while a lone "--port"
            // is taken as a name.
            if (args.Length > 1 && args[0] == "--port")
            {
                port = int.Parse(args[1]);
                first = 2;
            }
            InstrumentServiceProvider.AddKeyValue("InstrumentPort", port);
            InstCommonServiceHelper.LogEvent = (message, type) => Console.WriteLine("{0}: {1}", type, message);

            if (!InstCommonServiceHelper.WaitForReady(10))
            {
                Console.WriteLine("The instrument's common services are not ready.");
                return 1;
            }
            Console.WriteLine("Common services ready.");

            IApplicationContainer tcp = ContainerHelper.Instance.GetApplicationContainer();
            IApplicationContainer ipc = ContainerHelper.Instance.GetIpcApplicationContainer();
            // Both proxies are needed, since the long name of each application is asked over TCP
            // and over IPC.
            if (tcp == null || ipc == null)
            {
                Console.WriteLine("The application container can't be reached (TCP: {0}, IPC: {1}).", tcp != null, ipc != null);
                return 1;
            }

            for (int i = first; i < args.Length; i++)
            {
                // The catalog entry comes over TCP only. A null means the name is unknown there,
                // and the loop moves on to the next name.
                IApplicationInfo info = tcp.GetApplicationInfo(args[i]);
                if (info == null)
                {
                    Console.WriteLine("{0}: not in the catalog", args[i]);
                    continue;
                }
                Console.WriteLine("{0}: SCPI {1}, long name {2} (over IPC: {3}), enabled {4}",
                                  info.Name, info.ScpiName, tcp.GetScpiLongName(info.Name), ipc.GetScpiLongName(info.Name), info.Enabled);
            }
            return 0;
        }
    }
}
