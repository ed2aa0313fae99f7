/*
 * Represents a periodic report as eight 32-bit values, beginning with a timestamp and a signed
 * mode code. Serialize appends them after the base frame data in declaration order, and
 * Deserialize reads them back in the same order. Both methods and SerializeSize therefore have to
 * change together, and the fixed payload is 32 bytes.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    using System;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    [Serializable, CLSCompliant(false)]
    public class PhyCqiReportFrame : MelvovoObjectFrame
    {
        /// <summary>
        /// Set only by the static constructor, to version 1.0.
        /// </summary>
        private static Version currentVersion;

        private uint date;
        private int rtpMode;
        private uint cqiDelta;
        private uint pmiDelta;
        private uint ri;
        private uint wideBand;
        private uint subBandIndex;
        private uint subBandTimesDivTotal;


        // Summary:
        //     Timestamp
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

        // Summary:
        //     Report mode
        public int RtpMode
        {
            get
            {
                return this.rtpMode;
            }
            internal set
            {
                this.rtpMode = value;
            }
        }

        // Summary:
        //     CQI report delta in msec
        public uint Period
        {
            // Period exposes the field cqiDelta; the property name and the field name differ, so
            // search for both when changing it.
            get
            {
                return this.cqiDelta;
            }
            internal set
            {
                this.cqiDelta = value;
            }
        }

        // Summary:
        //     PMI report delta
        public uint Rank0
        {
            // Rank0 exposes the field pmiDelta, not a field named for a rank.
            get
            {
                return this.pmiDelta;
            }
            internal set
            {
                this.pmiDelta = value;
            }
        }

        // Summary:
        //     RI
        public uint Rank1
        {
            // Rank1 exposes the field ri.
            get
            {
                return this.ri;
            }
            internal set
            {
                this.ri = value;
            }
        }

        // Summary:
        //     Wide band
        public uint WideBand
        {
            get
            {
                return this.wideBand;
            }
            internal set
            {
                this.wideBand = value;
            }
        }

        // Summary:
        //     Sub band index
        public uint SubBandIndex
        {
            get
            {
                return this.subBandIndex;
            }
            internal set
            {
                this.subBandIndex = value;
            }
        }

        // Summary:
        //     Sub band times
        public uint SubBandTimesDivTotal
        {
            get
            {
                return this.subBandTimesDivTotal;
            }
            internal set
            {
                this.subBandTimesDivTotal = value;
            }
        }

        internal static Version CurrentVersion { get { return currentVersion; } }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            // Only streams at version 1.0 or later carry these fields; for an earlier version the
            // properties keep the values they already had.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                var reader = new BinaryReader(input);

                // These reads must stay in step with the writes in Serialize; swapping two lines
                // here shifts every later field, for example reading Period where Rank0 was
                // written.
                this.Date = reader.ReadUInt32();
                // RtpMode is the one signed field, so it is read with ReadInt32 to match the int
                // that Serialize writes.
                this.RtpMode = reader.ReadInt32();
                this.Period = reader.ReadUInt32();
                this.Rank0 = reader.ReadUInt32();
                this.Rank1 = reader.ReadUInt32();
                this.WideBand = reader.ReadUInt32();
                this.SubBandIndex = reader.ReadUInt32();
                this.SubBandTimesDivTotal = reader.ReadUInt32();
            }
        }
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            // The writer is left undisposed so that the stream stays open for the caller, since
            // disposing a BinaryWriter closes its stream.
            var writer = new BinaryWriter(output);

            writer.Write(this.Date);
            writer.Write(this.RtpMode);
            writer.Write(this.Period);
            writer.Write(this.Rank0);
            writer.Write(this.Rank1);
            writer.Write(this.WideBand);
            writer.Write(this.SubBandIndex);
            writer.Write(this.SubBandTimesDivTotal);
        }
        protected override int SerializeSize
        {
            get
            {
                // Eight fields of 4 bytes each give base.SerializeSize + 32; for example, a base
                // size of 10 gives 42.
                return base.SerializeSize +
                       4 +// this.Date = reader.ReadUInt32();
                       4 +// this.RtpMode = reader.ReadInt32();
                       4 +// this.Period = reader.ReadUInt32();
                       4 +// this.Rank0 = reader.ReadUInt32();
                       4 +// this.Rank1 = reader.ReadUInt32();
                       4 +// this.WideBand = reader.ReadUInt32();
                       4 +// this.SubBandIndex = reader.ReadUInt32();
                       4; // this.SubBandTimesDivTotal = reader.ReadUInt32();
            }
        }

        /// <summary>
        /// Runs before the first use of the type, so CurrentVersion is already 1.0 when any member
        /// reads it.
        /// </summary>
        static PhyCqiReportFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
