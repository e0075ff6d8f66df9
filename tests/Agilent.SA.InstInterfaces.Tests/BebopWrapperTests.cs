/*
 * Drives ManagedBebopInterfaceWrapper over a real ManagedBebopInterface engine. The tests check
 * what the wrapper forwards to the engine and what it reports to the IInstrumentEventNotifier held
 * by the static InstrumentServiceProvider. Each report arrives as one SendBebopInformation call,
 * and the tests read its arguments by position. The constructor clears the provider and registers
 * the notifier before it builds the wrapper. Dispose clears the provider again, so the notifier
 * does not stay registered for the next test class. Whether anything is recorded depends on
 * _recording, which the notifier's IsRecording answer reads on every call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Bebop;
using Keysight.Ccl.Api;
using Xunit;

namespace Agilent.SA.InstInterfaces.Tests
{
    public class BebopWrapperTests : IDisposable
    {
        /// <summary>
        /// Recording proxy for the notifier: each call lands in its Calls list, and Sent filters
        /// that list.
        /// </summary>
        private readonly Fake<IInstrumentEventNotifier> _notifier = new Fake<IInstrumentEventNotifier>();
        private readonly ManagedBebopInterface _engine = new ManagedBebopInterface();
        private readonly ManagedBebopInterfaceWrapper _bebop;
        /// <summary>
        /// Read at each IsRecording call rather than copied, so a test can switch recording off
        /// after construction; it starts true so most tests see every report.
        /// </summary>
        private bool _recording = true;

        public BebopWrapperTests()
        {
            InstrumentServiceProvider.Clear();
            // A property getter reaches the proxy as a get_ method; without this answer the Fake
            // would return false, the bool default.
            _notifier.Answers["get_IsRecording"] = args => _recording;
            InstrumentServiceProvider.AddService<IInstrumentEventNotifier>(_notifier.Service);
            _bebop = new ManagedBebopInterfaceWrapper(_engine);
        }

        public void Dispose()
        {
            InstrumentServiceProvider.Clear();
        }

        // The SendBebopInformation calls: name, info, state and additional info.
        private List<object[]> Sent
        {
            // Each entry is the argument array of one call, in call order, so Sent[0] is the first
            // report sent.
            get { return _notifier.CallsTo("SendBebopInformation"); }
        }

        /// <summary>
        /// Index 1 is the info dictionary; index 3 is the additional-info dictionary, where StartGo
        /// carries the parameters.
        /// </summary>
        private static Dictionary<string, object> Info(object[] sent, int index = 1)
        {
            return (Dictionary<string, object>)sent[index];
        }

        [Fact]
        public void AMeasurementRunIsForwardedToTheEngineAndRecorded()
        {
            // Three floats that StartGo should carry back wrapped as XrayManagedVector<float[]>
            // with the same data.
            var iq = new ManagedVector { Type = "Float", Data = new float[] { 1, 2, 3 }, Length = 3 };
            _bebop.setMediator("sa");
            _bebop.setMeasurement("swept");
            _bebop.setInputData("iq", iq);
            _bebop.setParameterData("span", 1e6);
            Assert.True(_bebop.init());
            // Output set before go is expected in the FinishGo report, here peak = -10.5.
            _bebop.OutputData["peak"] = -10.5;
            Assert.True(_bebop.go());

            // Six calls give five reports in this order: init yields Init, and go yields both
            // StartGo and FinishGo, while setInputData and setParameterData send nothing of their
            // own.
            Assert.Equal(new[] { "BebopHandler:SetMediator", "BebopHandler:SetMeasurement", "BebopHandler:Init", "BebopHandler:StartGo", "BebopHandler:FinishGo" },
                         Sent.Select(s => (string)s[0]));
            Assert.Equal(new[] { BebopState.Created, BebopState.Initiated, BebopState.Initialized, BebopState.GoStarted, BebopState.GoFinished },
                         Sent.Select(s => (BebopState)s[2]).ToArray());
            // The keys differ per report: SetMediator uses "Mediator Name" with a space, but
            // StartGo uses "MediatorName". Parameters appear in Init's info and again in StartGo's
            // additional info.
            Assert.Equal("sa", Info(Sent[0])["Mediator Name"]);
            Assert.Equal("swept", Info(Sent[1])["Facade Name"]);
            Assert.Equal(1e6, Info(Sent[2])["span"]);
            var startGo = Info(Sent[3]);
            Assert.Equal("sa", startGo["MediatorName"]);
            Assert.Equal("swept", startGo["FacadeName"]);
            Assert.Equal(new float[] { 1, 2, 3 }, ((XrayManagedVector<float[]>)startGo["iq"]).Data);
            Assert.Equal(1e6, Info(Sent[3], 3)["span"]);
            Assert.Equal(-10.5, Info(Sent[4])["peak"]);
            // The mediator reaches the engine itself, not just the report, and the measurement can
            // be read back through the wrapper.
            Assert.Equal("sa", _engine.getMediator());
            Assert.Equal("swept", _bebop.getMeasurement());
        }

        [Fact]
        public void EngineVectorsAreRecordedAsXrayVectors()
        {
            // Each engine vector kind is expected to be converted to its Xray counterpart. The
            // element type is kept, and Length, DataStartIndex, Rows, Cols and CodeWordLength are
            // copied.
            _bebop.setParameterData("window", new ManagedVector { Type = "Double", Data = new double[] { 0.5 }, Length = 1, DataStartIndex = 0 });
            _bebop.setParameterData("bits", new ManagedBitVector { Data = new int[] { 1, 0, 1 }, Length = 3, CodeWordLength = 8 });
            _bebop.setParameterData("grid", new Managed2DVector { Type = "Float", Data = new float[6], Length = 6, Rows = 2, Cols = 3, DataStartIndex = 1 });
            // A Pointer vector of vectors becomes an XRayBebopVectorList whose items are converted
            // one by one: an int vector and a double vector holding 8.
            _bebop.setParameterData("combined", new ManagedVector { Type = "Pointer", Length = 2, Data = new[] {
                new ManagedVector { Type = "Int", Data = new int[] { 7 }, Length = 1 },
                new ManagedVector { Type = "Double", Data = new double[] { 8 }, Length = 1 } } });
            // Length is left at 0 here, yet the list is expected to hold its one bit vector.
            _bebop.setParameterData("bitList", new ManagedVector { Type = "Pointer", Data = new[] { new ManagedBitVector { Data = new byte[1], Length = 1 } } });
            // IQ_COMBINED is expected to become a list just as Pointer does, here holding one 2D
            // vector of doubles.
            _bebop.setParameterData("gridList", new ManagedVector { Type = "IQ_COMBINED", Data = new[] { new Managed2DVector { Data = new double[4], Rows = 2, Cols = 2 } } });
            _bebop.setMediator("sa");
            _bebop.setMeasurement("swept");
            _bebop.init();

            // Only the Init report carries the parameter table, so the test picks that one report.
            var info = Info(Sent.Single(s => (string)s[0] == "BebopHandler:Init"));
            var window = (XrayManagedVector<double[]>)info["window"];
            Assert.Equal(new object[] { "Double", 1, 0 }, new object[] { window.Type, window.Length, window.DataStartIndex });
            var bits = (XrayManagedBitVector<int[]>)info["bits"];
            Assert.Equal(new object[] { 3, 8 }, new object[] { bits.Length, bits.CodeWordLength });
            var grid = (XrayManaged2DVector<float[]>)info["grid"];
            Assert.Equal(new object[] { "Float", 6, 2, 3, 1 }, new object[] { grid.Type, grid.Length, grid.Rows, grid.Cols, grid.DataStartIndex });
            var combined = (XRayBebopVectorList)info["combined"];
            Assert.IsType<XrayManagedVector<int[]>>(combined[0]);
            Assert.Equal(new double[] { 8 }, ((XrayManagedVector<double[]>)combined[1]).Data);
            Assert.IsType<XrayManagedBitVector<byte[]>>(((XRayBebopVectorList)info["bitList"]).Single());
            Assert.IsType<XrayManaged2DVector<double[]>>(((XRayBebopVectorList)info["gridList"]).Single());
        }

        [Fact]
        public void LteAdvancedMediatorsAreRecordedPerCarrier()
        {
            // switchCarrierHashtable picks the carrier whose tables the following set calls and
            // OutputData writes fill, giving carrier 0 freq 1e9 and carrier 1 freq 1e9 + 1.
            for (int carrier = 0; carrier < 2; carrier++)
            {
                _bebop.switchCarrierHashtable(carrier);
                _bebop.setParameterData(new Hashtable { { "lteNumCarriers", 2 }, { "freq", 1e9 + carrier } });
                _bebop.setInputData(new Hashtable { { "samples", carrier } });
                _bebop.OutputData["evm"] = 0.1 * carrier;
            }
            // The loop left carrier 1 selected; go runs with carrier 0 selected again.
            _bebop.switchCarrierHashtable(0);
            // With this two-argument mediator, the reports are expected to be keyed by carrier
            // index as a string, "0" and "1", each key holding a nested dictionary, plus
            // NumCarriers taken from lteNumCarriers.
            _bebop.setMediator("lteaDemod", "FDD");
            _bebop.setMeasurement("modAcc");
            Assert.True(_bebop.go());

            object[] startGo = Sent.Single(s => (string)s[0] == "BebopHandler:StartGo");
            // Carrier 1's samples value is 1, and its parameters sit under index 3, matching what
            // the loop wrote.
            Assert.Equal(2, Info(startGo)["NumCarriers"]);
            Assert.Equal(1, ((Dictionary<string, object>)Info(startGo)["1"])["samples"]);
            Assert.Equal(1e9 + 1, ((Dictionary<string, object>)Info(startGo, 3)["1"])["freq"]);
            var finishGo = Info(Sent.Single(s => (string)s[0] == "BebopHandler:FinishGo"));
            Assert.Equal(2, finishGo["NumCarriers"]);
            // The evm of 0.1 * carrier gives 0.0 for carrier 0 and 0.1 for carrier 1.
            Assert.Equal(0.0, ((Dictionary<string, object>)finishGo["0"])["evm"]);
            Assert.Equal(0.1, ((Dictionary<string, object>)finishGo["1"])["evm"]);
        }

        [Fact]
        public void NothingIsSentWhileNotRecording()
        {
            // IsRecording now answers false, so none of the calls below, including the
            // two-argument setMediator, is expected to send a report.
            _recording = false;
            _bebop.setMediator("sa");
            _bebop.setMediator("sa", "TDD");
            _bebop.setMeasurement("swept");
            _bebop.init();
            _bebop.go();

            Assert.Empty(Sent);
        }

        [Fact]
        public void AFailingGoIsReportedAndStillFinishesTheRecording()
        {
            // Both services are registered so the wrapper has somewhere to post the error and the
            // code marker; their Fakes record the calls.
            var messages = new Fake<IMessageService>();
            var diag = new Fake<IDiagRuntimeData>();
            InstrumentServiceProvider.AddService<IMessageService>(messages.Service);
            InstrumentServiceProvider.AddService<IDiagRuntimeData>(diag.Service);
            // A mediator without a measurement makes go fail with an InvalidOperationException,
            // whose message the posted error carries.
            _bebop.setMediator("sa");

            Assert.False(_bebop.go());

            object[] posted = messages.CallsTo("PostErrorMsg").Single();
            Assert.Equal(ScpiStatusNumber.ExecutionError, posted[0]);
            Assert.Contains("needs a mediator and a measurement", (string)posted[1]);
            // Single with a predicate allows other markers; exactly one must start with this
            // failure text.
            object[] marker = diag.CallsTo("AddCodeMarker").Single(m => ((string)m[1]).StartsWith("Failed in _bepop.Go()! InvalidOperationException"));
            Assert.Equal(DiagRuntimeCategory.Measure, marker[0]);
            // Even when go fails, the last report is still FinishGo.
            Assert.Equal("BebopHandler:FinishGo", Sent.Last()[0]);
            // After the failed go, reportError is expected to return 1.
            Assert.Equal(1, _bebop.reportError());
        }

        [Fact]
        public void PerIdAndTableCallsReachTheEngine()
        {
            // Starts non-null so the later miss shows that a failed get writes null into the ref
            // argument.
            object item = "stale";
            _bebop.setInputData("a", 1, true);
            Assert.True(_bebop.getInputData("a", ref item));
            Assert.Equal(1, item);
            Assert.False(_bebop.getParameterData("missing", ref item));
            Assert.Null(item);

            _bebop.setHardbopData("h", 2);
            _bebop.setHardbopData(new Hashtable { { "h2", 3 } });
            Assert.True(_bebop.getHardbopData("h2", ref item));
            Assert.Equal(3, item);
            // Writes go straight to the engine's tables, and the wrapper's getters read them back.
            _engine.HWSetupData["atten"] = 10;
            Assert.True(_bebop.getHWSetupData("atten", ref item));
            _engine.OutputData["o"] = 4;
            Assert.True(_bebop.getOutputData("o", ref item));

            // With false, only the keys already in the table are filled, so h becomes 2. With
            // true, every entry is copied in, as all shows for atten.
            var wanted = new Hashtable { { "h", null } };
            Assert.True(_bebop.getHardbopData(wanted, false));
            Assert.Equal(2, wanted["h"]);
            var all = new Hashtable();
            Assert.True(_bebop.getHWSetupData(all, true));
            Assert.Equal(10, all["atten"]);
            // A table get with a key the engine lacks returns false.
            Assert.False(_bebop.getOutputData(new Hashtable { { "none", null } }, false));
            Assert.True(_bebop.getInputData(all, true));
            Assert.True(_bebop.getParameterData(new Hashtable(), true));
            // In this state initFPU returns true and reportStatus returns 0.
            Assert.True(_bebop.initFPU());
            Assert.Equal(0, _bebop.reportStatus());
        }
    }
}
