namespace Agilent.SA.InstInterfaces
{
    using System;
    using System.Collections.Generic;
    using Keysight.Ccl.Api;

    /// <summary> Keeps track of disable application reasons.  If there is more than one reason, the lowest enum
    /// value is the active reason. </summary>
    public class AppDisabledInfo : MarshalByRefObject, IAppDisabledInfo
    {
        // The active reason: the lowest value in _reasons.
        private AppDisabledReasonEnum   _currentReason;
        // Reason and messages
        private Dictionary<AppDisabledReasonEnum, string> _messages = new Dictionary<AppDisabledReasonEnum, string>();
        // Scpi numbers to be returned query CONFigure:CLASs:DATA?, etc.
        private Dictionary<AppDisabledReasonEnum, ScpiStatusNumber> _scpiNumbers = new Dictionary<AppDisabledReasonEnum, ScpiStatusNumber>();
        // There could be more than one at a time.  Keep in lowest enum value order.
        private SortedSet<AppDisabledReasonEnum> _reasons = new SortedSet<AppDisabledReasonEnum>();
        
        /// <summary>
        /// Default constructor is required by load context for IApplicationInfo.
        /// </summary>
        public AppDisabledInfo() 
        {
        }

        // See IAppDisabledInfo
        /// <summary>
        /// Constructor with reasons initializes persistent state
        /// </summary>
        public AppDisabledInfo( AppDisabledReasonEnum reason, ScpiStatusNumber scpiNumber, string message )
        {
            SetReason( reason, scpiNumber, message );
        }

        /// <summary>
        /// Implements indefinite lifetime service for application domains
        /// </summary>
        /// <returns>null</returns>
        public override object InitializeLifetimeService()
        {
            return null;
        } 

        // See IAppDisabledInfo
        public ScpiStatusNumber ScpiNumber
        {
            get 
            {
                // A value of zero means there is no status number: either not disabled, or no
                // number is stored for the current reason.
                if ( _currentReason == AppDisabledReasonEnum.NotDisabled    )  return 0;
                if ( !_scpiNumbers.ContainsKey( _currentReason )            )  return 0;
                return _scpiNumbers[ _currentReason ];
            }
        }

        // See IAppDisabledInfo
        public string Message
        {
            get 
            {
                // Returns an empty string rather than null when there is no active reason, so
                // callers can display the message without a null check.
                if ( _currentReason == AppDisabledReasonEnum.NotDisabled    )  return string.Empty;
                if ( !_messages.ContainsKey( _currentReason )               )  return string.Empty;
                return _messages[ _currentReason ];
            }
        }

        // See IAppDisabledInfo
        public AppDisabledReasonEnum Reason
        {
            get
            {
                return _currentReason;
            }
        }

        // See IAppDisabledInfo
        public bool IsReasonSet( AppDisabledReasonEnum value )
        {
            return _reasons.Contains( value );
        }

        // See IAppDisabledInfo
        public bool IsDisabled 
        {
            // Disabled status comes from the reason set, not from _currentReason, so it stays
            // correct after a lower-priority reason is cleared.
            get { return _reasons.Count > 0; }
        }

        // See IAppDisabledInfo
        /// <summary>  Returns to Reason == NotDisabled state.  </summary>
        public void Clear()
        {
            _reasons.Clear();
            _currentReason = AppDisabledReasonEnum.NotDisabled;
            _messages.Clear();
            _scpiNumbers.Clear();
        }

        // See IAppDisabledInfo
        public void SetReason( AppDisabledReasonEnum value, ScpiStatusNumber scpiNumber, string message )
        {
            // NotDisabled is never stored as a reason. To leave the disabled state, use
            // ClearReason or Clear.
            if ( value == AppDisabledReasonEnum.NotDisabled ) return;

            // A new reason adds entries to all three collections together, so the message and
            // status maps always hold exactly the keys in _reasons.
            if ( !_reasons.Contains( value ) )
            {
                _reasons.Add( value );
                _scpiNumbers.Add( value, scpiNumber );
                _messages.Add( value, message );
            }
            else
            {
                // Ex. License was present but now is revoked.  This would be a change of message
                _scpiNumbers[ value ] = scpiNumber;
                _messages[ value ] = message;
            }

            // set reason after updating cached values; the lowest enum value stays the active reason
            _currentReason = _reasons.Min;
        }

        // See IAppDisabledInfo
        public AppDisabledReasonEnum ClearReason( AppDisabledReasonEnum value )
        {
            // Clearing NotDisabled, or a reason that is not present, changes nothing and reports
            // the current reason.
            if ( value == AppDisabledReasonEnum.NotDisabled ) return _currentReason;

            if ( !_reasons.Contains( value ) )
            {
                return _currentReason;
            }

            _reasons.Remove( value );
            _messages.Remove( value );
            _scpiNumbers.Remove (value );

            // When the last reason is removed, Clear resets _currentReason to NotDisabled.
            if ( _reasons.Count == 0 )
            {
                Clear();
                return _currentReason;
            }

            // Only when the current reason is removed is a new one chosen. SortedSet enumerates in
            // ascending order, so the first element is the lowest enum value.
            if ( _currentReason == value )
            {
                // assume that there is at least one element in the collection from the IsDisabled status above
                // The smallest enum value is the strongest reason.
                foreach ( AppDisabledReasonEnum reason in _reasons )
                {
                    _currentReason = reason;
                    break;
                }
            }

            return _currentReason;
        }

        /// <summary> Returns the current reason as text. </summary>
        public override string ToString()
        {
            return _currentReason.ToString();
        }
    }
}
