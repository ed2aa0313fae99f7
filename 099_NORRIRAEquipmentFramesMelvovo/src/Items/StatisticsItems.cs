using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// CQI reporting configuration: the aperiodic CQI mode and the PMI mode.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("CQI Configuration")]
    public class CqiConfig : SerializableItem
    {
        private Version currentVersion;

        public CqiConfig()
            : this(CqiAperiodicMode.SqnCqiMode12, 0)
        {
        }

        public CqiConfig(CqiAperiodicMode aperiodicMode, Byte pmiMode)
        {
            currentVersion = SerializeVersion.Version_1_0;
            AperiodicMode = aperiodicMode;
            PmiMode = pmiMode;
        }

        [DisplayName("CQI Aperiodic Mode")]
        public CqiAperiodicMode AperiodicMode { get; internal set; }

        [DisplayName("PMI Mode")]
        public Byte PmiMode { get; internal set; }

        internal static CqiConfig Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            if (version >= SerializeVersion.Version_1_0)
            {
                CqiAperiodicMode aperiodicMode = (CqiAperiodicMode)reader.ReadByte();
                Byte pmiMode = reader.ReadByte();
                return new CqiConfig(aperiodicMode, pmiMode);
            }

            return new CqiConfig();
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write((Byte)AperiodicMode);
            writer.Write(PmiMode);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + 1 + 1; // Major, Minor, AperiodicMode, PmiMode
        }
    }

    /// <summary>
    /// EMM state information: state, substate, update status and, when one is held, the GUTI.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("EMM State Information")]
    public class EmmStateInfo : SerializableItem
    {
        private Version currentVersion;

        public EmmStateInfo()
            : this(EmmState.EmmNull, EmmSubState.Invalid, EmmUpdateStatus.Invalid, null)
        {
        }

        public EmmStateInfo(EmmState state, EmmSubState subState, EmmUpdateStatus updateStatus, EpsGuti guti)
        {
            currentVersion = SerializeVersion.Version_1_0;
            State = state;
            SubState = subState;
            UpdateStatus = updateStatus;
            Guti = guti;
        }

        [DisplayName("EMM State")]
        public EmmState State { get; internal set; }

        [DisplayName("EMM Substate")]
        public EmmSubState SubState { get; internal set; }

        [DisplayName("EMM Update Status")]
        public EmmUpdateStatus UpdateStatus { get; internal set; }

        /// <summary>
        /// Null when the UE holds no GUTI.
        /// </summary>
        [DisplayName("GUTI")]
        public EpsGuti Guti { get; internal set; }

        internal static EmmStateInfo Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            if (version >= SerializeVersion.Version_1_0)
            {
                EmmState state = (EmmState)reader.ReadByte();
                EmmSubState subState = (EmmSubState)reader.ReadByte();
                EmmUpdateStatus updateStatus = (EmmUpdateStatus)reader.ReadByte();
                EpsGuti guti = reader.ReadBoolean() ? EpsGuti.Deserialize(reader) : null;
                return new EmmStateInfo(state, subState, updateStatus, guti);
            }

            return new EmmStateInfo();
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write((Byte)State);
            writer.Write((Byte)SubState);
            writer.Write((Byte)UpdateStatus);
            writer.Write(Guti != null);
            if (Guti != null)
            {
                Guti.Serialize(writer);
            }
        }

        internal override int SerializeSize()
        {
            // Major, Minor, State, SubState, UpdateStatus, Guti flag, Guti
            return 1 + 1 + 1 + 1 + 1 + 1 + (Guti != null ? Guti.SerializeSize() : 0);
        }
    }

    /// <summary>
    /// HARQ statistics: the number of transport blocks received on the first to the ninth
    /// transmission.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("HARQ Statistics")]
    public class HarqStatistics : SerializableItem
    {
        private Version currentVersion;

        public HarqStatistics()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        public UInt32 ReTx1stCount { get; internal set; }
        public UInt32 ReTx2ndCount { get; internal set; }
        public UInt32 ReTx3rdCount { get; internal set; }
        public UInt32 ReTx4thCount { get; internal set; }
        public UInt32 ReTx5thCount { get; internal set; }
        public UInt32 ReTx6thCount { get; internal set; }
        public UInt32 ReTx7thCount { get; internal set; }
        public UInt32 ReTx8thCount { get; internal set; }
        public UInt32 ReTx9thCount { get; internal set; }

        internal static HarqStatistics Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            HarqStatistics result = new HarqStatistics();
            if (version >= SerializeVersion.Version_1_0)
            {
                result.ReTx1stCount = reader.ReadUInt32();
                result.ReTx2ndCount = reader.ReadUInt32();
                result.ReTx3rdCount = reader.ReadUInt32();
                result.ReTx4thCount = reader.ReadUInt32();
                result.ReTx5thCount = reader.ReadUInt32();
                result.ReTx6thCount = reader.ReadUInt32();
                result.ReTx7thCount = reader.ReadUInt32();
                result.ReTx8thCount = reader.ReadUInt32();
                result.ReTx9thCount = reader.ReadUInt32();
            }

            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(ReTx1stCount);
            writer.Write(ReTx2ndCount);
            writer.Write(ReTx3rdCount);
            writer.Write(ReTx4thCount);
            writer.Write(ReTx5thCount);
            writer.Write(ReTx6thCount);
            writer.Write(ReTx7thCount);
            writer.Write(ReTx8thCount);
            writer.Write(ReTx9thCount);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + 9 * 4; // Major, Minor, nine counters
        }
    }

    /// <summary>
    /// MAC statistics: running counts of PDSCH blocks received with a CRC error and without.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("MAC Statistics")]
    public class MacStatistics : SerializableItem
    {
        private Version currentVersion;

        public MacStatistics()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        [DisplayName("Active PDSCH CRC Error Number")]
        public UInt32 ActivePdschCrcErrorNumber { get; internal set; }

        [DisplayName("Active PDSCH CRC Correct Number")]
        public UInt32 ActivePdschCrcCorrectNumber { get; internal set; }

        internal static MacStatistics Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            MacStatistics result = new MacStatistics();
            if (version >= SerializeVersion.Version_1_0)
            {
                result.ActivePdschCrcErrorNumber = reader.ReadUInt32();
                result.ActivePdschCrcCorrectNumber = reader.ReadUInt32();
            }

            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(ActivePdschCrcErrorNumber);
            writer.Write(ActivePdschCrcCorrectNumber);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + 4 + 4; // Major, Minor, ActivePdschCrcErrorNumber, ActivePdschCrcCorrectNumber
        }
    }

    /// <summary>
    /// Physical layer statistics: the CINR of the two receive antennas, kept in hundredths of a
    /// dB as PhyTxStats keeps its powers.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("PHY Statistics")]
    public class PhyStats : SerializableItem
    {
        private Version currentVersion;

        public PhyStats()
            : this(0, 0)
        {
        }

        public PhyStats(int rawCinr0, int rawCinr1)
        {
            currentVersion = SerializeVersion.Version_1_0;
            RawCinr0 = rawCinr0;
            RawCinr1 = rawCinr1;
        }

        [TextDecodeHidden]
        public Int32 RawCinr0 { get; internal set; }

        [TextDecodeHidden]
        public Int32 RawCinr1 { get; internal set; }

        [DisplayName("CINR 0 (dB)")]
        public double Cinr0 { get { return RawCinr0 / 100d; } }

        [DisplayName("CINR 1 (dB)")]
        public double Cinr1 { get { return RawCinr1 / 100d; } }

        internal static PhyStats Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            if (version >= SerializeVersion.Version_1_0)
            {
                Int32 rawCinr0 = reader.ReadInt32();
                Int32 rawCinr1 = reader.ReadInt32();
                return new PhyStats(rawCinr0, rawCinr1);
            }

            return new PhyStats();
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(RawCinr0);
            writer.Write(RawCinr1);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + 4 + 4; // Major, Minor, RawCinr0, RawCinr1
        }
    }

    /// <summary>
    /// Block error rate statistics: counts of downlink and uplink blocks sent and in error.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Block Error Rate Statistics")]
    public class BlockErrorRateStats : SerializableItem
    {
        private Version currentVersion;

        public BlockErrorRateStats()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        [DisplayName("DL Blocks")]
        public UInt32 DlBlockCount { get; internal set; }

        [DisplayName("DL Blocks in Error")]
        public UInt32 DlErrorBlockCount { get; internal set; }

        [DisplayName("UL Blocks")]
        public UInt32 UlBlockCount { get; internal set; }

        [DisplayName("UL Blocks in Error")]
        public UInt32 UlErrorBlockCount { get; internal set; }

        internal static BlockErrorRateStats Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            BlockErrorRateStats result = new BlockErrorRateStats();
            if (version >= SerializeVersion.Version_1_0)
            {
                result.DlBlockCount = reader.ReadUInt32();
                result.DlErrorBlockCount = reader.ReadUInt32();
                result.UlBlockCount = reader.ReadUInt32();
                result.UlErrorBlockCount = reader.ReadUInt32();
            }

            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(DlBlockCount);
            writer.Write(DlErrorBlockCount);
            writer.Write(UlBlockCount);
            writer.Write(UlErrorBlockCount);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + 4 * 4; // Major, Minor, four counters
        }
    }
}
