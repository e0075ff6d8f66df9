using System;
using System.Collections;
using System.Diagnostics;
using System.Threading;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Instrument services are singleton type objects that are available instrument wide.
    /// They are basically interface wrappers around components to allow global access
    /// from the application and plugins.
    /// The service provider is a mechanism for the application/plug-in to request
    /// available services and if a service is present return a reference to it.
    /// SA implements certain services and plug-in loaders should provide proper services
    /// for the instrument plug-ins they load.
    /// Only one instance of each type of service object can be added to the service provider.
    /// The service provider does not destroy any services added to it.
    /// It is the responsibility of the service creator to implement proper lifetime management.
    /// Nested child key/value pairs are not supported currently.
    /// </summary>
    public static class InstrumentServiceProvider
    {
        /// <summary>
        /// Services are keyed by Type and discrete values by string in this one table, so a string
        /// key never collides with a type key.
        /// </summary>
        private static Hashtable m_serviceContainer = new Hashtable();
        private static object m_stateLock = new object();

        private static TraceSwitch m_debug = new TraceSwitch("InstrumentServiceProvider", "Control debug output from InstrumentServiceProvider", "2");

        /// <summary>
        /// Add a service object for the given type
        /// </summary>
        private static void AddService(Type objType, object theService)
        {
            TraceLevel debugLevel = TraceLevel.Info;
            string msg = "Added service " + objType.Name;

            lock (m_stateLock)
            {
                // First registration wins: re-adding the same reference only logs at Info, while a
                // different object for the same type is dropped and logged as a Warning.
                if (m_serviceContainer.ContainsKey(objType))
                {
                    if (theService == m_serviceContainer[objType])
                    {
                        msg = string.Format("InstrumentServiceProvider already contains this object for service {0}.", objType.Name);
                    }
                    else
                    {
                        msg = string.Format("InstrumentServiceProvider already contains a different object for service {0}. Ignoring replacement.", objType.Name);
                        debugLevel = TraceLevel.Warning;
                    }
                }
                else
                {
                    m_serviceContainer.Add(objType, theService);
                }
            } // unlock

            // Reporting happens after the lock is released; DebugReportStatus itself looks up a
            // service, so calling it inside the lock would lengthen the locked section.
            DebugReportStatus(msg, debugLevel);
        }

        /// <summary>
        /// Typed method to add a service
        /// </summary>
        public static void AddService<T>(T theService)
        {
            AddService(typeof(T), theService);
        }

        /// <summary>
        /// Return the service registered for the given type
        /// </summary>
        [Obsolete("This method has been superceded by its generic version: GetService<T>()")]
        public static object GetService(Type objType)
        {
            return m_serviceContainer[objType];
        }

        /// <summary>
        /// Typed method to get a service. Returns null if the service is missing or not of type T.
        /// </summary>
        public static T GetService<T>() where T : class
        {
            // Reads take no lock, and the Hashtable indexer returns null for an absent key, so a
            // missing service and one of the wrong type both give null here.
            return m_serviceContainer[typeof(T)] as T;
        }

        /// <summary>
        /// Typed method to get a service. Returns null if no service is registered for T
        /// and throws an InvalidCastException if the service is not of type T.
        /// </summary>
        public static T SafeGetService<T>() where T : class
        {
            T result = default(T);
            object value = m_serviceContainer[typeof(T)];
            if (value != null)
            {
                try
                {
                    result = (T)value;
                }
                catch (InvalidCastException)
                {
                    // Rethrow
                    throw;
                }
            }
            else
            {
                m_serviceContainer.Contains(typeof(T));
            }
            return result;
        }

        /// <summary>
        /// Add a discrete object value that can be retrieved by key
        /// </summary>
        public static void AddKeyValue(string key, object value)
        {
            // A null value is allowed and is logged as "<null>"; Hashtable accepts null values but
            // throws on a null key.
            string valueType = (value == null) ? "<null>" : value.GetType().Name;
            string msg = string.Format("Added key {0} for discrete value with type {1}", key, valueType);
            TraceLevel debugLevel = TraceLevel.Info;

            lock (m_stateLock)
            {
                if (m_serviceContainer.ContainsKey(key))
                {
                    // A key added earlier with a null value is logged with type "<null>".
                    object stored = m_serviceContainer[key];
                    msg = string.Format("Key {0} already exists with type {1}. Ignoring add with type {2}.", key, (stored == null) ? "<null>" : stored.GetType().Name, valueType);
                    debugLevel = TraceLevel.Warning;
                }
                else
                {
                    m_serviceContainer.Add(key, value);
                }
            } // unlock

            DebugReportStatus(msg, debugLevel);
        }

        /// <summary>
        /// Remove the service value associated with a key
        /// </summary>
        public static void RemoveKeyValue(string key)
        {
            lock (m_stateLock)
            {
                if (m_serviceContainer.ContainsKey(key))
                {
                    m_serviceContainer.Remove(key);
                }
            } // unlock

            // Logged even when the key was absent, so this message does not prove anything was
            // removed.
            DebugReportStatus("Removed discrete value with key " + key);
        }

        public static void RemoveKeyValue(Type keyType)
        {
            lock (m_stateLock)
            {
                if (m_serviceContainer.ContainsKey(keyType))
                {
                    m_serviceContainer.Remove(keyType);
                }
            } // unlock

            DebugReportStatus("Removed discrete value with key " + keyType.ToString());
        }

        /// <summary>
        /// Typed method to remove a service value
        /// </summary>
        public static void RemoveService<T>()
        {
            RemoveKeyValue(typeof(T));
        }

        /// <summary>
        /// Get the value stored with a specific key as a typed object
        /// </summary>
        public static T GetKeyValue<T>(string key)
        {
            // Throws InvalidCastException for a wrong type, and NullReferenceException when T is a
            // value type and the key is missing or holds null.
            return (T)m_serviceContainer[key];
        }

        /// <summary>
        /// Used for unit testing only
        /// </summary>
        public static void Clear()
        {
            lock (m_stateLock)
            {
                m_serviceContainer.Clear();
            }
        }

        /// <summary>
        /// Used to print debug messages
        /// </summary>
        private static void DebugReportStatus(string msg, TraceLevel requiredLevel = TraceLevel.Info)
        {
            // Info is 3 and Warning is 2; with the switch default of "2", Info messages are
            // skipped and only warnings and errors are reported.
            if (m_debug.Level < requiredLevel)
            {
                return;
            }

            // Diagnostics go to the IDiagRuntimeData service when one is registered; until then
            // they fall back to Trace output tagged with the thread.
            IDiagRuntimeData diagRuntime = GetService<IDiagRuntimeData>();

            if (diagRuntime != null)
            {
                diagRuntime.AddCodeMarker(DiagRuntimeCategory.Service, m_debug.DisplayName + " " + msg);
            }
            else
            {
                Thread thread = Thread.CurrentThread;
                string threadDesignation = thread.Name;
                if (string.IsNullOrEmpty(threadDesignation))
                {
                    // Unnamed threads are labelled so that trace lines from different threads can
                    // still be told apart.
                    threadDesignation = thread.IsThreadPoolThread ? "Pool Thread" : "Unknown";
                }
                Trace.WriteLine(msg, string.Format("#{0} - '{1}', {2}", thread.ManagedThreadId, threadDesignation, m_debug.DisplayName));
            }
        }
    }
}
