using System;
using System.Linq;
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
            IInstrumentServices services = new InstrumentServices();

            services.AddService<IDiagRuntimeData>(diag.Service);
            services.AddKeyValue("InstrumentPort", 5025);

            Assert.Same(diag.Service, InstrumentServiceProvider.GetService<IDiagRuntimeData>());
            Assert.Same(diag.Service, services.SafeGetService<IDiagRuntimeData>());
            Assert.Equal(5025, services.GetKeyValue<int>("InstrumentPort"));

            services.Clear();
            Assert.Null(services.GetService<IDiagRuntimeData>());
        }
    }
}
