/*
 * Event frame for a periodic type-3 CQI report, holding a date, a rank indicator and a period,
 * each an unsigned 32-bit integer stored after the base frame fields. Serialize writes the three
 * values after the base data. Deserialize reads them back in the same order for stream version 1.0
 * or later. SerializeSize reports 12 extra bytes. Adding a field means changing all three members
 * together, and gating its read on a new version.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    [Serializable]
    [CLSCompliant(false)]
    public class PhyCqiPeriodicType3Frame : MelvovoObjectFrame
    {
        private static System.Version currentVersion = SerializeVersion.Version_1_0;
        static PhyCqiPeriodicType3Frame()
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
        private uint period;
        public uint Period
        {
            get
            {
                return this.period;
            }
            internal set
            {
                this.period = value;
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

            // A stream older than 1.0 carries none of these fields, so they stay at zero.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                Date = br.ReadUInt32();
                RankIndicator = br.ReadUInt32();
                Period = br.ReadUInt32();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter bw = new BinaryWriter(output);

            // Write order must match the read order in Deserialize.
            bw.Write(Date);
            bw.Write(RankIndicator);
            bw.Write(Period);
        }

        protected override int SerializeSize
        {
            get
            {
                // Three uints of 4 bytes each give 12 bytes on top of the base size.
                return base.SerializeSize + 4 + 4 + 4;
            }
        }
        #endregion
    }
}
