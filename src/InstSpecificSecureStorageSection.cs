/*
 * Serializable snapshot of one named section: parallel arrays of entry names, type names and
 * serialized byte payloads. Entries are looked up by name, and sections are ordered by name.
 */
using System;

namespace Agilent.SA.InstInterfaces
{
    [Serializable()]
    public class InstSpecificSecureStorageSection : IComparable<InstSpecificSecureStorageSection>
    {
        private string _sectionName;

        private string[] _entryNames;
        private string[] _entryTypeNames;
        private byte[][] _serializedData;

        /// <summary>
        /// A null or empty name becomes string.Empty and null name or type arrays become empty
        /// arrays. serializedData is kept as given, null included.
        /// </summary>
        public InstSpecificSecureStorageSection(string name, string[] entryNames, string[] entryTypeNames, byte[][] serializedData)
        {
            _sectionName = (string.IsNullOrEmpty(name)) ? string.Empty : name;

            _entryNames = (entryNames == null) ? (new string[0]) : entryNames;
            _entryTypeNames = (entryTypeNames == null) ? (new string[0]) : entryTypeNames;
            _serializedData = serializedData;
        }

        public string SectionName
        {
            get { return _sectionName; }
        }

        public string[] EntryNames
        {
            get { return _entryNames; }
        }

        /// <summary>
        /// Linear search for the first exact, case-sensitive name match. It returns null when the
        /// name is absent or the type array is too short; with 3 names but 2 type names, the third
        /// name returns null.
        /// </summary>
        public string GetEntryTypeName(string entryName)
        {
            for (int i = 0; i < _entryNames.Length; i++)
            {
                if (_entryNames[i] == entryName)
                {
                    if (i >= _entryTypeNames.Length)
                    {
                        break;
                    }
                    return _entryTypeNames[i];
                }
            }

            return null;
        }

        public byte[] GetSerializedData(string entryName)
        {
            for (int i = 0; i < _entryNames.Length; i++)
            {
                if (_entryNames[i] == entryName)
                {
                    if (i >= _serializedData.Length)
                    {
                        break;
                    }
                    return _serializedData[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Uses string.CompareTo, so section order follows culture-sensitive comparison of names.
        /// other must be non-null.
        /// </summary>
        public int CompareTo(InstSpecificSecureStorageSection other)
        {
            return _sectionName.CompareTo(other._sectionName);
        }

        public override string ToString()
        {
            return string.Format("'{0}'; {1} entries", _sectionName, _entryNames.Length);
        }
    }
}
