/*
 * Holds one CPICH C/I result for a channel and primary scrambling code, with an optional time
 * dispersion and optional nested SchPowerValues. The static Deserialize reads a two-byte version
 * header and three Int16 values. For each optional value it then reads a Boolean flag followed,
 * only when the flag is true, by that value's bytes. Serialize writes the same sequence, with the
 * flags taken from whether each optional is null. The derived Cir property turns the raw
 * hundredths into a ReceivedSignalStrength and maps the sentinel to an invalid value.
 */
using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Frames.VelreFen.Wcdma
{
    public class PCPichCir : SerializableItem
    {
        /// <summary>
        /// Sentinel raw value, Int16.MinValue (-32768), that marks RawCir as not measured.
        /// </summary>
        public const Int16 Invalid = Int16.MinValue;

        private System.Version m_currentVersion;
        private Int16 _channelNumber;
        private Int16 _primaryScramblingCode;
        private Int16 _rawCir;
        private Int32? _optionalTimeDispersion;
        private SchPowerValues _optionalRawSchPowerValues;

        public Int16 ChannelNumber
        {
            get { return _channelNumber; }
            internal set { _channelNumber = value; }
        }

        public Int16 PrimaryScramblingCode
        {
            get { return _primaryScramblingCode; }
            internal set { _primaryScramblingCode = value; }
        }

        public Int16 RawCir
        {
            get { return _rawCir; }
            internal set { _rawCir = value; }
        }

        public ReceivedSignalStrength Cir
        {
            get
            {
                // RawCir is in hundredths of a dB, so -1250 becomes -12.5 dBc; the sentinel
                // returns ReceivedSignalStrength.InvalidValue instead of a scaled number.
                if (Invalid != RawCir)
                {
                    return new ReceivedSignalStrength(RawCir / 100.0, Unit.dBc);
                }
                else
                {
                    return ReceivedSignalStrength.InvalidValue;
                }
            }
        }

        public Int32? OptionalTimeDispersion
        {
            get { return _optionalTimeDispersion; }
            internal set { _optionalTimeDispersion = value; }
        }

        public SchPowerValues OptionalRawSchPowerValues
        {
            get { return _optionalRawSchPowerValues; }
            internal set { _optionalRawSchPowerValues = value; }
        }

        internal static PCPichCir Deserialize(BinaryReader reader)
        {
            // 1 byte:  Version     major
            // 1 byte:  Version     minor
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            // Built from the two header bytes, so bytes 1 and 0 compare as version 1.0 below.
            Version serializedVersion = new Version(major, minor);
            PCPichCir result = new PCPichCir();

            // Records older than 1.0 use up only the header bytes and keep every field at its
            // default, with both optional values left null.
            if (serializedVersion >= Shared.SerializeVersion.Version_1_0)
            {
                // 2 bytes: Int16   ChannelNumber
                // 2 bytes: Int16   PrimaryScramblingCode
                // 2 bytes: Int16   RawCir
                // 1 byte:  Boolean IsOptionalTimeDispersionSet
                // 4 bytes: Int32   OptionalTimeDispersion
                // 1 byte:  Boolean IsOptionalRawSchPowerValuesSet
                // 8 bytes: SchPowerValues  OptionalRawSchPowerValues

                result.ChannelNumber = reader.ReadInt16();
                result.PrimaryScramblingCode = reader.ReadInt16();
                result.RawCir = reader.ReadInt16();

                // A false flag means no bytes follow for that value, so the reader moves straight
                // on to the next flag and stays in step with the writer.
                bool isOptionalTimeDispersionSet = reader.ReadBoolean();
                if (isOptionalTimeDispersionSet)
                {
                    result.OptionalTimeDispersion = reader.ReadInt32();
                }

                bool isOptionalRawSchPowerValuesSet = reader.ReadBoolean();
                if (isOptionalRawSchPowerValuesSet)
                {
                    // The nested values start with their own version header, which
                    // SchPowerValues.Deserialize reads itself.
                    result.OptionalRawSchPowerValues = SchPowerValues.Deserialize(reader);
                }
            }

            return result;
        }

        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            // 1 byte:  Version     major
            // 1 byte:  Version     minor
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);

            // 2 bytes: Int16   ChannelNumber
            // 2 bytes: Int16   PrimaryScramblingCode
            // 2 bytes: Int16   RawCir
            // 1 byte:  Boolean IsOptionalTimeDispersionSet
            // 4 bytes: Int32   OptionalTimeDispersion
            // 1 byte:  Boolean IsOptionalRawSchPowerValuesSet
            // 8 bytes: SchPowerValues  OptionalRawSchPowerValues
            // ========================================================
            // = 30 bytes

            writer.Write(ChannelNumber);
            writer.Write(PrimaryScramblingCode);
            writer.Write(RawCir);

            // The property is read once into a local so that the flag and the written value come
            // from the same read.
            var optionalTimeDispersion = OptionalTimeDispersion;
            var isOptionalTimeDispersionSet = optionalTimeDispersion != null;
            writer.Write(isOptionalTimeDispersionSet);
            if (isOptionalTimeDispersionSet)
            {
                // Only the 4-byte Int32 is written here; its presence was already signalled by the
                // flag before it.
                writer.Write(optionalTimeDispersion.Value);
            }

            var optionalRawSchPowerValues = OptionalRawSchPowerValues;
            bool isOptionalRawSchPowerValuesSet = optionalRawSchPowerValues != null;
            writer.Write(isOptionalRawSchPowerValuesSet);
            if (isOptionalRawSchPowerValuesSet)
            {
                // Writes the nested object including its own two version bytes, which matches the
                // nested read in Deserialize.
                optionalRawSchPowerValues.Serialize(writer);
            }
        }

        internal override int SerializeSize()
        {
            // 1 byte:  Version     major
            // 1 byte:  Version     minor
            // = 2
            int result = 2;

            // 2 bytes: Int16   ChannelNumber
            // 2 bytes: Int16   PrimaryScramblingCode
            // 2 bytes: Int16   RawCir
            // 1 byte:  Boolean IsOptionalTimeDispersionSet
            // 4 bytes: Int32   OptionalTimeDispersion
            // 1 byte:  Boolean IsOptionalRawSchPowerValuesSet
            // 8 bytes: SchPowerValues  OptionalRawSchPowerValues
            // ========================================================
            // = 30
            result += 30;

            // Optional parts add size only when present: with the time dispersion set this adds 4,
            // and a present SchPowerValues adds whatever its own SerializeSize returns.
            result += OptionalTimeDispersion == null ? 0 : 4;
            result += OptionalRawSchPowerValues == null ? 0 : OptionalRawSchPowerValues.SerializeSize();

            return result;
        }
    }
}
