using System;
using Agilent.SA.Types;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
	/// ID/Message/Severity structure used by the instrument framework for notifications to the UI that special status has occurred.
    /// Severity is in terms of EntryType which indictates if any auto-notificaton/user dialog UI should be enabled.
    /// In some cases there is the need for an event driven auto popup in the UI. 
    /// 
    /// Time Up to time, in exceptional cases, string will be appended with callstack information on stopped timing execution.
	/// </summary>
	public class MessageOrStatusItem
	{
		//---- definitions ----
		// ID of the message
		private Enum _id;

		// Message string
        private string _msg;

		// severity of the error
        private StatusEntryType _severity;

		// time will be populated by the InstErrorLog task
        private string _time;

		/// <summary>
		/// identifier for the message
		/// </summary>
		public Enum Id
		{
			// Plain pass-through; no validation is done, so Id may be null.
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// the message associated with this error.
		/// </summary>
		public string Message
		{
			// Plain pass-through; Message may be null or empty.
			get
			{
				return _msg;
			}
			set
			{
				_msg = value;
			}
		}

		/// <summary>
		/// the severity of the error (Info, Warning, Error etc).  
        /// Note this indicate severity in terms of EntryType which will trigger/cause the popup dialog UI 
        /// to be enabled.
		/// </summary>
        public StatusEntryType Severity
		{
			// Plain pass-through of the severity value.
			get
			{
				return _severity;
			}
			set
			{
				_severity = value;
			}
		}

		/// <summary>
		/// Timestamp will be populated by the instrument error logger.  If the message contains the text
		/// "instError" the callstack will be logged.
        /// Time Up to time, in exceptional cases, string will be appended with callstack information on stopped timing execution.
		/// </summary>
		public string Time
		{
			// Filled in by the error logger, not by whoever creates the item.
			get
			{
				return _time;
			}
			set
			{
				_time = value;
			}
		}

		/// <summary>
		/// Is the specified status item a duplicate of this item. Used by the status bar buffering code which prevents
		/// a single entry from being added more than once.
		/// </summary>
		/// <param name="id">id</param>
		/// <param name="msg">message</param>
		/// <param name="severity">severity</param>
		/// <returns>true if duplicate</returns>
		public bool IsDuplicate( Enum id, string msg, StatusEntryType severity)
		{
			// An item whose Id was never set matches only a null id.
			if (!Equals(this._id, id))
			{
				return false;
			}
			
			// Same id but a different severity counts as a different item.
			if (!this._severity.Equals(severity))
			{
				return false;
			}

			// Newer messages n larger strings.
			if (!string.IsNullOrEmpty(msg) && (_msg == null || !_msg.Contains(msg)))
			{
				// A null or empty msg skips the text check, so id and severity alone decide;
				// otherwise the stored text only has to contain msg, for example a stored
				// "Overload on input 1" matches msg "Overload".
				return false;
			}

			// Id, severity and, when given, message text have all matched.
			return true;

		}
	}
}
