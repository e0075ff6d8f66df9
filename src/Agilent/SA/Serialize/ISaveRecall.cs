using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;

using Agilent.SA.Types;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Serialize
{
   //
   // Enum for save recall type
   //
   [Flags]
   public enum SaveRecallType
   {
      /// <summary>
      /// Zero, so no category is selected.
      /// </summary>
      DoNothing                  = 0,
      /// <summary>
      /// Value 1&lt;&lt;3 is unused.
      /// </summary>
      PonPersistent              = 1<<0,
      /// <summary>
      /// Preset bit.
      /// </summary>
      Preset                     = 1<<1,
      /// <summary>
      /// Recall bit.
      /// </summary>
      Recall                     = 1<<2,
      /// <summary>
      /// Composites, such as this one, are unions of single bits.
      /// </summary>
      PresetRecall               = Preset | Recall,
      /// <summary>
      /// Mode bit.
      /// </summary>
      Mode                       = 1<<4,
      /// <summary>
      /// Union of the Mode, Preset and Recall bits.
      /// </summary>
      ModePresetRecall           = Mode | PresetRecall,
      /// <summary>
      /// Union of the Mode and Recall bits.
      /// </summary>
      ModeRecall                 = Mode | Recall,
      /// <summary>
      /// Union of PonPersistent and ModeRecall.
      /// </summary>
      PonPersModeRecall          = PonPersistent | ModeRecall,
      /// <summary>
      /// Alignment bit.
      /// </summary>
      Alignment                  = 1<<5,
      /// <summary>
      /// Input bit.
      /// </summary>
      Input                      = 1<<6,
      /// <summary>
      /// Misc bit.
      /// </summary>
      Misc                       = 1<<7,
      /// <summary>
      /// Bits 9 to 11 are unused.
      /// </summary>
      Pon                        = 1<<8,
      // Results and Raw data are sent to iHostedApplications individually via data containers configured
      // via the XGA system describing data sources.
      Result                     = 1<<12,
      /// <summary>
      /// Raw data bit.
      /// </summary>
      RawData                    = 1<<13,
      /// <summary>
      /// Limit data bit; bit 15 is unused.
      /// </summary>
      LimitData                  = 1<<14,
      /// <summary>
      /// Specific1 to Specific8 take bits 16 to 23.
      /// </summary>
      Specific1                  = 1<<16,
      /// <summary>
      /// Bit 17.
      /// </summary>
      Specific2                  = 1<<17,
      /// <summary>
      /// Bit 18.
      /// </summary>
      Specific3                  = 1<<18,
      /// <summary>
      /// Bit 19.
      /// </summary>
      Specific4                  = 1<<19,
      /// <summary>
      /// Bit 20.
      /// </summary>
      Specific5                  = 1<<20,
      /// <summary>
      /// Bit 21.
      /// </summary>
      Specific6                  = 1<<21,
      /// <summary>
      /// Bit 22.
      /// </summary>
      Specific7                  = 1<<22,
      /// <summary>
      /// Bit 23.
      /// </summary>
      Specific8                  = 1<<23,
      /// <summary>
      /// Source bit.
      /// </summary>
      Source                     = 1<<24,
      /// <summary>
      /// User interface bit.
      /// </summary>
      UserInterface              = 1<<25,
      /// <summary>
      /// I/O configuration bit.
      /// </summary>
      IoConfig                   = 1<<26,
      /// <summary>
      /// Flags the operation as not undoable.
      /// </summary>
      NotUndoable                = 1<<27,
      /// <summary>
      /// ModePresetRecall plus the NotUndoable bit.
      /// </summary>
      ModePresetRecallNotUndoable = ModePresetRecall|NotUndoable,

      /// <summary>
      /// int.MaxValue sets all 31 non-sign bits, so it includes every member.
      /// </summary>
      All                        = int.MaxValue // originally this was 0xFFF0, but we're enumerating differently now
   }

   /// <summary>
   /// File format of a save.
   /// </summary>
   public enum FileType
   {
      /// <summary>
      /// Default format.
      /// </summary>
      Default,
      /// <summary>
      /// Binary format.
      /// </summary>
      Binary,
      /// <summary>
      /// CSV format.
      /// </summary>
      CSV,
      /// <summary>
      /// XML format.
      /// </summary>
      XML
   }

   //
   // Delegate to indicate that a register has been saved
   // Interested objects can sink this event so that they can respond appropriately
   //
   public delegate void RegisterSavedDelegate(int register, string suffix);

   //
   // Interface for implementing save and recall of states, inputs, and registers
   //
   public interface ISaveRecall
   {
	  // save and recall state
      bool SaveState(string path, FileType type = FileType.Binary);
      /// <summary>
      /// Saves state to a stream.
      /// </summary>
      bool SaveState(Stream stream);
      /// <summary>
      /// Saves state to a register slot, identified by register and suffix.
      /// </summary>
      bool SaveState(int register, string suffix);

      /// <summary>
      /// Saves the screen image to path.
      /// </summary>
      bool SaveScreenImage(string path);
      /// <summary>
      /// Saves the screen image to a stream.
      /// </summary>
      bool SaveScreenImage(Stream strm);

      /// <summary>
      /// Saves the current state as the user preset.
      /// </summary>
      void SaveUserPresetState();

      /// <summary>
      /// Recalls state from path.
      /// </summary>
      bool RecallState(string path);
      /// <summary>
      /// Recalls state from a stream.
      /// </summary>
      bool RecallState(Stream stream);
      /// <summary>
      /// Recalls state from a register slot.
      /// </summary>
      bool RecallState(int register, string suffix);

      /// <summary>
      /// Failures add entries to warnings when a list is passed in.
      /// </summary>
      bool ImportData(string path, DataContainerType src, int index, List<IRecallWarning> warnings = null);
      /// <summary>
      /// Exports data of type dst.
      /// </summary>
      bool ExportData(string path, DataContainerType dst, int index);

      /// <summary>
      /// Presets using the given preset type.
      /// </summary>
      void Preset(PresetType type);

      /// <summary>
      /// Imports a sequence from path.
      /// </summary>
      void ImportSequence(string path, bool hasSource, bool hasAnalyzer);
      /// <summary>
      /// Exports a sequence to path.
      /// </summary>
      void ExportSequence(string path, bool hasSource, bool hasAnalyzer);

      /// <summary>
      /// Raised after a register is saved.
      /// </summary>
      event RegisterSavedDelegate RegisterSaved;
   }

	//
	// Interface for any object that is a member of a save/recall tree
	// Classes must implement either this interface or implement from the
	// abstract class "SaveRecallableBase"
	//
	public interface ISaveRecallable
	{
		/// <summary>
		/// type holds SaveRecallType bits that pick what to collect.
		/// </summary>
		Hashtable GetDataCollection(int type);

		/// <summary>
		/// Takes a table produced by GetDataCollection.
		/// </summary>
		void SetDataCollection(Hashtable table);

		/// <summary>
		/// Presets the data objects for the given category.
		/// </summary>
		void PresetDataObjects(SaveRecallType type);

		/// <summary>
		/// Name of this node.
		/// </summary>
		string Name {get; set;}

		/// <summary>
		/// Names exempt from clipping.
		/// </summary>
		List<string> NonClippingList { get; }

		// Events that can be sunk by subscribers

		event EventHandler Presetting;
		/// <summary>
		/// The events come in before and after pairs for preset, save and recall.
		/// </summary>
		event EventHandler Presetted;
		/// <summary>
		/// Raised before a save.
		/// </summary>
		event EventHandler Saving;
		/// <summary>
		/// Raised after a save.
		/// </summary>
		event EventHandler Saved;
		/// <summary>
		/// Raised before a recall.
		/// </summary>
		event EventHandler Recalling;
		/// <summary>
		/// Raised after a recall.
		/// </summary>
		event EventHandler Recalled;
	}
}
