/*
 * Declares a captioned message board that is shown, given messages as strings or StringBuilders,
 * and released.
 */
using System.Text;

namespace Agilent.SA.InstInterfaces
{
    public interface IMessageBoard
    {
        void ShowMessageBoard(string caption);
        void ReleaseMessageBoard();
        void ShowMessage(string msg);
        void ShowMessage(StringBuilder sb);
        void ShowStartupCompleteNotifications();
    }
}
