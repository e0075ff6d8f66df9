namespace Agilent.SA.Serialize
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary> Report data serializer dictionary. </summary>
    [Serializable]
    public class DataSerializerDictionary : System.Collections.DictionaryBase
    {
        /// <summary> Indexer. </summary>
        /// <param name="type"> DataContainerType. </param>
        public IDataSerializer this[ DataContainerType type ]
        {
            // Returns null for a type never added, because Hashtable yields null for a missing key
            // rather than throwing.
            get { return ( IDataSerializer ) this.InnerHashtable[ type ]; }
            // Setting overwrites any existing serializer for the type, unlike Add, which throws on
            // a duplicate.
            set { this.InnerHashtable[ type ] = value; }
        }

        /// <summary> Gets all the keys. </summary>
        public System.Collections.ICollection Keys
        {
            get { return ( this.InnerHashtable.Keys ); }
        }

        /// <summary> Gets all of the values. </summary>
        public System.Collections.ICollection Values
        {
            get { return ( this.InnerHashtable.Values ); }
        }

        /// <summary> Checks if the dictionary is fixed size. </summary>
        public bool IsFixedSize
        {
            get { return ( this.InnerHashtable.IsFixedSize ); }
        }

        /// <summary> Determines if the dictionary is read only. </summary>
        public bool IsReadOnly
        {
            get { return ( this.InnerHashtable.IsReadOnly ); }
        }

        /// <summary> Determines in the dictionary is synchronized. </summary>
        public bool IsSynchronized
        {
            get { return ( this.InnerHashtable.IsSynchronized ); }
        }

        /// <summary>   Sync root. </summary>
        public object SyncRoot
        {
            get { return ( this.InnerHashtable.SyncRoot ); }
        }

        /// <summary> Adds. </summary>
        /// <exception cref="ArgumentException"> DataContainerType is already in the dictionary. </exception>
        /// <param name="type">         DataContainerType. </param>
        /// <param name="serializer">   IDataSerializer. </param>
        public void Add( DataContainerType type, IDataSerializer serializer )
        {
            // Throws ArgumentException when the type is already present, so callers that may
            // register twice should use the indexer instead.
            this.InnerHashtable.Add( type, serializer );
        }

        /// <summary> Determines if the dictionary contains the data type. </summary>
        /// <param name="type"> DataContainerType. </param>
        /// <returns> true if an  IDataSerializer is returned. </returns>
        public bool Contains( DataContainerType type )
        {
            return ( this.InnerHashtable.Contains( type ) );
        }

        /// <summary> Copies the report pack data. </summary>
        /// <param name="serializers"> IDataSerializer[]. </param>
        /// <param name="arrayIndex">  The array index. </param>
        public void CopyTo( IDataSerializer[] serializers, int arrayIndex )
        {
            // Copies in hashtable order, which is not the order of registration, so array
            // positions do not map to particular container types.
            this.InnerHashtable.Values.CopyTo( serializers, arrayIndex );
        }

        /// <summary> Removes the given type. </summary>
        /// <param name="type"> DataContainerType. </param>
        public void Remove( DataContainerType type )
        {
            this.InnerHashtable.Remove( type );
        }
    }
}
