/*
 * Holds four raw signed transmit power values stored in hundredths and exposes each one divided by
 * 100 as a double for display, while the raw integers stay hidden from text decoding. Deserialize
 * reads a two-byte version header and then four Int32 values. Serialize writes the same layout
 * stamped with version 1.0, and SerializeSize reports its fixed 18 bytes. A header below 1.0
 * yields all-zero values, and nothing past the header is read.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [DisplayName("PHY TX Statistics")]
    [CLSCompliant(false)]
    public class PhyTxStats : SerializableItem
    {
        /// <summary>
        /// Version written into the header by Serialize; it is always 1.0 here, whatever version
        /// the stream was read with, because Deserialize builds the result through the
        /// constructors.
        /// </summary>
        private Version currentVersion;

        /// <summary>
        /// All values default to zero; Deserialize returns this object when the header is below
        /// 1.0.
        /// </summary>
        public PhyTxStats()
            : this(0, 0, 0, 0)
        {
        }

        public PhyTxStats(int rawTxPowerPusch, int rawTxPowerPucch, int rawTxPowerPrach, int rawTxPowerSrs)
        {
            currentVersion = SerializeVersion.Version_1_0;
            RawTxPowerPusch = rawTxPowerPusch;
            RawTxPowerPucch = rawTxPowerPucch;
            RawTxPowerPrach = rawTxPowerPrach;
            RawTxPowerSrs = rawTxPowerSrs;
        }

        [TextDecodeHidden]
        public Int32 RawTxPowerPusch { get; internal set; }

        [TextDecodeHidden]
        public Int32 RawTxPowerPucch { get; internal set; }

        [TextDecodeHidden]
        public Int32 RawTxPowerPrach { get; internal set; }

        [TextDecodeHidden]
        public Int32 RawTxPowerSrs { get; internal set; }

        /// <summary>
        /// Example: a RawTxPowerPusch of -1250 shows as -12.50.
        /// </summary>
        [TextDecodeValueFormatter("{0:0.00}")]
        [DisplayName("TxPowerPusch (dB)")]
        public double TxPowerPusch { get { return RawTxPowerPusch / 100d; } }

        [TextDecodeValueFormatter("{0:0.00}")]
        [DisplayName("TxPowerPucch (dB)")]
        public double TxPowerPucch { get { return RawTxPowerPucch / 100d; } }

        [TextDecodeValueFormatter("{0:0.00}")]
        [DisplayName("TxPowerPrach (dB)")]
        public double TxPowerPrach { get { return RawTxPowerPrach / 100d; } }

        [TextDecodeValueFormatter("{0:0.00}")]
        [DisplayName("TxPowerSrs (dB)")]
        public double TxPowerSrs { get { return RawTxPowerSrs / 100d; } }

        internal static PhyTxStats Deserialize(BinaryReader reader)
        {
            // The header is two single bytes, major then minor, matching what Serialize writes.
            Int32 major = reader.ReadByte();
            Int32 minor = reader.ReadByte();
            Version version = new Version(major, minor);
            PhyTxStats result = new PhyTxStats();
            // The four values are read in the same order Serialize writes them; the stream has no
            // field markers, so the two orders must stay in step.
            if (version >= SerializeVersion.Version_1_0)
            {
                Int32 rawTxPowerPusch = reader.ReadInt32();
                Int32 rawTxPowerPucch = reader.ReadInt32();
                Int32 rawTxPowerPrach = reader.ReadInt32();
                Int32 rawTxPowerSrs = reader.ReadInt32();

                result = new PhyTxStats(rawTxPowerPusch, rawTxPowerPucch, rawTxPowerPrach, rawTxPowerSrs);
            }

            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(RawTxPowerPusch);
            writer.Write(RawTxPowerPucch);
            writer.Write(RawTxPowerPrach);
            writer.Write(RawTxPowerSrs);
        }

        /// <summary>
        /// Fixed size: two header bytes plus four 4-byte integers, 18 in total.
        /// </summary>
        internal override int SerializeSize()
        {
            // Major, Minor, RawTxPowerPusch, RawTxPowerPucch, RawTxPowerPrach and RawTxPowerSrs
            return 1 + 1 + 4 + 4 + 4 + 4;
        }
    }
}
