namespace Agilent.SA.InstInterfaces
{
    using System;
    using System.Diagnostics;
    using System.Collections.Generic;

    /// <summary>
    /// Subscribes derived classes to the non-static Dispose method.  It uses this Dispose to invoke <see cref="StaticResetHandler"/>.<see cref="StaticResetDelegate"/>
    /// for its derived class.
    /// A construction counter for each derived class is maintained.  A destruction of the instance will call the derived class's <see cref="StaticResetDelegate"/>
    /// method only if the instance counter is zero.
    /// </summary>
    public abstract class StaticResetBase : IDisposable
    {
        // Hash table for instance counting.
        private static Dictionary<Type, int> _instanceCountTable = new Dictionary<Type, int>();
        // data guard
        private static Object _staticStateLock = new Object();

        // derived class set a name
        private string _debugName;
        // Weed out redundant disposals
        private bool _disposed;

        // Derived classes supply this method.
        protected abstract StaticResetDelegate StaticStateResetMethod { get; }

        /// <summary>
        /// Base class constructor for derived classes having static state that needs to be reset.  Keeps track of the instance
        /// count for each class.
        /// </summary>
        /// <param name="name"> For debugging and other reporting. </param>
        public StaticResetBase( string name = null )
        {
            // A null or empty name falls back to the runtime type name, so each derived class is
            // reported under its own name.
            _debugName = string.IsNullOrEmpty( name ) ? this.GetType().Name : name;

            // The count update and the registration happen under one lock, so two instances
            // created at the same time cannot both see a count of 1.
            lock ( _staticStateLock )
            {
                int count = UpdateInstanceCount(true);
                StaticResetHandler.DebugReport( "Constructor", string.Format( "instance count = {0}", count ), this.GetType(), TraceLevel.Verbose, string.Format( "StaticResetBase[{0}]", DebugName ) );

                // Only the first live instance of each concrete type registers its reset method.
                // For example, the second instance sees count 2 and skips registration.
                if ( count == 1 )   StaticResetHandler.Register( this.GetType(), StaticStateResetMethod );
            }
        }

        /// <summary>
        /// Counts are kept per concrete runtime type, so two classes derived from this base are
        /// counted separately.
        /// </summary>
        private int UpdateInstanceCount( bool increment ) // lock must be held by caller
        {
            Type classType = this.GetType();
            int  count     = 0;

            if ( _instanceCountTable.ContainsKey( classType ) ) { count = _instanceCountTable[ classType ]; }
            else                                                { _instanceCountTable.Add( classType, count ); }

            if ( increment ) { count++; }
            else             { count--; }
            // The count is clamped at zero, so extra decrements cannot drive it negative and later
            // cause a first instance to miss registration.
            if ( count < 0 ) { count = 0; }

            _instanceCountTable[ classType ] = count;
            return count;
        }

        /// <summary> Derived class may wish to override. </summary>
        protected virtual bool ResetOnLastDispose { get { return true; } }
        /// <summary> Derived class may wish to override. </summary>
        protected virtual bool UnregisterOnLastDispose { get { return true; } }

        /// <summary>
        /// Disposing methodology.  Every derived instance must do this.
        /// </summary>
        public void Dispose()
        {
            // The same static lock as the constructor keeps counting and registration consistent
            // across construction and disposal.
            lock ( _staticStateLock )
            {
                // A second Dispose of the same instance returns at once, so it cannot decrement
                // the count twice.
                if ( _disposed ) return;
                _disposed = true;

                // The derived cleanup runs before the count drops, so it still runs while this
                // instance is counted as live.
                Dispose( true );

                int count = UpdateInstanceCount(false);
                StaticResetHandler.DebugReport( "Dispose", string.Format( "instance count = {0}", count ), this.GetType(), TraceLevel.Verbose, string.Format( "StaticResetBase[{0}]", DebugName ) );

                // Only the disposal that brings the count to zero unregisters and resets. For
                // example, with three instances only the third disposal does this.
                if ( count == 0 )
                {
                    if ( UnregisterOnLastDispose ) StaticResetHandler.Unregister( this.GetType() );
                    if ( ResetOnLastDispose )
                    {
                        StaticResetHandler.DebugReport( "Dispose", "resetting static members", this.GetType(), TraceLevel.Verbose, string.Format( "StaticResetBase[{0}]", DebugName ) );

                        // Calls the abstract property's delegate directly, so a null delegate from
                        // a derived class throws here, while StaticResetHandler.Reset skips null
                        // delegates.
                        StaticStateResetMethod();
                    }
                }
            }
        }

        /// <summary>
        /// Derived classes should consider overriding this method for additional disposal processing.
        /// </summary>
        /// <param name="disposing"> True when called from Dispose(). </param>
        protected virtual void Dispose( bool disposing )
        {
        }

        // --- services for derived classes ---

        /// <summary> We are going to base all debug output on this member.  Derived classes should use this report for all their messages. </summary>
        public virtual string DebugName
        {
            get { return _debugName; }
            set { _debugName = value; }
        }

        /// <summary> See base class. </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return DebugName;
        }

    }
}
