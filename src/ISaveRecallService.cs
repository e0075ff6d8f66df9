using System;
using System.IO;

using Agilent.SA.Serialize;

namespace Agilent.SA.InstInterfaces
{
    //
    // Interface for implementing save and recall services
    //
    public interface ISaveRecallService
    {
        // save and recall state
        bool SaveStateToFile(bool state);
        /// <summary>
        /// Always shows a Save As prompt, unlike SaveStateToFile.
        /// </summary>
        bool SaveAsStateToFile(bool state);
        /// <summary>
        /// filename is ref so the implementation can hand back the path it actually used.
        /// </summary>
        bool DoSaveScreenImageToFile(ref string filename);
        /// <summary>
        /// Writes the screen image to a caller-owned stream.
        /// </summary>
        bool DoSaveScreenImageToStream(Stream strm);
        /// <summary>
        /// Saves the screen configuration; ref filename returns the path actually used.
        /// </summary>
        bool DoSaveScreenConfigToFile(ref string filename);
        /// <summary>
        /// synch runs the save in line; showAdvisories controls whether popups are shown.
        /// </summary>
        bool DoSaveScreenConfigToFile(ref string filename, bool synch, bool showAdvisories);
        /// <summary>
        /// synch true saves in line on the calling thread; showAdvisories false suppresses popups,
        /// for remote use.
        /// </summary>
        bool DoSaveStateToFile(ref string filename, bool state, bool synch, bool showAdvisories = true);
        /// <summary>
        /// The register number together with suffix identifies the saved slot.
        /// </summary>
        bool DoSaveStateToRegister(int register, string suffix, bool synch);
        /// <summary>
        /// UI form of the register save.
        /// </summary>
        bool SaveStateToRegister(int register, string suffix);

        /// <summary>
        /// Saves the screen image to the default file.
        /// </summary>
        bool SaveScreenImageToFile();
        /// <summary>
        /// Saves the screen image after a Save As prompt.
        /// </summary>
        bool SaveAsScreenImageToFile();

        //
        // Allow the caller to explicitly choose "synchronous" or "asynchronous" saving,
        // so they can have these save functions called in-line on the main thread instead
        // always going down a parallel path on its own worker thread. This may be required
        // in some scenarios. (eg, SCPI action command followed by VISA retrieval)
        //
        bool DoSaveScreenImageToFile(ref string filename,
                                     bool synch,
                                     bool notifyUI);

        // provide the explicit temp filepath of the screen capture file
        string ScreenImageTempFilePath { get; }

        /// <summary>
        /// The As form prompts for a path; index picks among several items of the same container
        /// type.
        /// </summary>
        bool ExportAsDataToFile(DataContainerType containerType, int index);

        /// <summary>
        /// Exports to the default path.
        /// </summary>
        bool ExportDataToFile(DataContainerType containerType, int index);

        /// <summary>
        /// ref filename returns the path actually written.
        /// </summary>
        bool DoExportDataToFile(ref string filename, DataContainerType dataType, int index);

        /// <summary>
        /// sync and showAdvisories work as in DoSaveStateToFile.
        /// </summary>
        bool DoExportDataToFile(ref string filename, DataContainerType containerType, int index, bool sync, bool showAdvisories);

        /// <summary>
        /// Remote command form: a path is given and no dialog is shown.
        /// </summary>
        void ExportSequenceToFileByScpi(
            string filename,            // sequence filename
            bool hasSource,             // application has a source
            bool hasAnalyzer);          // application has an analyzer

        /// <summary>
        /// Exports the source list sequence to filename.
        /// </summary>
        void ExportSourceListSequence(string filename, bool hasSource);

        /// <summary>
        /// When the given register slot was last saved.
        /// </summary>
        DateTime GetRegisterSavedDateTime(int register, string suffix);

        /// <summary>
        /// Recalls a state chosen through the UI.
        /// </summary>
        bool RecallStateFromFile(bool state);

        /// <summary>
        /// Recalls state from the named file.
        /// </summary>
        bool DoRecallStateFromFile(string filename, bool state);
        /// <summary>
        /// showAdvisories false suppresses popups.
        /// </summary>
        bool DoRecallStateFromFile(string filename, bool state, bool showAdvisories);

        /// <summary>
        /// Reads the slot written by SaveStateToRegister with the same register and suffix.
        /// </summary>
        bool RecallStateFromRegister(int register, string suffix);

        /// <summary>
        /// Recalls the screen configuration from a file.
        /// </summary>
        bool DoRecallScreenConfigFromFile(string filename);
        /// <summary>
        /// showAdvisories false suppresses popups.
        /// </summary>
        bool DoRecallScreenConfigFromFile(string filename, bool showAdvisories);

        /// <summary>
        /// Takes a folder and prompts for the file inside it. The Do form takes the file itself.
        /// </summary>
        bool RecallPresetMaskFile(string foldername);

        /// <summary>
        /// Recalls a preset mask from the named file.
        /// </summary>
        bool DoRecallPresetMaskFile(string filename);

        /// <summary>
        /// Takes a folder and prompts for the EVM setup file inside it.
        /// </summary>
        bool RecallEVMSetupFile(string foldername);

        /// <summary>
        /// Recalls an EVM setup from the named file.
        /// </summary>
        bool DoRecallEVMSetupFile(string filename);

        /// <summary>
        /// Imports through a file dialog into slot index.
        /// </summary>
        bool ImportDataFromFile(DataContainerType containerType, int index);

        /// <summary>
        /// Imports the named file into slot index.
        /// </summary>
        bool DoImportDataFromFile(string filename, DataContainerType dataType, int index);

        /// <summary>
        /// showAdvisories false suppresses popups.
        /// </summary>
        bool DoImportDataFromFile(string filename, DataContainerType containerType, int index, bool showAdvisories);

        /// <summary>
        /// Imports a sequence through a file dialog.
        /// </summary>
        bool ImportSequenceFromFile(bool hasSource, bool hasAnalyzer);

        /// <summary>
        /// Remote command form of ImportSequenceFromFile; takes a path, no dialog.
        /// </summary>
        void ImportSequenceFromFileByScpi(string filename, bool hasSource, bool hasAnalyzer);

        /// <summary>
        /// Imports the source list sequence from filename.
        /// </summary>
        void ImportSourceListSequence(string filename, bool hasSource);

        /// <summary>
        /// Exports a sequence through a file dialog.
        /// </summary>
        bool ExportSequenceToFile(bool hasSource, bool hasAnalyzer);

        /// <summary>
        /// filter is the file-dialog filter string.
        /// </summary>
        bool ShowImportDataFromFileDialog(DataContainerType dataType, string filter);

        /// <summary>
        /// Saves the waveform sequence into directory under filename.
        /// </summary>
        bool SaveWaveformSequence(string directory, string filename);

        /// <summary>
        /// Swaps in the extension that belongs to dataType.
        /// </summary>
        string ChangeExtension(string path, DataContainerType dataType);

        /// <summary>
        /// Returns a path that does not collide with an existing file.
        /// </summary>
        string GetUniqueFilePath(string path);

        /// <summary>
        /// Default folder for state files.
        /// </summary>
        string StateDefaultDirectory { get; }
        /// <summary>
        /// Default folder for amplitude correction files.
        /// </summary>
        string AmpCorDefaultDirectory { get; }
        /// <summary>
        /// Default folder for screen images.
        /// </summary>
        string ScreenDefaultDirectory { get; }
        /// <summary>
        /// Default folder for screen configuration files.
        /// </summary>
        string ScreenConfigDefaultDirectory { get; }

        /// <summary>
        /// Default state folder for the given application.
        /// </summary>
        string GetStateDefaultDirectory(IApplicationInfo appInfo);
        /// <summary>
        /// Default screen image folder for the given application.
        /// </summary>
        string GetScreenDefaultDirectory(IApplicationInfo appInfo);
        /// <summary>
        /// The None and null defaults stand for a general data folder and the active application.
        /// </summary>
        string GetDataDefaultDirectory(DataContainerType dataType = DataContainerType.None, IApplicationInfo appInfo = null);

        /// <summary>
        /// Name of the file chosen last in the file dialog.
        /// </summary>
        string GetSelectedFileName { get; }
    }
}
