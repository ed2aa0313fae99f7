/*
 * Carries one WCDMA measurement result as an ObjectFrame body. On the wire it holds an optional
 * attenuation, an optional time-base synchronization, a raw channel number, a timestamp, an
 * optional device time, an optional average P-Sync C/I and a list of PCPichCir entries. Each
 * optional value is preceded by a Boolean flag and written only when present. Deserialize,
 * Serialize and SerializeSize must follow the same field set, and the first two must keep the same
 * order. The derived Uarfcn and AveragePSyncCir properties turn raw numbers into domain values.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma
{
    [Serializable()]
    public class WcdmaMeasurementResultFrame : ObjectFrame
    {
        /// <summary>
        /// Cache for the Uarfcn property, empty until the first read.
        /// </summary>
        private Uarfcn uarfcn;

        private Equipment.Frames.RohdeSchwarz.Shared.Attenuation _optionalAttenuation;
        private Equipment.Frames.RohdeSchwarz.Shared.TimeBaseSynchronization _optionalTimeBaseSynchronization;
        private Int32 _rawChannelNumber;
        private Int32 _timestamp;
        private Int64? _optionalDeviceTime;
        private Int16? _optionalRawAveragePSyncCir;
        private Collection<PCPichCir> _pcPichCirValues;

        public NORRIRA.Equipment.Frames.RohdeSchwarz.Shared.Attenuation OptionalAttenuation
        {
            get { return _optionalAttenuation; }
            internal set { _optionalAttenuation = value; }
        }
        public NORRIRA.Equipment.Frames.RohdeSchwarz.Shared.TimeBaseSynchronization OptionalTimeBaseSynchronization
        {
            get { return _optionalTimeBaseSynchronization; }
            internal set { _optionalTimeBaseSynchronization = value; }
        }
        public Int32 RawChannelNumber
        {
            get { return _rawChannelNumber; }
            internal set { _rawChannelNumber = value; }
        }
        public Uarfcn Uarfcn
        {
            get
            {
                // Built once, on the first read, from RawChannelNumber narrowed to Int16 and
                // reused afterwards; setting RawChannelNumber later does not change the cached
                // value.
                if (null == uarfcn)
                {
                    return uarfcn = new Uarfcn((Int16)RawChannelNumber);
                }

                return uarfcn;
            }
        }
        public Int32 Timestamp
        {
            get { return _timestamp; }
            internal set { _timestamp = value; }
        }
        public Nullable<Int64> OptionalDeviceTime
        {
            get { return _optionalDeviceTime; }
            internal set { _optionalDeviceTime = value; }
        }
        public Nullable<Int16> OptionalRawAveragePSyncCir
        {
            get { return _optionalRawAveragePSyncCir; }
            internal set { _optionalRawAveragePSyncCir = value; }
        }
        public ReceivedSignalStrength AveragePSyncCir
        {
            get
            {
                // A missing raw average returns InvalidValue; a present one is in hundredths of a
                // dBm, so -350 gives -3.5 dBm.
                if (OptionalRawAveragePSyncCir == null)
                {
                    return ReceivedSignalStrength.InvalidValue;
                }
                
                return new ReceivedSignalStrength(OptionalRawAveragePSyncCir.Value / 100.0, Unit.dBm);
            }
        }
        public Collection<PCPichCir> PCPichCirValues
        {
            get { return _pcPichCirValues; }
            internal set { _pcPichCirValues = value; }
        }

        protected override void Deserialize(System.IO.Stream input, Version serializedVersion)
        {
            System.IO.BinaryReader reader = new System.IO.BinaryReader(input);

            // Frames older than 1.0 read nothing here and keep every property at its default,
            // including a null PCPichCirValues.
            if (serializedVersion >= Shared.SerializeVersion.Version_1_0)
            {
                // Every optional field is a flag byte followed by its value only when the flag is
                // true; a false flag means no bytes were written for it.
                bool isOptionalAttenuationSet = reader.ReadBoolean();
                if (isOptionalAttenuationSet)
                {
                    OptionalAttenuation = Shared.Attenuation.Deserialize(reader);
                }

                bool isOptionalTimeBaseSynchronization = reader.ReadBoolean();
                if (isOptionalTimeBaseSynchronization)
                {
                    // The nested object reads its own version header before its fields.
                    OptionalTimeBaseSynchronization = Shared.TimeBaseSynchronization.Deserialize(reader);
                }

                RawChannelNumber = reader.ReadInt32();
                Timestamp = reader.ReadInt32();

                // Device time comes before the P-Sync value on the wire; Serialize keeps the same
                // order.
                bool isOptionalDeviceTimeSet = reader.ReadBoolean();
                if (isOptionalDeviceTimeSet)
                {
                    OptionalDeviceTime = reader.ReadInt64();
                }

                bool isOptionalRawAveragePSyncCirSet = reader.ReadBoolean();
                if (isOptionalRawAveragePSyncCirSet)
                {
                    OptionalRawAveragePSyncCir = reader.ReadInt16();
                }

                // The list is read through ObjectFrameSerializationHelper with
                // PCPichCir.Deserialize as the per-item reader, and each item starts with its own
                // version header.
                PCPichCirValues = new Collection<PCPichCir>(ObjectFrameSerializationHelper.DeserializeList(reader, PCPichCir.Deserialize));
            }
        }

        protected override void Serialize(System.IO.Stream output)
        {
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(output);

            // The flag is derived from null and written before the object, matching the flag check
            // in Deserialize.
            bool isOptionalAttenuationSet = OptionalAttenuation != null;

            writer.Write(isOptionalAttenuationSet);
            if (isOptionalAttenuationSet)
            {
                OptionalAttenuation.Serialize(writer);
            }

            bool isOptionalTimeBaseSynchronization = OptionalTimeBaseSynchronization != null;

            writer.Write(isOptionalTimeBaseSynchronization);
            if (isOptionalTimeBaseSynchronization)
            {
                OptionalTimeBaseSynchronization.Serialize(writer);
            }

            // Channel number and timestamp are always written as two 4-byte Int32 values, never
            // flagged.
            writer.Write(RawChannelNumber);
            writer.Write(Timestamp);

            bool isOptionalDeviceTimeSet = OptionalDeviceTime != null;
            writer.Write(isOptionalDeviceTimeSet);
            if (isOptionalDeviceTimeSet)
            {
                writer.Write(OptionalDeviceTime.Value);
            }

            // The nullable is read once so that its HasValue decides the flag written below.
            var optionalPSync = OptionalRawAveragePSyncCir;
            var isOptionalRawAveragePSyncCirSet = optionalPSync.HasValue;

            writer.Write(isOptionalRawAveragePSyncCirSet);
            if (isOptionalRawAveragePSyncCirSet)
            {
                writer.Write(OptionalRawAveragePSyncCir.Value);
            }

            // Each item writes itself, including its version header, through the lambda passed to
            // the helper.
            ObjectFrameSerializationHelper.Serialize(writer, PCPichCirValues, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        protected override int SerializeSize
        {
            get
            {
                // With no attenuation, no time synchronization, device time present and P-Sync
                // absent, the fixed part is 1+1+4+4+1+0+1+8 = 20 bytes before the list size is
                // added.
                int result = 0;

                result += 1; // 1 byte:  isOptionalAttenuationSet
                result += OptionalAttenuation == null ? 0 : OptionalAttenuation.SerializeSize();

                result += 1; // 1 byte: isOptionalTimeBaseSynchronization
                result += OptionalTimeBaseSynchronization == null ? 0 : OptionalTimeBaseSynchronization.SerializeSize();

                result += 4; // Int32    RawChannelNumber
                result += 4; // Int32    Timestamp

                var optionalPsync = OptionalRawAveragePSyncCir;
                result += 1; // 1 byte: isOptionalRawAveragePSyncCirSet
                // P-Sync is summed before device time, unlike the wire order, but the total is the
                // same.
                result += !optionalPsync.HasValue ? 0 : 2; // optionalRawAveragePSyncCir == null ? 0 : Int16    optionalRawAveragePSyncCir

                result += 1; // 1 byte: isOptionalDeviceTimeSet
                var optionalDeviceTime = OptionalDeviceTime;
                result += !optionalDeviceTime.HasValue ? 0 : 8; // optionalDeviceTime == null ? 0 : Int64    DeviceTime

                // The helper gets each item's own SerializeSize so that items of different sizes,
                // such as PCPichCir entries with or without their optional values, are summed
                // correctly.
                result += ObjectFrameSerializationHelper.SerializeSize(PCPichCirValues, item => item.SerializeSize()); // PCPichCirValues

                return result;
            }
        }

        /// <summary>
        /// Returns the current serialization version, for internal use!
        /// </summary>
        protected static System.Version Version { get { return Equipment.Frames.RohdeSchwarz.Shared.SerializeVersion.Version_1_0; } }
    }
}
