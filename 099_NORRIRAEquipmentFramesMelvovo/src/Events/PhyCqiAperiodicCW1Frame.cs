/*
 * Event frame carrying a date and the wideband and subband CQI values for codeword 1, each an
 * unsigned 32-bit integer stored after the fields of MelvovoObjectFrame. Serialize writes the base
 * fields and then the three values. Deserialize reads them back in the same order when the stream
 * version is at least 1.0. SerializeSize adds their 12 bytes. The order and sizes in these three
 * members must stay in step, or later bytes in the stream are misread.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    [Serializable]
    [CLSCompliant(false)]
    public class PhyCqiAperiodicCW1Frame : MelvovoObjectFrame
    {
        /// <summary>
        /// Version this class writes; the `new` CurrentVersion property exposes it in place of the
        /// base class value.
        /// </summary>
        private static readonly System.Version currentVersion = SerializeVersion.Version_1_0;
        static PhyCqiAperiodicCW1Frame()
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
        private uint widebandCqi_CW1;
        public uint WidebandCqiCW1
        {
            get
            {
                return this.widebandCqi_CW1;
            }
            internal set
            {
                this.widebandCqi_CW1 = value;
            }
        }
        private uint subbandsCqi_CW1;
        public uint SubbandsCqiCW1
        {
            get
            {
                return this.subbandsCqi_CW1;
            }
            internal set
            {
                this.subbandsCqi_CW1 = value;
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
                WidebandCqiCW1 = br.ReadUInt32();
                SubbandsCqiCW1 = br.ReadUInt32();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter bw = new BinaryWriter(output);

            // Write order must match the read order in Deserialize.
            bw.Write(Date);
            bw.Write(WidebandCqiCW1);
            bw.Write(SubbandsCqiCW1);
        }

        protected override int SerializeSize
        {
            get
            {
                // Each uint is written by BinaryWriter as 4 bytes, so 3 × 4 = 12 bytes are added.
                return base.SerializeSize + 4 + 4 + 4;
            }
        }
        #endregion
    }
}
