// Stand-in for the instrument's background service: it serves IInstCommonServices and reports
// its startup complete, but starts nothing of the instrument's.
using System;
using Agilent.SA.InstInterfaces;

namespace InstrumentHost
{
    public class InstCommonServices : MarshalByRefObject, IInstCommonServices
    {
        private readonly DateTime _readyAt;
        private bool _showStatus;

        /// <summary>
        /// Startup completes the given seconds after the service is made.
        /// </summary>
        public InstCommonServices(int startupDelaySeconds)
        {
            _readyAt = DateTime.Now.AddSeconds(startupDelaySeconds);
        }

        public bool StartupComplete
        {
            get
            {
                bool complete = DateTime.Now >= _readyAt;
                Host.Log("StartupComplete: {0}", complete);
                return complete;
            }
        }

        public bool ShowStatus
        {
            get { Host.Log("ShowStatus: {0}", _showStatus); return _showStatus; }
            set { Host.Log("ShowStatus = {0}", value); _showStatus = value; }
        }

        public void AnnounceXsaStart(int procId, string procConfigName)
        {
            Host.Log("AnnounceXsaStart({0}, {1})", procId, procConfigName);
        }

        public void AnnounceXsaExiting(int procId, string procConfigName)
        {
            Host.Log("AnnounceXsaExiting({0}, {1})", procId, procConfigName);
        }

        public void RegisterMdnsMediatorServices(int procId, string procConfigName, int services, int scpiTelnetPort)
        {
            Host.Log("RegisterMdnsMediatorServices({0}, {1}, {2}, {3})", procId, procConfigName, services, scpiTelnetPort);
        }

        public void ForceExitIfRequired(int procId, string procName, int gracePeriod)
        {
            Host.Log("ForceExitIfRequired({0}, {1}, {2})", procId, procName, gracePeriod);
        }

        public bool WaitForSiclReady(int timeout)
        {
            Host.Log("WaitForSiclReady({0}): True", timeout);
            return true;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
