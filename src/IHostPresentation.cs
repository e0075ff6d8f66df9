/*
 * Declares the host UI contract: run it, check the calling thread and set the window icon.
 */
using System.Windows.Forms;

namespace Agilent.SA.InstInterfaces
{
    public interface IHostPresentation
	{
        void Run();
        bool IsUIThread();
        void SetApplicationIcon(System.Drawing.Icon icon);
	}
}
