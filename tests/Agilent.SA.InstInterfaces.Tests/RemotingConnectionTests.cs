/*
 * Exercises InstCommonServiceHelper and ContainerHelper against instrument host classes served
 * in-process. It covers connecting to the common services, caching the connection until
 * StaticResetHandler.Reset, waiting for readiness, and logging failures through the LogEvent hook.
 * The constructor sets InstrumentPort and routes log events into _logged. Dispose removes the
 * hook, and both reset, so a cached connection never carries over to another test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using InstrumentHost;
using Xunit;

namespace Agilent.SA.InstInterfaces.Tests
{
    /// <summary>
    /// The helpers against the stand-in instrument host's classes, served in-process on this machine.
    /// </summary>
    public class RemotingConnectionTests : IDisposable
    {
        /// <summary>
        /// Message and level of each LogEvent call, used to check what gets logged and how often.
        /// </summary>
        private readonly List<KeyValuePair<string, EventLogEntryType>> _logged = new List<KeyValuePair<string, EventLogEntryType>>();

        public RemotingConnectionTests()
        {
            InstrumentServiceProvider.Clear();
            InstrumentServiceProvider.AddKeyValue("InstrumentPort", 3574);
            StaticResetHandler.Reset();
            InstCommonServiceHelper.LogEvent = (message, type) => _logged.Add(new KeyValuePair<string, EventLogEntryType>(message, type));
        }

        public void Dispose()
        {
            InstCommonServiceHelper.LogEvent = null;
            StaticResetHandler.Reset();
            InstrumentServiceProvider.Clear();
        }

        [Fact]
        public void TheCommonServicesAreConnectedCachedAndDroppedByReset()
        {
            // Read before any host is served, the cached services property is null.
            Assert.Null(InstCommonServiceHelper.InstCommonServices);
            IInstCommonServices services;
            using (Host.ServeCommonServices(0))
            {
                services = InstCommonServiceHelper.InstCommonServices;
                Assert.True(services.WaitForSiclReady(100));
            }
            // After the host stops, the cached proxy is still returned rather than null.
            Assert.Same(services, InstCommonServiceHelper.InstCommonServices);

            // Reset drops the cache, so the next read finds nothing.
            StaticResetHandler.Reset();
            Assert.Null(InstCommonServiceHelper.InstCommonServices);
            using (Host.ServeCommonServices(0))
            {
                Assert.True(InstCommonServiceHelper.WaitForReady(5));
            }
            Assert.Contains(_logged, l => l.Key.Contains(": Connected to 'tcp://localhost:3573/"));
        }

        [Fact]
        public void WaitForReadyWaitsForStartupToComplete()
        {
            // With 1 passed to the host, the wait is expected to take between 0.4 and 9 seconds,
            // so readiness is not immediate.
            using (Host.ServeCommonServices(1))
            {
                var watch = Stopwatch.StartNew();
                Assert.True(InstCommonServiceHelper.WaitForReady(10));
                Assert.InRange(watch.Elapsed.TotalSeconds, 0.4, 9);
            }
            // A successful wait logs nothing.
            Assert.Empty(_logged);
        }

        [Fact]
        public void WithNothingListeningWaitForReadyFailsWithOneConsolidatedMessage()
        {
            // With 0 seconds and nothing listening, the failure is logged once at the given level,
            // with the individual connect failures folded into one message.
            Assert.False(InstCommonServiceHelper.WaitForReady(0, EventLogEntryType.Warning));

            var logged = Assert.Single(_logged);
            Assert.Equal(EventLogEntryType.Warning, logged.Value);
            Assert.Contains("Failed to connect to InstCommonServices within", logged.Key);
            Assert.Contains("entries of: ", logged.Key);
            Assert.Contains("Failed to connect to 'tcp://localhost:3573/" + typeof(IInstCommonServices), logged.Key);
        }

        [Fact]
        public void AConnectionDroppedWhileWaitingFailsTheWaitAndEndsTheBuffering()
        {
            Task<bool> wait;
            using (Host.ServeCommonServices(30))
            {
                // The wait runs on another task while the host is disposed after 1.5 s, well
                // inside the 20 s allowed.
                wait = Task.Run(() => InstCommonServiceHelper.WaitForReady(20));
                Thread.Sleep(1500);
            }
            // The wait fails and logs exactly one consolidated message.
            Assert.False(wait.Result);
            Assert.Contains("Failed to connect to InstCommonServices within", Assert.Single(_logged).Key);

            StaticResetHandler.Reset();
            Assert.Null(InstCommonServiceHelper.InstCommonServices);
            // After Reset, two more entries have reached the log, three in all.
            Assert.Equal(3, _logged.Count);
        }

        [Fact]
        public void TheApplicationContainerAnswersOverTcpAndIpcAndIsNullWhenNothingListens()
        {
            var sa = new ApplicationInfo { Name = "SA", ScpiName = "SA", ScpiLongName = "SANalyzer" };
            using (Host.ServeContainer(3574, new[] { sa }))
            {
                IApplicationContainer tcp = ContainerHelper.Instance.GetApplicationContainer("localhost");
                IApplicationContainer ipc = ContainerHelper.Instance.GetIpcApplicationContainer();

                Assert.Equal("SANalyzer", tcp.GetScpiLongName("SA"));
                Assert.Equal("SANalyzer", ContainerHelper.Instance.GetApplicationContainer().GetScpiLongName("SA"));
                // Lookup by SCPI long name ignores case, so "sanalyzer" finds SA.
                Assert.Equal("SA", ipc.GetApplicationName("sanalyzer"));
                Assert.Equal("SA", ipc.GetApplicationInfo("SA").Name);
            }
            // Once the host is gone, each getter returns null rather than throwing.
            Assert.Null(ContainerHelper.Instance.GetApplicationContainer("localhost"));
            Assert.Null(ContainerHelper.Instance.GetApplicationContainer());
            Assert.Null(ContainerHelper.Instance.GetIpcApplicationContainer());
        }
    }
}
