/*
 * Print service interface: BeginPrint and EndPrint events, printing of the screen, a window or
 * through a dialog, page setup, and printing a caller-supplied PrintDocument.
 */
using System;
using System.Drawing.Printing;

namespace Agilent.SA.InstInterfaces
{
    //
    // Interface for print services
    //
    public interface IPrintService
    {
        event EventHandler BeginPrint;
        event EventHandler EndPrint;
        void PrintScreen();
        void PrintWindow();
        void PageSetup();
        void PrintWithDialog();
        void PrintDocument(PrintDocument pd);
    }
}
