using System;
using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Key names for per-instrument secure storage, plus a fallback registry of entry types used
    /// when no storage manager service is registered.
    /// </summary>
    public static class InstSpecificSecureStorageNames
    {
        // Standard keys
        public const string HwStatsKey = "HwStats";
        /// <summary>
        /// These key strings are the names stored in the tables, so renaming one leaves existing
        /// stored entries unreachable under the new name.
        /// </summary>
        public const string CalInfoTableKey = "CalInfoTable";

        // Keys for Waveform License Slot
        //  Deprecated; but here for file backward-compatibility.
        public const string WaveformLicenseSlotsDeprecatedKey = "WaveformLicSlots";
        /// <summary>
        /// Current key for waveform license slots; the deprecated key above stays defined only so
        /// older stored tables can still be read.
        /// </summary>
        public const string WaveformLicenseSlotKey = "WaveformLicSlotSystemEncoded";
        public const string WaveformLicenseSlotMetadataKey = "WaveformLicenseSlotMetadata";

        // IMPORTANT: These are NOT supposed to be all lower cases.
        //            We found that dictionary with StringComparer.OrdinalIgnoreCase can not guarantee
        //            which entry it's going to pick storing entry as identical with different cases.
        //            To avoid this issue, each entry for a table should NOT have identical full name
        //            and different cases.
        //            This is just for SortedDictionary and if SortedList is allowed to use, lower case can be OK.
        // Currently Waveform ticket Ls store seats as "XXXYYY:CCC" (3 digits of LS SN, 3 digits of ticket and 3 char
        // of ticket code)

        /// <summary>
        /// This sets the entry name and also the entry type
        /// </summary>
        /// <param name="entryName"></param>
        /// <param name="entryType"></param>
        public static void PreRegisterEntry(string entryName, Type entryType)
        {
            // When the manager service exists, registration goes only to it and the local list
            // below is left untouched.
            IInstSpecificSecureStorageManager svc = InstrumentServiceProvider.GetService<IInstSpecificSecureStorageManager>();
            if (svc != null)
            {
                svc.RegisterEntry(entryName, entryType);
            }
            else //for testing - when there is no mock manager and testing.
            {
                // Fallback path: entries collect in a static list guarded by a lock on the list
                // itself, since callers may register from several threads.
                lock (m_preregisteredEntries)
                {
                    // A repeated name is ignored, so the first type registered for a name wins and
                    // later types for it are dropped.
                    if (!m_preregisteredEntries.ContainsKey(entryName))
                        m_preregisteredEntries.Add(entryName, entryType);
                }
            }
        }

        /// <summary>
        /// Returns the list of all entry names that have been registered with type of each entry.
        /// </summary>
        /// <returns>current set of registered entry NameTypePairs</returns>
        public static NameTypePair[] GetPreRegisteredEntries()
        {
            // Returns an empty array, never null, when nothing has been registered.
            NameTypePair[] retVal = null;

            // The same lock as registration keeps the count and the enumeration consistent while
            // the array is filled.
            lock (m_preregisteredEntries)
            {
                retVal = new NameTypePair[m_preregisteredEntries.Count];
                int i = 0;
                foreach (string key in m_preregisteredEntries.Keys)
                {
                    // NameTypePair is a struct, so each array element can be assigned in place
                    // without allocating it first.
                    retVal[i].Name = key;
                    retVal[i].EntryType = m_preregisteredEntries[key];
                    i++;
                }
            }
            return retVal;
        }

        /// <summary>
        /// SortedList uses ordinal, case-sensitive ordering by default, so names differing only in
        /// case are kept as separate entries.
        /// </summary>
        private static System.Collections.Generic.SortedList<string, Type> m_preregisteredEntries = new SortedList<string, Type>();

        /// <summary>
        /// A plain value pair; copies of it share nothing, so changing a returned element never
        /// alters the registry.
        /// </summary>
        public struct NameTypePair
        {
            public string Name;
            public Type EntryType;
        }
    }
}
