namespace Agilent.SA.InstInterfaces
{
    using System;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Maintains table of classes with static state.  Any instance can call static method Reset() will call methods in any registered class.
    /// If a class with static state does not us this class, it should create a static constructor that performs this functionality.
    /// </summary>
    public static class StaticResetHandler
    {
        // The "new" trace instance. <see cref="DebugReport"/>
        private static TraceSwitch _debugSwitch = new TraceSwitch( "StaticResetHandler", "Control debug output verbosity for this class", "2" );
        // data guard
        private static Object _stateLock = new Object();
        // registered class table
        private static Dictionary<Type, StaticResetDelegate> _resetMethodTable = new Dictionary<Type, StaticResetDelegate>();

        /// <summary>
        /// Register a subscriber to static reset notification
        /// </summary>
        /// <param name="classWithStatics">subscriber's identity for use in the dictionary</param>
        /// <param name="resetMethod">subscribing class static change method to call when asked to do so</param>
        public static void Register( Type classWithStatics, StaticResetDelegate resetMethod )
        {
            // Registration and Reset share one lock, so a registration cannot change the table
            // while it is being enumerated.
            lock ( _stateLock )
            {
                // Registering a type again replaces its delegate instead of throwing, so the last
                // registration wins.
                if ( _resetMethodTable.ContainsKey( classWithStatics ) )
                {
                    DebugReport( "Register", "class already registered, replacing prior value", classWithStatics, TraceLevel.Warning );
                    _resetMethodTable[ classWithStatics ] = resetMethod;
                    return;
                }

                DebugReport( "Register", "registering reset method", classWithStatics, TraceLevel.Info );
                _resetMethodTable.Add( classWithStatics, resetMethod );
            }
        }

        /// <summary>
        /// Un-Register a subscriber to static reset notification
        /// </summary>
        /// <param name="classWithStatics">subscriber's identity for use in the dictionary</param>
        public static void Unregister( Type classWithStatics )
        {
            lock ( _stateLock )
            {
                // Unregistering a type that is not present is silently ignored.
                if ( _resetMethodTable.ContainsKey( classWithStatics ) )
                {
                    DebugReport( "Unregister", "un-registering reset method", classWithStatics, TraceLevel.Info );
                    _resetMethodTable.Remove( classWithStatics );
                }
            }
        }

        /// <summary>
        /// Invoke all registered methods having class with static variables present.
        /// </summary>
        public static void Reset()
        {
            // The count is read before the lock is taken, so the logged number may differ from the
            // number actually reset.
            DebugReport( "Reset", string.Format( "{0} classes being reset", _resetMethodTable.Count ), traceLevel: TraceLevel.Warning );
            
            lock ( _stateLock )
            {
                // Snapshot of the registered classes with static state.
                Type[] classes = _resetMethodTable.Keys.ToArray();

                // Iterating a key snapshot keeps the loop from enumerating the dictionary directly
                // while delegates run.
                foreach ( Type t in classes )
                {
                    DebugReport( "Reset", "resetting static members", t, TraceLevel.Verbose );

                    StaticResetDelegate method;
                    // A class unregistered by an earlier reset method in this pass is skipped.
                    if ( !_resetMethodTable.TryGetValue( t, out method ) ) continue;
                    // A null delegate may be registered, so it is skipped rather than invoked.
                    if ( method != null )
                    {
                        // Delegates run while the lock is held. A reset method that registers or
                        // unregisters on another thread and waits for it would deadlock; on the
                        // same thread the lock is reentrant.
                        method();
                    }
                }
            }
        }

        /// <summary>
        /// Core method for formatting debug messages.
        /// </summary>
        internal static void DebugReport(
            string            callingMethod,
            string            msg,
            Type              classWithStatics = null,
            TraceLevel        traceLevel       = TraceLevel.Info,
            string            callingMethodClass = null    )
        {
            // TraceLevel values rise with verbosity, so a message is dropped when its level is
            // more verbose than the switch allows. The switch defaults to level 2 (Warning).
            if ( _debugSwitch.Level < traceLevel )
            {
                return;
            }

            if ( string.IsNullOrEmpty( callingMethodClass ) )   callingMethodClass = "StaticResetHandler";
            // Appends "()" unless the name already ends with a parenthesis. For example, "Reset"
            // becomes "Reset()".
            if ( !callingMethod.EndsWith( ")" ) )               callingMethod += "()";

            string str1 = string.Format( "{0} {1}", callingMethod, msg );
            string str2 = ( classWithStatics == null ) ? string.Empty : "class: " + classWithStatics.Name;

            IDiagRuntimeData drtData = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<IDiagRuntimeData>();
            if ( drtData != null )
            {
                // Note: this method ia called from many blocks.  To keep the field as narrow as possible,
                // the code marker here is only the method and the extra info has the class name(if any).
                drtData.AddCodeMarker( DiagRuntimeCategory.ServiceThread, callingMethodClass + "." + str1, str2 );
            }
            else
            {
                // Without the diagnostics service the class name is appended only to the local
                // string, and nothing else is written out.
                if ( !string.IsNullOrEmpty( str2 ) ) str1 += ", " + str2;
            }
        }
    }
}
