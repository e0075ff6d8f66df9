/*
 * Checks small data and status types. It covers the serializer registry keyed by
 * DataContainerType, file headers, and duplicate detection for status items. It also covers
 * registering secure-storage entry names with and without a manager service, secure-storage
 * sections, and waveform slot metadata. The constructor and Dispose clear the static
 * InstrumentServiceProvider, so the manager registered in one test is gone by the next.
 */
using System;
using System.Linq;
using Agilent.SA.Serialize;
using Agilent.SA.Types;
using Xunit;

namespace Agilent.SA.InstInterfaces.Tests
{
    public class DataAndStatusTests : IDisposable
    {
        /// <summary>
        /// Two ids so IsDuplicate can be checked against both a matching Id and a different one.
        /// </summary>
        private enum Ids { Overload, Unlocked }

        public DataAndStatusTests()
        {
            InstrumentServiceProvider.Clear();
        }

        public void Dispose()
        {
            InstrumentServiceProvider.Clear();
        }

        [Fact]
        public void SerializersAreRegisteredByDataTypeAndHeadersNameTheirType()
        {
            var traces = new Fake<IDataSerializer>().Service;
            var other = new Fake<IDataSerializer>().Service;
            var serializers = new DataSerializerDictionary();
            serializers.Add(DataContainerType.Trace, traces);

            // Add refuses a second serializer for the same type with ArgumentException, while the
            // indexer replaces it.
            Assert.Throws<ArgumentException>(() => serializers.Add(DataContainerType.Trace, other));
            Assert.Same(traces, serializers[DataContainerType.Trace]);
            serializers[DataContainerType.Trace] = other;
            Assert.Same(other, serializers[DataContainerType.Trace]);
            // An unregistered type reads back as null rather than throwing.
            Assert.Null(serializers[DataContainerType.LimitLine]);
            serializers.Remove(DataContainerType.Trace);
            Assert.False(serializers.Contains(DataContainerType.Trace));

            // FileType is taken from the container type's name, and Clone copies the fields into a
            // new object.
            var header = new DataFileHeader(DataContainerType.Trace) { ModelNumber = "N9020" };
            var clone = (DataFileHeader)header.Clone();
            Assert.Equal("Trace", clone.FileType);
            Assert.Equal("N9020", clone.ModelNumber);
            Assert.NotSame(header, clone);
            Assert.Equal("UnKnown", new DataFileHeader().FileType);
        }

        [Fact]
        public void AStatusItemIsADuplicateOnlyForTheSameIdSeverityAndContainedText()
        {
            var item = new MessageOrStatusItem { Id = Ids.Overload, Message = "Overload on input 1", Severity = StatusEntryType.Warning };

            // A duplicate needs the same Id and Severity, and the given text must be contained in
            // the item's message. Null text matches any message, while "input 2" is not in the
            // message, so it gives false.
            Assert.True(item.IsDuplicate(Ids.Overload, "Overload", StatusEntryType.Warning));
            Assert.True(item.IsDuplicate(Ids.Overload, null, StatusEntryType.Warning));
            Assert.False(item.IsDuplicate(Ids.Unlocked, "Overload", StatusEntryType.Warning));
            Assert.False(item.IsDuplicate(Ids.Overload, "Overload", StatusEntryType.Error));
            Assert.False(item.IsDuplicate(Ids.Overload, "input 2", StatusEntryType.Warning));
            // An item without an Id never matches, nor does an item without a Message when text is
            // given.
            Assert.False(new MessageOrStatusItem { Severity = StatusEntryType.Warning }.IsDuplicate(Ids.Overload, null, StatusEntryType.Warning));
            Assert.False(new MessageOrStatusItem { Id = Ids.Overload, Severity = StatusEntryType.Warning }.IsDuplicate(Ids.Overload, "Overload", StatusEntryType.Warning));
        }

        [Fact]
        public void SecureStorageEntriesGoToTheManagerElseToTheLocalList()
        {
            // With no manager registered, entries go to a local list. A repeated name keeps its
            // first type, string rather than double, and the list comes back sorted by name.
            InstSpecificSecureStorageNames.PreRegisterEntry("Zeta.Local", typeof(int));
            InstSpecificSecureStorageNames.PreRegisterEntry("Alpha.Local", typeof(string));
            InstSpecificSecureStorageNames.PreRegisterEntry("Alpha.Local", typeof(double));
            var manager = new Fake<IInstSpecificSecureStorageManager>();
            InstrumentServiceProvider.AddService<IInstSpecificSecureStorageManager>(manager.Service);
            // Once a manager exists, registration goes to its RegisterEntry with the name and
            // type, and the local list is left alone.
            InstSpecificSecureStorageNames.PreRegisterEntry("Managed", typeof(byte[]));

            // The filter keeps only this test's local names.
            var local = InstSpecificSecureStorageNames.GetPreRegisteredEntries().Where(e => e.Name.EndsWith(".Local")).ToArray();
            Assert.Equal(new[] { "Alpha.Local", "Zeta.Local" }, local.Select(e => e.Name));
            Assert.Equal(typeof(string), local[0].EntryType);
            Assert.DoesNotContain(InstSpecificSecureStorageNames.GetPreRegisteredEntries(), e => e.Name == "Managed");
            Assert.Equal(new object[] { "Managed", typeof(byte[]) }, manager.CallsTo("RegisterEntry").Single());
        }

        [Fact]
        public void SecureStorageSectionsFindEntriesByNameAndSortByName()
        {
            var data = new byte[] { 1, 2 };
            // Two names but only one type and one data entry: B finds no type or data, and the
            // unknown name C also gives null.
            var section = new InstSpecificSecureStorageSection("Cal", new[] { "A", "B" }, new[] { "System.Int32" }, new[] { data });
            Assert.Equal("System.Int32", section.GetEntryTypeName("A"));
            Assert.Null(section.GetEntryTypeName("B"));
            Assert.Same(data, section.GetSerializedData("A"));
            Assert.Null(section.GetSerializedData("B"));
            Assert.Null(section.GetSerializedData("C"));
            // ToString counts the names, so two names give "2 entries".
            Assert.Equal("'Cal'; 2 entries", section.ToString());

            // A null name is expected to sort as an empty string ahead of the named sections.
            var sections = new[] { section, new InstSpecificSecureStorageSection(null, null, null, null), new InstSpecificSecureStorageSection("Alpha", null, null, null) };
            Array.Sort(sections);
            Assert.Equal(new[] { "", "Alpha", "Cal" }, sections.Select(s => s.SectionName));
        }

        [Fact]
        public void WaveformSlotDataKnowsItsMetadataOnlyWhenNoCountIsNegative()
        {
            // HasKnownMetadata turns false once any count is negative. ToString ends with the
            // three counts in argument order, 4, 2 and 1.
            Assert.True(new RemoteWaveformSlotData(DateTime.Now, 0, 0, 0, null).HasKnownMetadata);
            Assert.False(new RemoteWaveformSlotData(DateTime.Now, 4, -1, 0, null).HasKnownMetadata);
            Assert.EndsWith(", Lic=4, Locked=2, Trial=1", new RemoteWaveformSlotData(DateTime.Now, 4, 2, 1, null).ToString());
        }
    }
}
