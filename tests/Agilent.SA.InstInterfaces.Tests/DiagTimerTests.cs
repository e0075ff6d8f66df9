/*
 * Checks DiagRuntimeIntervalTimer against a recording IDiagRuntimeData. A created timer marks its
 * start, and Stop sends the elapsed milliseconds under the timer's name and category. The static
 * provider is cleared around each test.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace Agilent.SA.InstInterfaces.Tests
{
    public class DiagTimerTests : IDisposable
    {
        public DiagTimerTests()
        {
            InstrumentServiceProvider.Clear();
        }

        public void Dispose()
        {
            InstrumentServiceProvider.Clear();
        }

        [Fact]
        public void TheTimerSendsAStartMarkerAndTheElapsedTime()
        {
            var diag = new Fake<IDiagRuntimeData>();
            InstrumentServiceProvider.AddService<IDiagRuntimeData>(diag.Service);

            var timer = DiagRuntimeIntervalTimer.CreateDiagTimerIf(true, "Go", DiagRuntimeCategory.Measure, TraceLevel.Info, "span");
            // A 20 ms sleep must report at least 15 ms; the high upper bound only rules out absurd
            // values.
            Thread.Sleep(20);
            timer.Stop();

            // The start marker text is the name followed by " starting ...", passed with the
            // level, category and extra text.
            Assert.Equal(new object[] { TraceLevel.Info, DiagRuntimeCategory.Measure, "Go starting ...", "span" }, diag.CallsTo("AddCodeMarkerIf")[0]);
            object[] elapsed = diag.CallsTo("AddElapsedMs")[0];
            Assert.Equal(new object[] { DiagRuntimeCategory.Measure, "Go", "span" }, elapsed.Take(3));
            Assert.InRange((double)elapsed[3], 15.0, 10000.0);
        }

        [Fact]
        public void WithoutDiagnosticsOrWhenNotAskedNothingIsRecorded()
        {
            // With false, CreateDiagTimerIf returns null, so callers must check for null before
            // calling Stop.
            Assert.Null(DiagRuntimeIntervalTimer.CreateDiagTimerIf(false, "Go", DiagRuntimeCategory.Measure));

            // Built before any diagnostics service exists; registering one afterwards still yields
            // no calls from either Stop overload.
            var timer = new DiagRuntimeIntervalTimer("Go", DiagRuntimeCategory.Measure);
            var diag = new Fake<IDiagRuntimeData>();
            InstrumentServiceProvider.AddService<IDiagRuntimeData>(diag.Service);
            timer.Stop("late");
            timer.Stop(TraceLevel.Warning);

            Assert.Empty(diag.Calls);
        }
    }
}
