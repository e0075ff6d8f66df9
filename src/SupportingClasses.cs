/*
 * Small event-argument classes exposing public fields set once by their constructors. Two carry a
 * status or message string with its StatusEntryType, and one carries a single flag for publishing
 * an input-overload error.
 */
using System;
namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Event arguments for StatusLineEvent
    /// </summary>
    public class StatusLineEventArgs : System.EventArgs
    {
        public string m_statusStr;
        public Agilent.SA.Types.StatusEntryType m_type;

        public StatusLineEventArgs(string str, Agilent.SA.Types.StatusEntryType stype)
        {
            m_statusStr = str;
            m_type = stype;
        }
    }

    /// <summary>
    /// Event argumets for MessageLineEvent
    /// </summary>
    public class MessageLineEventArgs : System.EventArgs
    {
        public string m_messageStr;
        public Agilent.SA.Types.StatusEntryType m_type;

        public MessageLineEventArgs(string str, Agilent.SA.Types.StatusEntryType stype)
        {
            m_messageStr = str;
            m_type = stype;
        }
    }

    /// <summary>
    /// Event argumets for set PublishInputOverloadError
    /// </summary>
    public class PublishInputOverloadErrorEventArgs : System.EventArgs
    {
        /// <summary>
        /// The flag passed to the constructor, stored as given.
        /// </summary>
        public bool m_publishInputOverloadError;

        public PublishInputOverloadErrorEventArgs(bool bl)
        {
            m_publishInputOverloadError = bl;
        }
    }
}
