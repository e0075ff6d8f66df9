/*
 * Obtains and caches a .NET Remoting proxy to the common-services object on a local TCP port, and
 * offers a blocking wait until that service reports its startup complete. The InstCommonServices
 * getter tries "localhost" and then the machine's DNS host name through Connect, which reports
 * each attempt through FireLogEvent. A successful connection registers Reset with
 * StaticResetHandler so the cached proxy and port can be cleared later. WaitForReady turns on
 * buffering by creating _consolidatedLog, polls the getter and StartupComplete, then folds the
 * buffered messages into one summary sent to LogEvent if readiness was not reached. All shared
 * state is guarded by _stateLock.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Runtime.Remoting;
using System.Threading;

namespace Agilent.SA.InstInterfaces
{
    public static class InstCommonServiceHelper
    {
        /// <summary>
        /// Theis callback will be called if there is anything worth saving to the log
        /// </summary>
        /// <param name="message"></param>
        /// <param name="theType"></param>
        public delegate void LogEventDelegate(string message, EventLogEntryType theType);

        /// <summary>
        /// Optional sink for log output. Every call site checks it for null, so leaving it unset
        /// silently drops messages. Messages raised while WaitForReady is buffering are held back
        /// and arrive later as one consolidated entry.
        /// </summary>
        public static LogEventDelegate LogEvent;

        /// <summary>
        /// The member that holds the reference to the common services.
        /// </summary>
        private static int _servicesPort = RemotingPort;
        /// <summary>
        /// Cached remoting proxy. Null means not connected yet or reset, which makes the next
        /// getter call try to connect again.
        /// </summary>
        private static IInstCommonServices _instCommonServices = null;
        /// <summary>
        /// Guards _instCommonServices, _servicesPort and _consolidatedLog. The getter holds it
        /// across the whole connect attempt, so concurrent callers wait instead of connecting
        /// twice.
        /// </summary>
        private static object _stateLock = new object();

        public const string InstCommonServicesKeyname = "InstCommonAccessKey";//Do not change
        public const string HWStatsWriteKeyname = "HWStatsWriteKey";//Do not change

        /// <summary>
        /// The port value that is used to try and connect to the common services.
        /// </summary>
        public const int RemotingPort = 3573;

        /// <summary>
        /// This method returns the reference to the common services.
        /// </summary>
        public static IInstCommonServices InstCommonServices
        {
            get
            {
                // Connect runs inside this lock, and FireLogEvent takes the same lock again. That
                // nested acquisition works because Monitor locks are re-entrant for the owning
                // thread.
                lock (_stateLock)
                {
                    if (_instCommonServices == null)
                    {
                        // The first attempt uses the loopback name. The DNS host name is tried
                        // below only if this attempt leaves the field null.
                        Connect("localhost");

                        if (_instCommonServices == null)
                        {
                            // We find that the very first call to Dns.GetHostName() [using in Connect() below]
                            // always cause getting a bad host name. The 2nd & later calls seems working correctly.
                            // As a compromise, we construct the host name here first, and then call
                            // another Connect().
                            string hostName = null;
                            try
                            {
                                hostName = Dns.GetHostName();
                            }
                            catch { hostName = null; }

                            // A null or empty host name, including one from the swallowed
                            // exception, skips the second attempt. The field then stays null and
                            // the getter returns null.
                            if (!string.IsNullOrEmpty(hostName))
                            {
                                Connect(hostName);
                            }
                        }

                        if (_instCommonServices != null)
                        {
                            // Registration happens only after a successful connection. Reset
                            // unregisters itself, and the next successful connect registers it
                            // again.
                            StaticResetHandler.Register(typeof(InstCommonServiceHelper), Reset);
                        }
                    }

                    return _instCommonServices;
                }
            }
        }

        /// <summary>
        /// Invoked through StaticResetHandler. It restores the default port and clears the proxy,
        /// so the next InstCommonServices access reconnects from scratch.
        /// </summary>
        private static void Reset()
        {
            lock (_stateLock)
            {
                _servicesPort = RemotingPort;
                _instCommonServices = null;
                StaticResetHandler.Unregister(typeof(InstCommonServiceHelper));
            }
        }

        private static void Connect(string machineName)
        {
            string connectString = string.Format("tcp://{0}:{1}/{2}", machineName, _servicesPort, typeof(IInstCommonServices).ToString());

            string message;
            try
            {
                // RemotingServices.Connect only creates a proxy without contacting the server,
                // which is why the dummy call below is needed. An exception from either step lands
                // in the catch.
                _instCommonServices = (IInstCommonServices)RemotingServices.Connect(typeof(IInstCommonServices), connectString);

                // Check if server is really available by executing dummy call
                string dummyCommand = _instCommonServices.ToString();
            }
            catch
            {
                _instCommonServices = null;
            }

            // Both outcomes are logged with the process description and the full URL. While
            // WaitForReady is buffering, each failed retry therefore adds an entry that is later
            // counted.
            message = (_instCommonServices == null) ?
                        string.Format("{0}: Failed to connect to '{1}'", GetProcessDesc(), connectString) :
                        string.Format("{0}: Connected to '{1}'", GetProcessDesc(), connectString);

            FireLogEvent(message);
        }


        /// <summary>
        /// One buffered log message with the local time it was recorded. WaitForReady groups these
        /// by message text and uses the timestamps for first and last times.
        /// </summary>
        private class LogEventEntry : IComparable<LogEventEntry>
        {
            private DateTime _timestamp;
            private string _message;

            public LogEventEntry(string message)
            {
                _timestamp = DateTime.Now;
                _message = message;
            }

            public string Message
            {
                get
                {
                    return _message;
                }
            }

            public DateTime Timestamp
            {
                get
                {
                    return _timestamp;
                }
            }

            /// <summary>
            /// Orders by message text first, and by timestamp only when the text is equal. The
            /// other entry must be non-null because its fields are read directly.
            /// </summary>
            public int CompareTo(LogEventEntry other)
            {
                int comp = 0;

                comp = _message.CompareTo(other._message);
                if (comp != 0)
                {
                    return comp;
                }

                comp = _timestamp.CompareTo(other._timestamp);
                if (comp != 0)
                {
                    return comp;
                }

                return 0;
            }


            public override string ToString()
            {
                // Produces text such as "14:05:09: message", showing only the time of day.
                return string.Format("{0}: {1}", _timestamp.ToString("HH:mm:ss"), _message);
            }
        }

        /// <summary>
        /// Non-null only while a WaitForReady call is running. While it is set, FireLogEvent
        /// appends here instead of calling LogEvent.
        /// </summary>
        private static System.Collections.Generic.List<LogEventEntry> _consolidatedLog = null;

        /// <summary>
        /// Messages passed straight through are always logged at Information level. If no buffer
        /// exists and LogEvent is null, the message is discarded.
        /// </summary>
        private static void FireLogEvent(string logMsg)
        {
            lock (_stateLock)
            {
                if (_consolidatedLog != null)
                {
                    _consolidatedLog.Add(new LogEventEntry(logMsg));
                }
                else if (LogEvent != null)
                {
                    LogEvent(logMsg, EventLogEntryType.Information);
                }
            }
        }

        /// <summary>
        /// Returns the process name plus a bracketed suffix for each command-line token starting
        /// with "Process:". Because the split uses space, dash and slash, a token "-Process:Main"
        /// gives "name[Main]", and a value containing one of those separators is cut at it.
        /// </summary>
        private static string GetProcessDesc()
        {
            Process curProcess = Process.GetCurrentProcess();

            string processInfo = curProcess.ProcessName;

            try
            {
                string cmdLine = System.Environment.CommandLine;
                if (!string.IsNullOrEmpty(cmdLine))
                {
                    string[] words = cmdLine.Split(new char[]{' ', '-', '/'}, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string word in words)
                    {
                        if (word.StartsWith("Process:"))
                        {
                            processInfo += "[" + word.Substring("Process:".Length) + "]";
                        }
                    }
                }
            }
            catch { }

            return processInfo;
        }

        /// <summary>
        /// Blocks until the service is connected and reports StartupComplete, or until the timeout
        /// elapses; a negative timeout waits without limit. Returns true only if the final
        /// StartupComplete read is true. errorReportLevel is the entry type used for the single
        /// failure summary.
        /// </summary>
        public static bool WaitForReady(int timeoutInSec = -1, EventLogEntryType errorReportLevel = EventLogEntryType.Error)
        {
            // Start consolidation of any LogEvent messages till we return from this function; the idea here is that
            // We want to log the situation on failure in a more consolidated manner
            lock (_stateLock)
            {
                // A buffer created by an overlapping call is reused. Both calls then share it, and
                // the first to finish drains it into its summary and sets it to null.
                if (_consolidatedLog == null)
                {
                    _consolidatedLog = new System.Collections.Generic.List<LogEventEntry>();
                }
            }

            // A negative timeout maps to double.MaxValue, so the elapsed-time checks never end the
            // loops. A timeout of 0 gives one connection attempt and no iterations of either wait
            // loop.
            double timeoutInSecValue = (timeoutInSec < 0) ? double.MaxValue : timeoutInSec;

            DateTime startTime = DateTime.Now;

            IInstCommonServices instCommonServices = InstCommonServices;

            // Retries once per second. Each getter call may make two connect attempts, and each
            // attempt logs one line into the buffer.
            while ((instCommonServices == null) && ((DateTime.Now - startTime).TotalSeconds < timeoutInSecValue))
            {
                Thread.Sleep(1000);

                instCommonServices = InstCommonServices;
            }

            if (instCommonServices != null)
            {
                // StartupComplete is a remote call; it is checked every 500 ms, and each false
                // result is logged into the buffer. A call that fails, as when the service drops the
                // connection, is logged too and counts as not connected.
                try
                {
                    while (!instCommonServices.StartupComplete && ((DateTime.Now - startTime).TotalSeconds < timeoutInSecValue))
                    {
                        FireLogEvent("InstCommonServices.StartupComplete returned false");
                        Thread.Sleep(500);
                    }
                }
                catch (Exception ex)
                {
                    FireLogEvent("InstCommonServices.StartupComplete failed: " + ex.Message);
                    instCommonServices = null;
                }
            }


            // Maps each distinct message to the sorted set of its timestamps. SortedSet drops
            // duplicates, so two entries with the same text and an identical DateTime count only
            // once.
            System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.SortedSet<DateTime>> messageSet =
                new System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.SortedSet<DateTime>>();

            lock (_stateLock)
            {
                if (_consolidatedLog != null)
                {
                    foreach (var entry in _consolidatedLog)
                    {
                        System.Collections.Generic.SortedSet<DateTime> tsSet;

                        if (messageSet.ContainsKey(entry.Message))
                        {
                            tsSet = messageSet[entry.Message];
                        }
                        else
                        {
                            tsSet = new System.Collections.Generic.SortedSet<DateTime>();
                            messageSet.Add(entry.Message, tsSet);
                        }

                        tsSet.Add(entry.Timestamp);
                    }
                }

                // No longer consolidating
                _consolidatedLog = null;
            }

            // The summary is built only when a sink is present and readiness was not reached. On
            // success the buffered messages are dropped.
            if (LogEvent != null)
            {
                // StartupComplete is queried remotely again here, so the outcome reflects the
                // service state at this moment.
                if ((instCommonServices == null) || !instCommonServices.StartupComplete)
                {
                    TimeSpan duration = (DateTime.Now - startTime);

                    string instCommonServicesStatus = null;
                    string processLister = string.Empty;
                    string logLister = string.Empty;

                    if (instCommonServices == null)
                    {
                        // Only in the not-connected case are running processes listed. They are
                        // filtered by name through ProductNames.ContainsAnyCompanyName or a fixed
                        // substring, and each is shown with its id and exit state.
                        instCommonServicesStatus = "Failed to connect to InstCommonServices";

                        try
                        {
                            System.Text.StringBuilder processList = new System.Text.StringBuilder();

                            foreach (var process in Process.GetProcesses())
                            {
                                // Failures for a single process are swallowed and each Process
                                // object is disposed in finally. One inaccessible process
                                // therefore does not stop the listing.
                                try
                                {
                                    if (Keysight.SA.InstConfInterfaces.ProductNames.ContainsAnyCompanyName(process.ProcessName)
                                        || process.ProcessName.Contains("siclland"))
                                    {
                                        processList.AppendLine();
                                        processList.AppendFormat("    #{0}: ", process.Id);
                                        processList.Append(process.ProcessName);

                                        string hasExited = "Unknown";

                                        try
                                        {
                                            hasExited = process.HasExited ? "Yes" : "No";
                                        }
                                        catch (Exception ex)
                                        {
                                            hasExited = ex.Message;
                                        }

                                        processList.AppendFormat(", HasExited={0}", hasExited);
                                    }
                                }
                                catch { }
                                finally { process.Dispose(); }
                            }

                            if (processList.Length > 0)
                            {
                                processLister = "List of " + Keysight.SA.InstConfInterfaces.ProductNames.CompanyNameEnglish + " processes: " + processList.ToString();
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        instCommonServicesStatus = "InstCommonServices connected, but its startup failed to complete";
                    }

                    if (messageSet.Count > 0)
                    {
                        System.Text.StringBuilder consolidatedLog = new System.Text.StringBuilder();

                        consolidatedLog.AppendLine("List of messages while trying to connect:");
                        foreach (string message in messageSet.Keys)
                        {
                            // Starting from MaxValue and MinValue and narrowing yields the
                            // earliest and latest times. For example, timestamps 10:00:01,
                            // 10:00:02 and 10:00:05 produce "10:00:01 - 10:00:05, 3 entries of:
                            // ...".
                            DateTime firstMessage = DateTime.MaxValue;
                            DateTime lastMessage = DateTime.MinValue;

                            foreach (DateTime ts in messageSet[message])
                            {
                                if (ts < firstMessage)
                                {
                                    firstMessage = ts;
                                }

                                if (ts > lastMessage)
                                {
                                    lastMessage = ts;
                                }
                            }

                            consolidatedLog.AppendFormat("    {0} - {1}, {2} entries of: {3}", firstMessage.ToString("HH:mm:ss"), lastMessage.ToString("HH:mm:ss"), messageSet[message].Count, message);
                            consolidatedLog.AppendLine();
                        }

                        logLister = consolidatedLog.ToString();
                    }

                    System.Text.StringBuilder combinedLog = new System.Text.StringBuilder();

                    // The header reads like "name[Main]: Failed to connect to InstCommonServices
                    // within 12.3 seconds". The message list and the process list are each
                    // appended after a blank line.
                    combinedLog.AppendFormat("{0}: {1} within {2} seconds", GetProcessDesc(), instCommonServicesStatus, duration.TotalSeconds.ToString("#0.0"));
                    if (!string.IsNullOrEmpty(logLister) || !string.IsNullOrEmpty(processLister))
                    {
                        combinedLog.AppendLine();

                        if (!string.IsNullOrEmpty(logLister))
                        {
                            combinedLog.AppendLine();
                            combinedLog.Append(logLister);
                        }

                        if (!string.IsNullOrEmpty(processLister))
                        {
                            combinedLog.AppendLine();
                            combinedLog.Append(processLister);
                        }
                    }

                    LogEvent(combinedLog.ToString(), errorReportLevel);
                }
            }

            // Queries StartupComplete remotely once more. The short-circuit keeps it from being
            // called on a null proxy.
            return (instCommonServices != null) && instCommonServices.StartupComplete;
        }
    }
}
