/*
 * Declares the host's exit and restart contract: reboot, restart and forced-shutdown flags, exit
 * calls, and a timed wait for exit.
 */
using System.ComponentModel;

namespace Agilent.SA.InstInterfaces
{
    public interface IHostLifeCycle
    {
        bool SystemReboot { get; set; }

        bool XSARestart { get; set; }

        void Exit();

        bool IsConfirmationMessageNeeded { get; set; }

        bool IsExiting { get; }

        /// <summary>
        /// Takes the UI's CancelEventArgs, so an implementation can stop the close by setting
        /// Cancel.
        /// </summary>
        void OnHostUIClosing(CancelEventArgs e);

        void SavePowerDownState();

        bool WaitForExitComplete(int timeout);

        void SafeClose();

        bool SystemShutdownForced { get; set; }
    }
}
