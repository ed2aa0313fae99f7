/*
 * Parses a fixed-layout run of big-endian fields, matching the version-0 MP4 movie header ('mvhd')
 * box, into properties that only Decode can set. Decode walks one cursor forward through the
 * frame, reading integers through DataBitConverter and copying byte runs with Array.Copy. Partway
 * through, it also traces a hex dump of the next 20 bytes. The full walk consumes 108 bytes from
 * the cursor's starting point, and every field keeps its default until Decode runs.
 */
using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public class Mp4MetaData : MetaDataBase
    {
        /// <summary>
        /// Byte widths of the raw runs copied in Decode: a 4-byte box type, 3 flag bytes, 10
        /// reserved bytes and a 36-byte matrix.
        /// </summary>
        private const int TypeCharSize = 4;
        private const int FlagArraySize = 3;
        private const int ReservedArraySize = 10;
        private const int MatrixStructureArraySize = 36;

        uint size;
        /// <summary>
        /// The array fields are replaced with fresh arrays on every Decode, and the getters return
        /// those arrays themselves, so a caller that changes an element changes this object's data.
        /// </summary>
        char[] type;
        byte version;
        byte[] flags;
        uint creationTime;
        uint modificationTime;
        uint timeScale;
        uint duration;
        uint preferredRate;
        ushort preferredVolume;
        byte[] reserved;
        byte[] matrixStructure;
        uint previewTime;
        uint previewDuration;
        uint posterTime;
        uint selectionTime;
        uint selectionDuration;
        uint currentTime;
        uint nextTrackId;

        [CLSCompliant(false)]
        public uint Size
        {
            get
            {
                return this.size;
            }
            private set
            {
                this.size = value;
            }
        }

        [CLSCompliant(false)]
        public char[] Type
        {
            get
            {
                return this.type;
            }
            private set
            {
                this.type = value;
            }
        }

        public byte Version
        {
            get
            {
                return this.version;
            }
            private set
            {
                this.version = value;
            }
        }

        public byte[] Flags
        {
            get
            {
                return this.flags;
            }
            private set
            {
                this.flags = value;
            }
        }

        [CLSCompliant(false)]
        public uint CreationTime
        {
            get
            {
                return this.creationTime;
            }
            private set
            {
                this.creationTime = value;
            }
        }

        [CLSCompliant(false)]
        public uint ModificationTime
        {
            get
            {
                return this.modificationTime;
            }
            private set
            {
                this.modificationTime = value;
            }
        }

        [CLSCompliant(false)]
        public uint TimeScale
        {
            get
            {
                return this.timeScale;
            }

            private set
            {
                this.timeScale = value;
            }
        }

        [CLSCompliant(false)]
        public uint Duration
        {
            get
            {
                return this.duration;
            }
            private set
            {
                this.duration = value;
            }
        }

        [CLSCompliant(false)]
        public uint PreferredRate
        {
            get
            {
                return this.preferredRate;
            }
            private set
            {
                this.preferredRate = value;
            }
        }

        [CLSCompliant(false)]
        public ushort PreferredVolume
        {
            get
            {
                return this.preferredVolume;
            }
            private set
            {
                this.preferredVolume = value;
            }
        }

        public byte[] Reserved
        {
            get
            {
                return this.reserved;
            }
            private set
            {
                this.reserved = value;
            }
        }

        public byte[] MatrixStructure
        {
            get
            {
                return this.matrixStructure;
            }
            private set
            {
                this.matrixStructure = value;
            }
        }

        [CLSCompliant(false)]
        public uint PreviewTime
        {
            get
            {
                return this.previewTime;
            }
            private set
            {
                this.previewTime = value;
            }
        }

        [CLSCompliant(false)]
        public uint PreviewDuration
        {
            get
            {
                return this.previewDuration;
            }
            private set
            {
                this.previewDuration = value;
            }
        }

        [CLSCompliant(false)]
        public uint PosterTime
        {
            get
            {
                return this.posterTime;
            }
            private set
            {
                this.posterTime = value;
            }
        }

        [CLSCompliant(false)]
        public uint SelectionTime
        {
            get
            {
                return this.selectionTime;
            }
            private set
            {
                this.selectionTime = value;
            }
        }

        [CLSCompliant(false)]
        public uint SelectionDuration
        {
            get
            {
                return this.selectionDuration;
            }
            private set
            {
                this.selectionDuration = value;
            }
        }

        [CLSCompliant(false)]
        public uint CurrentTime
        {
            get
            {
                return this.currentTime;
            }
            private set
            {
                this.currentTime = value;
            }
        }

        [CLSCompliant(false)]
        public uint NextTrackId
        {
            get
            {
                return this.nextTrackId;
            }
            private set
            {
                this.nextTrackId = value;
            }
        }

        /// <summary>
        /// Reads fields strictly in stream order starting at cursor.ArrayIndex, so the cursor must
        /// sit on the box's first byte. Integer reads go through DataBitConverter with no manual
        /// index change, while each Array.Copy is followed by an explicit ArrayIndex bump. Dropping
        /// or resizing one of those bumps shifts every later field by that many bytes.
        /// </summary>
        [CLSCompliant(false)]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Size = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            // Array.Copy widens each of the four type bytes into one char, so bytes 6D 76 68 64
            // would yield 'm', 'v', 'h', 'd'.
            this.Type = new char[TypeCharSize];
            Array.Copy(frame.Data.ToArray(), cursor.ArrayIndex, this.Type, 0, this.Type.Length);
            cursor.ArrayIndex += TypeCharSize;

            // Version takes one byte and flags the next three; together they fill the 32-bit word
            // at offsets 8 to 11, after the size and type.
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.Flags = new byte[FlagArraySize];
            Array.Copy(frame.Data.ToArray(), cursor.ArrayIndex, Flags, 0, Flags.Length);
            cursor.ArrayIndex += FlagArraySize;

            #region Tracer Code

            // Diagnostic dump of the 20 bytes that the next five 32-bit reads consume. It only
            // indexes the array and never moves the cursor, so the fields below start where the
            // flags ended. At least 20 bytes must remain in the frame, or the indexing throws
            // before any time field is read.
            var sb = new StringBuilder();
            sb.AppendLine("MP4 Meta Data Dump:");

            for (int i = 0; i < 20; i++)
            {
                sb.AppendLine(String.Format("[{0}]: {1}", i, frame.Data.ToArray()[cursor.ArrayIndex + i].ToString("X2")));
            }

            Tracer.Write(TraceCategory.RealTimeStreaming, TraceEventType.Verbose, sb.ToString());
            #endregion

            // Five 32-bit fields back to back, covering offsets 12 to 31 of the box.
            CreationTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            ModificationTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            TimeScale = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            Duration = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            PreferredRate = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            // Volume is the only 16-bit field; it fills offsets 32 and 33, so the reserved run
            // starts at offset 34.
            PreferredVolume = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            // The reserved bytes are stored as read and never checked.
            this.Reserved = new byte[ReservedArraySize];

            Array.Copy(frame.Data.ToArray(), cursor.ArrayIndex, this.Reserved, 0, this.Reserved.Length);
            cursor.ArrayIndex += ReservedArraySize;

            // The matrix is kept as 36 raw bytes (offsets 44 to 79), not split into nine 32-bit
            // values.
            this.MatrixStructure = new byte[MatrixStructureArraySize];
            Array.Copy(frame.Data.ToArray(), cursor.ArrayIndex, this.MatrixStructure, 0, this.MatrixStructure.Length);
            cursor.ArrayIndex += MatrixStructureArraySize;

            // Seven trailing 32-bit fields at offsets 80 to 107 end the layout, for 108 bytes in
            // total.
            PreviewTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            PreviewDuration = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            PosterTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            SelectionTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            SelectionDuration = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            CurrentTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            NextTrackId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

    }
}
