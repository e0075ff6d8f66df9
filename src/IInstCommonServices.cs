using Agilent.SA.Types;

namespace Agilent.SA.InstInterfaces
{
    // This interface is defined so that we can avoid having
    // to pass the IQServices interface to all the tryRun contructors
    // so that the FpgaDataDirLocator can determine if IQSA instrumentation
    // is active when determining the FPGA image directory.
    public interface IInstCommonServices : ICommonServiceStartupComplete
    {
        /// <summary>
        /// Start and exit announcements are keyed by process id and configuration name, so both
        /// announcements should use the same pair.
        /// </summary>
        void AnnounceXsaStart(int procId, string procConfigName);
        void AnnounceXsaExiting(int procId, string procConfigName);

        /// <summary>
        /// Register the given services with the Mediator.
        /// </summary>
        void RegisterMdnsMediatorServices(int procId, string procConfigName,
                                     int services, int scpiTelnetPort);

        /// <summary>
        /// Force this process to Exit if it is not already.
        /// </summary>
        void ForceExitIfRequired(int procId, string procName, int gracePeriod);

        /// <summary>
        /// Property to enable showing XSA splash screen
        /// </summary>
        bool ShowStatus { get; set; }

        /// <summary>
        /// Wait for SICL to finish initializing or a timeout to expire
        /// </summary>
        /// <param name="timeout">time in milliseconds</param>
        /// <returns>Returns when timeout expires, or SICL is ready.</returns>
        bool WaitForSiclReady(int timeout);
    }
}
