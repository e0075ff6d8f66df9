namespace Agilent.SA.Serialize
{
    using System;
    using Agilent.SA.Types;

    /// <summary> Header information in a saved file included in each group. </summary>
    [Serializable]
    public class DataFileHeader : ICloneable
    {
        /// <summary> Default constructor. </summary>
        public DataFileHeader() : this( "UnKnown", "Description", "Comment", "*", "Zorro", "None", "*" )
        {
        }

        /// <summary> Constructor. </summary>
        /// <param name="type"> DataContainerType. </param>
        public DataFileHeader( DataContainerType type )
        {
            // Only FileType is set here; every other header field stays null, unlike the
            // parameterless constructor, which fills them with placeholders.
            FileType = type.ToHeaderString();
        }

        /// <summary> Constructor. </summary>
        /// <param name="fileType">             Type of the file. </param>
        /// <param name="description">          Description. </param>
        /// <param name="comment">              Comment. </param>
        /// <param name="instrumentVersion">    Version of the instrument. </param>
        /// <param name="modelNumber">          Model number. </param>
        /// <param name="optionList">           List of options. </param>
        /// <param name="fileFormatVersion">    Version of the file format. </param>
        public DataFileHeader( string fileType, String description, String comment, String instrumentVersion, String modelNumber,
                               String optionList, String fileFormatVersion )
        {
            FileType              = fileType;
            Description           = description;
            Comment               = comment;
            InstrumentVersion     = instrumentVersion;
            ModelNumber           = modelNumber;
            OptionList            = optionList;
            FileFormatVersion     = fileFormatVersion;
        }

        /// <summary> Gets or sets the type of the file. </summary>
        public String FileType;

        /// <summary> Gets or sets the description. </summary>
        public String Description;

        /// <summary> Gets or sets the comment. </summary>
        public String Comment;

        /// <summary> Gets or sets the version of the instrument. </summary>
        public String InstrumentVersion;

        /// <summary> Gets or sets the model number. </summary>
        public String ModelNumber;

        /// <summary> Gets or sets the list of options. </summary>
        public String OptionList;

        /// <summary> Gets or sets the format of the file version. </summary>
        public String FileFormatVersion;

        #region ICloneable Members

        /// <summary> Clones this object. </summary>
        /// <returns>   The new clone. </returns>
        public object Clone()
        {
            // A shallow field copy is enough because every field is an immutable string.
            return ( new DataFileHeader( FileType, Description, Comment, InstrumentVersion, ModelNumber, OptionList, FileFormatVersion ) );
        }

        #endregion
    }

    /// <summary> SaveRecallTypeArgs instances are used to signal changes in SaveRecallType. </summary>
    public class SaveRecallTypeArgs : EventArgs
    {
        /// <summary> Gets or sets the type. </summary>
        public SaveRecallType Type;

        /// <summary> Class constructor.  Stores type in a class instance. </summary>
        /// <param name="type"> SaveRecallType. </param>
        public SaveRecallTypeArgs( SaveRecallType type )
        {
            // Stores the value as given; receivers may change the public field after the event is
            // raised.
            Type = type;
        }
    }

    /// <summary> SaveRecallValuesTableArgs instances are used to signal changes in SaveRecallValuesTable. </summary>
    public class SaveRecallValuesTableArgs : EventArgs
    {
        /// <summary> Gets or sets the values table. </summary>
        public System.Collections.Hashtable ValuesTable;

        /// <summary> Class constructor. Stores the hashtable of key/value pairs. </summary>
        /// <param name="valuesTable"> System.Collections.Hashtable. </param>
        public SaveRecallValuesTableArgs( System.Collections.Hashtable valuesTable )
        {
            // The table is stored by reference, not copied, so changes made by a handler are seen
            // by the sender.
            ValuesTable = valuesTable;
        }
    }
}
