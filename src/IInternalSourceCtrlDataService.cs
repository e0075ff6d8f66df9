/*
 * Exposes data objects by string key, with Contains to check a key before using the indexer, and a
 * replaceable data dictionary.
 */
using System;

using Keysight.SA.Data;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// The InternalSourceCtrl service interface.
    /// </summary>
    public interface IInternalSourceCtrlDataService
    {
        bool Contains( String key );
        IDataObject this[String key] { get; }
        IDataDictionary DataDictionary { get; set; }
    }
}
