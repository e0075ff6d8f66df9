using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Agilent.SA.Serialize
{
	//
	// Event delegate used to generate event notifications on import/export operations
	//
	public delegate void DataSerializerEvent(IDataSerializer sender, int index);


	//
	// Interface for data serializer
	//
	public interface IDataSerializer
	{
		/// <summary>
		/// Exporting and Importing fire before the operation, Exported and Imported after it; index
		/// is the item involved.
		/// </summary>
		event DataSerializerEvent Exporting;
		/// <summary>
		/// Fires before an import.
		/// </summary>
		event DataSerializerEvent Importing;
		/// <summary>
		/// Fires after an export.
		/// </summary>
		event DataSerializerEvent Exported;
		/// <summary>
		/// Fires after an import.
		/// </summary>
		event DataSerializerEvent Imported;

        /// <summary>
        /// The file header associated with this data
        /// </summary>
		DataFileHeader Header { get; }
		
		/// <summary>
        /// Indicates whether a data type is importable into
        /// the data container.  
        /// </summary>
        bool IsImportable { get; }

        /// <summary>
		/// The default folder that will be used in the file dialog to be shown
        /// </summary>
		string InitialDirectory { get; set; }

        /// <summary>
        /// The text string which is used by the file dialog to show the filter text
        /// The value of this property corresponds to FilterIndex property
        /// </summary>
		string FileNameFilter { get; set; }

        /// <summary>
        /// The text string which is used by the file dialog to show the filter text for importing files of the current data type
        /// </summary>
		string ImportLegacyFileNameFilter { get; set; }

        /// <summary>
        /// The string used to define the prefix of the saved file when the filename is undefined
        /// Currently, the predefined format is "filename", like: result1, result2...
        /// </summary>
		string FilePrefix { get; set; }

        /// <summary>
        /// Defines the extension name of the saved file
        /// </summary>
		string FileExtension { get; set; }

        /// <summary>
        /// Returns the state of the filter. An index of 0 indicates first filter.
        /// </summary>
		int FilterIndex { get; set; }

        /// <summary>
        /// The value that indicates the highest number of files, starting with and including the file name prefix.
        /// int
        /// </summary>
        int AutoFileNumber { get; }

        /// <summary>
        /// The file name prefix for a given directory (AutoFileDirectory).	
        /// string
        /// </summary>
        string AutoFilePrefix { get; }

        /// <summary>
        /// RO, The directory where files matching the AutoFilePrefix will reside.	
        /// </summary>
        string AutoFileDirectory { get; }

        /// <summary>
        /// Returns the file path of the last exported/imported file
        /// </summary>
		string LastFilePath { get; set; }

		/// <summary>
		/// The methods exports the data container
		/// </summary>
		/// <param name="path">Absolute or an empty path is allowed</param>
		/// <param name="index">For multiple items of the same type</param>
		/// <returns></returns>
		bool Export(string path, int index);

		/// <summary>
		/// This method imports a data container
		/// </summary>
		/// <param name="path">Absolute or an empty path is allowed</param>
		/// <param name="index">For multiple items of the same type</param>
		/// <param name="warnings">Returns a list of warnings in case of import failures</param>
		/// <returns></returns>
		bool Import(string path, int index, List<IRecallWarning> warnings = null);

		/// <summary>
		/// This method initializes AutoFileDirectory, AutoFilePrefix, and AutoFileNumber to Default values
		/// </summary>
		void PresetAutoFilenameInfo();
		
		/// <summary>
		/// Utility method to transform a CSV file with an XSL style sheet
		/// In particular, this will be needed to transform SEM CSV files
		/// from the older browser compatible style sheets to using schema 
		/// awareness.
		/// </summary>
		/// <param name="target"></param>
		/// <param name="tw"></param>
		/// <param name="xsl"></param>
		void CsvTransform(object target, StreamWriter tw, string xsl);

        /// <summary>
        /// Check if the file name has the right file extension name
        /// </summary>
        bool CheckFileExtension(string name);

        /// <summary>
        /// Ensure the returned path is absolute, even if empty
        /// </summary>
	    string GetAbsolutePath(string path);

		/// <summary>
		/// the default folder for VisaDataReader to display
		/// </summary>
	    string FolderDirectory { get; }

		/// <summary>
		/// a temporal property to identify the mode of serializer
		/// </summary>
		SerializerMode Mode { get; set; }
	}

	/// <summary>
	/// Which operation the serializer is running.
	/// </summary>
	public enum SerializerMode
	{
		/// <summary>
		/// No operation in progress.
		/// </summary>
		None,
		/// <summary>
		/// Save in progress.
		/// </summary>
		Save,
		/// <summary>
		/// Recall in progress.
		/// </summary>
		Recall
	}

}
