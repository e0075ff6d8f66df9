using System;

/// <summary>
/// Defines the <see cref="Agilent.SA.InstInterfaces" /> namespace.
/// </summary>
namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Defines the <see cref="ISAScpiEvents" />
    /// </summary>
    public interface ISAScpiEvents
    {
        /// <summary>
        /// Defines event to be fired when *CLS SCPI Command is received.
        /// </summary>
        event EventHandler ClsEvent;

        /// <summary>
        /// Defines event to be fired when *TRG SCPI Command is received.
        /// </summary>
        event EventHandler TrgEvent;

        /// <summary>
        /// Defines event to be fired when *RST SCPI Command is received.
        /// </summary>
        event EventHandler RstEvent;
    }
}
