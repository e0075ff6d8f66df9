/*
 * Declares run, stop, pause and resume controls for a measurement sequencer.
 */
using Keysight.Ccl.Api.UI.Scpi;

namespace Agilent.SA.InstInterfaces
{
    public interface IMultiMeasurementSequencer
    {
        void Run();
        void Stop();
        void Pause();
        void Resume();
    }
}
