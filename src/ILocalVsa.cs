/*
 * Declares control of a locally launched VSA application: launch, resume, background, disconnect
 * and close. Its events report messages, launch, termination, exit requests and moves to
 * background.
 */
using System;

namespace Agilent.SA.InstInterfaces
{
    public interface ILocalVsa
    {
        void Launch();
        void Disconnect();
        void Close();
        event EventHandler<VsaEventArgs<string>> MessageReported;
        event EventHandler Terminated;
        event EventHandler ApplicationLaunched;
        event EventHandler ExitRequested;
        event EventHandler VsaToBackground;
        void Resume();
        bool IsFirstLaunch { get; }
        void Background();
    }
}
