/*
 * Declares a popup that returns a WinForms DialogResult when shown and can be aborted.
 */
using System.Windows.Forms;

namespace Agilent.SA.InstInterfaces
{
    public interface IMPAdapterAlignPopup
    {
        DialogResult ShowPopup();
        void AbortPopup();
    }
}
