/*
 * Tests that StaticResetHandler runs registered reset delegates until they are unregistered. Also
 * tests that StaticResetBase subclasses register on first construction, then reset and unregister
 * on their final dispose. Each test gets a fresh service provider holding a fake diagnostics
 * service, whose recorded AddCodeMarker calls reveal duplicate registrations.
 */
using System;
using System.Linq;
using Xunit;

namespace Agilent.SA.InstInterfaces.Tests
{
    public class StaticResetTests : IDisposable
    {
        private class Cached : StaticResetBase
        {
            /// <summary>
            /// Static, so it persists across tests; the constructor zeroes it before each one.
            /// </summary>
            public static int Resets;

            protected override StaticResetDelegate StaticStateResetMethod
            {
                get { return () => Resets++; }
            }
        }

        private readonly Fake<IDiagRuntimeData> _diag = new Fake<IDiagRuntimeData>();

        public StaticResetTests()
        {
            InstrumentServiceProvider.Clear();
            InstrumentServiceProvider.AddService<IDiagRuntimeData>(_diag.Service);
            Cached.Resets = 0;
        }

        public void Dispose()
        {
            InstrumentServiceProvider.Clear();
        }

        [Fact]
        public void RegisteredResetMethodsRunOnResetUntilUnregistered()
        {
            int resets = 0;
            StaticResetHandler.Register(typeof(StaticResetTests), () => resets++);
            StaticResetHandler.Reset();
            StaticResetHandler.Unregister(typeof(StaticResetTests));
            StaticResetHandler.Reset();

            Assert.Equal(1, resets);
        }

        [Fact]
        public void TheFirstInstanceRegistersAndTheLastDisposeUnregistersAndResets()
        {
            var first = new Cached();
            var second = new Cached();
            Assert.DoesNotContain(_diag.CallsTo("AddCodeMarker"), m => ((string)m[1]).Contains("already registered"));

            first.Dispose();
            // Disposing the same instance twice must not count as the last release while second is
            // alive, so no reset runs yet.
            first.Dispose();
            Assert.Equal(0, Cached.Resets);
            StaticResetHandler.Reset();
            Assert.Equal(1, Cached.Resets);

            // second is the last live instance, so disposing it resets once (count 2) and
            // unregisters, and the following Reset leaves 2.
            second.Dispose();
            Assert.Equal(2, Cached.Resets);
            StaticResetHandler.Reset();
            Assert.Equal(2, Cached.Resets);
        }
    }
}
