/*
 * Popup show and clear methods use the standard EventHandler signature, so they can be attached
 * directly as event handlers; WaitingForTriggerPopupEnabled is a settable switch.
 */
using System;

namespace Agilent.SA.InstInterfaces
{
	public interface IPopupEventHandlers
	{
		void ShowWaitingForTriggerPopup(System.Object sender, System.EventArgs e);

		void ClearWaitingForTriggerPopup(System.Object sender, System.EventArgs e);

		void ShowSourceWaitingForTriggerPopup(System.Object sender, System.EventArgs e);

		void ClearSourceWaitingForTriggerPopup(System.Object sender, System.EventArgs e);

		void ShowERCPopup(System.Object sender, System.EventArgs e);

        void ClearERCPopup(System.Object sender, System.EventArgs e);

        bool WaitingForTriggerPopupEnabled { get; set; }
    }
}
