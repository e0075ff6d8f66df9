using System;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Serializable snapshot of waveform slot counts together with the opaque slot data.
    /// </summary>
    [Serializable()]
    public class RemoteWaveformSlotData
    {
        private DateTime _timestamp;

        private int _licensedSlotCount;
        private int _lockedSlotCount;
        private int _trialSlotCount;

        private byte[] _serializedSlotData;

        public RemoteWaveformSlotData(DateTime timestamp, int licensedSlots, int lockedSlots, int trialSlots, byte[] serializedData)
        {
            _timestamp = timestamp;
            
            _licensedSlotCount = licensedSlots;
            _lockedSlotCount = lockedSlots;
            _trialSlotCount = trialSlots;

            _serializedSlotData = serializedData;
        }

        public DateTime Timestamp
        {
            get { return _timestamp; }
        }
        
        public int LicensedSlotCount
        {
            get { return _licensedSlotCount; }
        }
        
        public int LockedSlotCount
        {
            get { return _lockedSlotCount; }
        }

        public int TrialSlotCount
        {
            get { return _trialSlotCount; }
        }
        
        public byte[] SerializedData
        {
            get { return _serializedSlotData; }
        }

        /// <summary>
        /// NOTE: This is primarily a hack to indicate whether the file, from which remote data was read,
        /// provided any method of determining the number of Licensed/Locked/Trial slots.  It's introduced
        /// for remote SA operation (DrawingDoctor/SimComRelay.exe.  The timestamp could be used as well,
        /// to determine whether it was read from some remote file; but it's felt to be unwiedly.
        /// </summary>
        public bool HasKnownMetadata
        {
            get
            {
                // A negative value in any of the three counts means the source gave no slot
                // counts; for example, (-1, 0, 0) returns false.
                return (_licensedSlotCount >= 0 && _lockedSlotCount >= 0 && _trialSlotCount >= 0);
            }
        }

        public override string ToString()
        {
            // Date and time are formatted with the current culture.
            return string.Format("{0} {1}, Lic={2}, Locked={3}, Trial={4}", _timestamp.ToShortDateString(), _timestamp.ToShortTimeString(),
                                 _licensedSlotCount, _lockedSlotCount, _trialSlotCount);
        }
    }
}
