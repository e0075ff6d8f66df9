/*
 * Checks the static InstrumentServiceProvider and its InstrumentServices instance wrapper.
 * Services are keyed by interface type and values by string key, and the first registration wins.
 * An ignored replacement is reported as a code marker to a registered IDiagRuntimeData, or to
 * Trace when none is registered. Each test starts and ends with a cleared provider.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Agilent.SA.InstInterfaces.Tests
{
    public class ServiceRegistryTests : IDisposable
    {
        public ServiceRegistryTests()
        {
            InstrumentServiceProvider.Clear();
        }

        public void Dispose()
        {
            InstrumentServiceProvider.Clear();
        }

        [Fact]
        public void ServicesAndKeyValuesAreRegisteredAndFoundThroughTheInstanceWrapper()
        {
            var diag = new Fake<IDiagRuntimeData>();
            // The instance wrapper writes through to the static provider, so both see the same
            // registration.
            IInstrumentServices services = new InstrumentServices();

            services.AddService<IDiagRuntimeData>(diag.Service);
            services.AddKeyValue("InstrumentPort", 5025);

            Assert.Same(diag.Service, InstrumentServiceProvider.GetService<IDiagRuntimeData>());
            Assert.Same(diag.Service, services.SafeGetService<IDiagRuntimeData>());
            Assert.Equal(5025, services.GetKeyValue<int>("InstrumentPort"));

            // Clearing through the instance empties the static store as well.
            services.Clear();
            Assert.Null(services.GetService<IDiagRuntimeData>());
        }

        [Fact]
        public void FirstRegistrationWinsAndTheIgnoredOneIsReportedToDiagnostics()
        {
            var diag = new Fake<IDiagRuntimeData>();
            InstrumentServiceProvider.AddService<IDiagRuntimeData>(diag.Service);
            // The second service and the second key are ignored. Each produces one
            // Service-category marker on the diagnostics service registered first.
            InstrumentServiceProvider.AddService<IDiagRuntimeData>(new Fake<IDiagRuntimeData>().Service);
            InstrumentServiceProvider.AddKeyValue("key", 1);
            InstrumentServiceProvider.AddKeyValue("key", "two");

            Assert.Same(diag.Service, InstrumentServiceProvider.GetService<IDiagRuntimeData>());
            Assert.Equal(1, InstrumentServiceProvider.GetKeyValue<int>("key"));
            var markers = diag.CallsTo("AddCodeMarker");
            Assert.Equal(2, markers.Count);
            Assert.All(markers, m => Assert.Equal(DiagRuntimeCategory.Service, m[0]));
            Assert.Contains("different object for service IDiagRuntimeData. Ignoring replacement", (string)markers[0][1]);
            Assert.Contains("Key key already exists with type Int32. Ignoring add with type String", (string)markers[1][1]);
        }

        [Fact]
        public void WithoutDiagnosticsTheWarningGoesToTrace()
        {
            // No diagnostics service is registered, so the warning is expected on Trace; the
            // listener is removed in finally so it does not outlive the test.
            var writer = new StringWriter();
            var listener = new TextWriterTraceListener(writer);
            Trace.Listeners.Add(listener);
            try
            {
                InstrumentServiceProvider.AddKeyValue("key", 1);
                InstrumentServiceProvider.AddKeyValue("key", 2);
                // Flushed so the writer holds the text before it is read.
                Trace.Flush();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            Assert.Contains("Key key already exists with type Int32", writer.ToString());
        }

        [Fact]
        public void RemovedServicesAndKeysAreGoneAndAWrongTypedServiceFailsSafeGet()
        {
            InstrumentServiceProvider.AddService<IDiagRuntimeData>(new Fake<IDiagRuntimeData>().Service);
            InstrumentServiceProvider.AddKeyValue("key", 1);
            InstrumentServiceProvider.RemoveService<IDiagRuntimeData>();
            InstrumentServiceProvider.RemoveKeyValue("key");
            Assert.Null(InstrumentServiceProvider.SafeGetService<IDiagRuntimeData>());
            // A removed key reads back as null for object, and SafeGetService of a removed service
            // gives null.
            Assert.Null(InstrumentServiceProvider.GetKeyValue<object>("key"));

            // A host that registers by type can hand in an object of another type.
            typeof(InstrumentServiceProvider).GetMethod("AddService", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { typeof(IDiagRuntimeData), "not a service" });
            // The service registered under IDiagRuntimeData is a string: GetService yields null,
            // while SafeGetService throws InvalidCastException.
            Assert.Null(InstrumentServiceProvider.GetService<IDiagRuntimeData>());
            Assert.Throws<InvalidCastException>(() => InstrumentServiceProvider.SafeGetService<IDiagRuntimeData>());
        }
    }
}
