/*
 * Holds a receiver's time-base synchronization state and converts it to and from a fixed 30-byte
 * binary record: a synchronization mode, an estimated time correction, the timestamp of the last
 * mode change and the receiver temperature. Serialize writes a two-byte version header and then
 * the four fields. The static Deserialize reads them back in the same order. Serialize,
 * Deserialize and SerializeSize must therefore change together. The setters are internal, so code
 * outside the assembly gets the values only through Deserialize or other code in the same
 * assembly.
 */
using System;
using System.IO;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Shared
{
    [Serializable()]
    public class TimeBaseSynchronization : SerializableItem
    {
        /// <summary>
        /// Version written into the header of every record that Serialize produces; Deserialize
        /// checks the stored header against SerializeVersion.Version_1_0, not against this field.
        /// </summary>
        private System.Version m_currentVersion = SerializeVersion.Version_1_0;

        private TimeBaseSynchronizationMode _timeBaseSynchronizationMode;

        /// <summary>
        /// The time synchronization mode, determines whether the receiver time is synchronized with the CDMA network time
        /// </summary>
        public TimeBaseSynchronizationMode TimeBaseSynchronizationMode
        {
            get { return _timeBaseSynchronizationMode; }
            internal set { _timeBaseSynchronizationMode = value; }
        }

        private long _estimatedTimeBaseCorrection;

        /// <summary>
        /// Time correction of the local time [ns] 
        /// </summary>
        public long EstimatedTimeBaseCorrection
        {
            get { return _estimatedTimeBaseCorrection; }
            internal set { _estimatedTimeBaseCorrection = value; }
        }

        private long _pcTimeStampOfLastChange;

        /// <summary>
        /// Timestamp of last change of the sync mode, TICKS 
        /// </summary>
        public long PcTimeStampOfLastChange
        {
            get { return _pcTimeStampOfLastChange; }
            internal set { _pcTimeStampOfLastChange = value; }
        }

        private long _receiverTemperature;

        /// <summary>
        /// Last reported temperature [0.1°C]
        /// </summary>
        public long ReceiverTemperature
        {
            get { return _receiverTemperature; }
            internal set { _receiverTemperature = value; }
        }

        public TimeBaseSynchronization()
        {
        }

        internal static TimeBaseSynchronization Deserialize(System.IO.BinaryReader reader)
        {
            // Major and minor take one byte each, so header bytes 1 and 0 become Version 1.0.
            int major = reader.ReadByte();
            int minor = reader.ReadByte();

            Version serializedVersion = new Version(major, minor);
            TimeBaseSynchronization result = new TimeBaseSynchronization();

            // A header older than 1.0, such as 0.9, uses up only the two version bytes and returns
            // an instance with every field at its default.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // The mode is stored as its Int32 value and cast back without a range check, so an
                // unknown number becomes an undefined enum value.
                result.TimeBaseSynchronizationMode = (TimeBaseSynchronizationMode)reader.ReadInt32();
                result.EstimatedTimeBaseCorrection = reader.ReadInt64();
                result.PcTimeStampOfLastChange = reader.ReadInt64();
                result.ReceiverTemperature = reader.ReadInt64();
            }

            return result;
        }

        /// <summary>
        /// The size is fixed because every field has a fixed width; any change to the field list
        /// must update this total and both Serialize and Deserialize.
        /// </summary>
        internal override System.Int32 SerializeSize()
        {
            // 2    Version (1 byte: major, 1 byte: minor)
            // 4    TimeBaseSynchronizationMode
            // 8    EstimatedTimeBaseCorrection
            // 8    PcTimeStampOfLastChange
            // 8    ReceiverTemperature
            // ===================================
            // 30

            return 30;
        }

        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            // Each version part is narrowed to a byte to match the two ReadByte calls in
            // Deserialize.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write((int)TimeBaseSynchronizationMode);
            writer.Write(EstimatedTimeBaseCorrection);
            writer.Write(PcTimeStampOfLastChange);
            writer.Write(ReceiverTemperature);
        }
    }
}
