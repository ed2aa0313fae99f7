/*
 * Event frame for an aperiodic CQI report: date, wideband CQI, subband CQI, number of subbands,
 * rank indicator, aperiodic mode and an optional wideband PMI, stored after the base frame fields.
 * Deserialize reads the six fields from any stream of version 1.0 or later, and reads the PMI only
 * from version 1.1. Older payloads therefore leave the PMI null. Serialize always writes all seven
 * fields in the current 1.1 layout, and SerializeSize counts them as 28 bytes on top of the base
 * size.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    [Serializable]
    [CLSCompliant(false)]
    public class PhyCqiAperiodicFrame : MelvovoObjectFrame
    {
        /// <summary>
        /// 1.1 is the layout that includes the optional wideband PMI.
        /// </summary>
        private static readonly System.Version currentVersion = SerializeVersion.Version_1_1;
        static PhyCqiAperiodicFrame()
        {
        }

        #region Parameters
        private uint date;
        public uint Date
        {
            get
            {
                return this.date;
            }
            internal set
            {
                this.date = value;
            }
        }
        private uint wideBandCqi;
        public uint WideBandCqi
        {
            get
            {
                return this.wideBandCqi;
            }
            internal set
            {
                this.wideBandCqi = value;
            }
        }
        private uint subBandsCqi;
        public uint SubBandsCqi
        {
            get
            {
                return this.subBandsCqi;
            }
            internal set
            {
                this.subBandsCqi = value;
            }
        }
        private uint nbSubBands;
        public uint NbSubBands
        {
            get
            {
                return this.nbSubBands;
            }
            internal set
            {
                this.nbSubBands = value;
            }
        }
        private uint rankIndicator;
        public uint RankIndicator
        {
            get
            {
                return this.rankIndicator;
            }
            internal set
            {
                this.rankIndicator = value;
            }
        }
        /// <summary>
        /// On the wire the enum is stored as its Int32 value.
        /// </summary>
        private CqiAperiodicMode aperiodicMode;
        public CqiAperiodicMode AperiodicMode
        {
            get
            {
                return this.aperiodicMode;
            }
            internal set
            {
                this.aperiodicMode = value;
            }
        }
        /// <summary>
        /// Null means no PMI; in the stream this is encoded as uint.MaxValue.
        /// </summary>
        private uint? optionalWidebandPmi;
        public uint? OptionalWidebandPmi
        {
            get
            {
                return this.optionalWidebandPmi;
            }
            internal set
            {
                this.optionalWidebandPmi = value;
            }
        }
        #endregion

        internal static new System.Version CurrentVersion
        {
            get { return currentVersion; }
        }

        #region Serialization methods
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader br = new BinaryReader(input);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                Date = br.ReadUInt32();
                WideBandCqi = br.ReadUInt32();
                SubBandsCqi = br.ReadUInt32();
                NbSubBands = br.ReadUInt32();
                RankIndicator = br.ReadUInt32();
                // The cast does no range check, so an integer with no named member is kept as an
                // unnamed enum value.
                AperiodicMode = (CqiAperiodicMode)br.ReadInt32();
            }

            // For a 1.0 stream this block is skipped, and the PMI keeps its default of null.
            if (serializedVersion >= SerializeVersion.Version_1_1)
            {
                uint? optionalWidebandPmi_ = br.ReadUInt32();
                // uint.MaxValue is the sentinel for absent, so reading 0xFFFFFFFF gives null and
                // any other value, for example 3, gives a PMI of 3.
                if (optionalWidebandPmi_ == uint.MaxValue)
                {
                    this.OptionalWidebandPmi = null;
                }
                else
                {
                    this.OptionalWidebandPmi = optionalWidebandPmi_;
                }
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter bw = new BinaryWriter(output);

            bw.Write(Date);
            bw.Write(WideBandCqi);
            bw.Write(SubBandsCqi);
            bw.Write(NbSubBands);
            bw.Write(RankIndicator);
            bw.Write((int)AperiodicMode);

            // Mirrors Deserialize: null is written as the uint.MaxValue sentinel, so the PMI
            // always takes exactly 4 bytes.
            if (this.OptionalWidebandPmi == null)
            {
                bw.Write(uint.MaxValue);
            }
            else
            {
                bw.Write((uint)this.OptionalWidebandPmi);
            }
        }

        protected override int SerializeSize
        {
            get
            {
                // Five uints, the enum as an Int32, and the always-written PMI slot are 7 × 4 = 28
                // bytes.
                return base.SerializeSize + 4 + 4 + 4 + 4 + 4 + 4 + 4;
            }
        }
        #endregion
    }
}
