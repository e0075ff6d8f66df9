using System;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// This interface generalizes the SecureStorageManager.
    /// </summary>
    public interface IInstSpecificSecureStorageManager
    {
	    /// <summary>
	    ///	When a new field is added to storage, it's safe to add it at startup. By doing it at startup
	    ///	time, you avoid multi-threading issues. Whenever you need to add new items to storage, call this 
	    ///	function.
	    /// </summary>
	    /// <param name="entryName">Name used as a key to look up an entry.</param>
	    /// <param name="entryType">Object type that the entry will be.</param>
	    void RegisterEntry(string entryName, Type entryType);

        /// <summary>
        /// writeNow chooses whether removal is persisted immediately.
        /// </summary>
        void RemoveEntry(string entryName, bool writeNow);

        /// <summary>
        /// Checks for an entry by name, so entries can be tested before GetEntry.
        /// </summary>
        bool EntryExists(string entryName);

        /// <summary>
        /// 	Grab an item out of storage.
        /// </summary>
        /// <param name="entryName">The entry name.</param>
        /// <returns>The entry as the requested type.</returns>
        T GetEntry<T>(string entryName);

        /// <summary>
        /// 	Stick a new item into storage.
        /// </summary>
        /// <param name="entryName">The entry name.</param>
        /// <param name="entry">The entry.</param>
        void SetEntry<T>(string entryName, T entry);

        /// <summary>
        /// writeNow chooses whether the entry is persisted immediately; otherwise it waits for a
        /// flush.
        /// </summary>
        void SetEntry<T>(string entryName, T entry, bool writeNow);

        /// <summary>
        /// Flushes pending changes, while ForceFlushtoSecureStorage writes to disk in any case.
        /// </summary>
        void FlushtoSecureStorage();

        /// <summary>
        /// 	Flush shared global storage out to disk.
        /// </summary>
        void ForceFlushtoSecureStorage();

	    /// <summary>
	    ///	Gets the add exception.
	    /// </summary>
	    /// <value>The add exception.</value>
	    Exception AddException { get; }

	    /// <summary>
	    ///	Gets the initialization exception.
	    /// </summary>
	    /// <value>The initialization exception.</value>
	    Exception InitializationException { get; }

	    /// <summary>
	    ///	Gets the write exception.
	    /// </summary>
	    /// <value>The write exception.</value>
	    Exception WriteException { get; }

	    /// <summary>
	    /// Reports whether changes are held that have not yet been written to storage.
	    /// </summary>
	    bool RequiresFlush { get; }

        /// <summary>
        /// Formats a free-bytes count for display.
        /// </summary>
        string SecStoreBytesFreeToString(int bytesAvailable);
    }
}
