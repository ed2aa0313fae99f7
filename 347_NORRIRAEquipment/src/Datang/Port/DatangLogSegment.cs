/*
 * Parses one received Datang log segment. A static check validates the framing bytes and two
 * embedded lengths. SetData then copies the buffer, reads a 7-byte header (marker, length, segment
 * count, segment number, message number) through one shared cursor, and exposes the remaining
 * bytes as Message. Clear resets every field and runs at the start of SetData and after any parse
 * failure, so HasValidData reports whether the last SetData succeeded. IsSegmented tells callers
 * whether the content is one piece of a larger message.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Datang.Port
{
    using Data = NORRIRA.Core.Data;
    using Resources = NORRIRA.Equipment.Norvelio.Properties.Resources;
    class DatangLogSegment
    {
        Data data;
        Cursor<byte> cursor;
        ushort segmentHeader;
        ushort segmentLength;
        byte segmentCount;
        byte segmentNumber;
        byte messageNumber;
        Data messageContent;

        /// <summary>
        /// Requires at least 24 bytes, the marker F3 64 at offsets 0-1, 0xAA at offset 9, and both
        /// big-endian lengths matching the total. Example: a 24-byte buffer needs 0x0016 (22) at
        /// offsets 2-3 because 22 + 2 = 24, and 0x0011 (17) at offsets 7-8 because 17 + 7 = 24.
        /// </summary>
        public static bool IsValidLogSegment( Data data )
        {
            bool validSegment = false;
            if ( ( data.Count >= 24 ) &&
                 ( data[0] == 0xF3 ) &&
                 ( data[1] == 0x64 ) &&
                 ( data[9] == 0xAA ) )
            {
                Cursor<byte> cursor = new Cursor<byte>( 2, data.Count, false );
                validSegment = ( (DataBitConverter.ToUInt16BigEndian(data, cursor) + 2) == data.Count );

                // The second length starts at offset 7, so it counts only the bytes after the
                // 7-byte segment header.
                cursor.ArrayIndex = 7;
                validSegment &= ( (DataBitConverter.ToUInt16BigEndian(data, cursor) + 7) == data.Count );
            }

            return validSegment;
        }

        public ushort SegmentHeader
        {
            get { return segmentHeader; }
            private set { segmentHeader = value; }
        }

        public ushort SegmentLength
        {
            get { return segmentLength; }
            private set { segmentLength = value; }
        }

        public byte SegmentCount
        {
            get { return segmentCount; }
            private set { segmentCount = value; }
        }

        public byte SegmentNumber
        {
            get { return segmentNumber; }
            private set { segmentNumber = value; }
        }

        public byte MessageNumber
        {
            get { return messageNumber; }
            private set { messageNumber = value; }
        }

        public Data Message
        {
            get { return messageContent; }
            private set { messageContent = value; }
        }

        public void SetData( Data data )
        {
            Clear();

            if ( IsValidLogSegment( data ) )
            {
                // We have to create a new copy of the incoming buffer to avoid what
                // appears to be a memory corruption issue in the Data class when 
                // passed a byz Data object when in a PortDataEventArgs
                this.data.SetData( data );

                try
                {
                    // The cursor is reused across calls, so its bound and position are reset for
                    // each new buffer.
                    cursor.UpperArrayBound = this.data.Count - 1;
                    cursor.ArrayIndex = 0;

                    // Segment header
                    SegmentHeader = DataBitConverter.ToUInt16BigEndian( this.data, cursor );
                    SegmentLength = DataBitConverter.ToUInt16BigEndian( this.data, cursor );
                    // Offsets 4, 5 and 6 are single bytes, and the two 16-bit reads come before
                    // them, so the cursor ends at offset 7, where the message content begins.
                    SegmentCount = DataBitConverter.ToByteLittleEndian( this.data, cursor );
                    SegmentNumber = DataBitConverter.ToByteLittleEndian( this.data, cursor );
                    MessageNumber = DataBitConverter.ToByteLittleEndian( this.data, cursor );

                    // Message content
                    this.Message.SetData( this.data.GetInternalData(), 7, this.data.Count - 7 );
                }
                catch ( InvalidOperationException ex )
                {
                    // The Clear below empties data, so HasValidData turns false and callers drop
                    // this segment.
                    Tracer.Write( TraceCategory.Transport, TraceEventType.Warning, 
                                  Resources.InvalidMessageException, ex.Message );

                    // Log debug trace of raw message to aid in diagnostics
                    Tracer.Write( TraceCategory.Transport, TraceEventType.Debug,
                                  Resources.InvalidMessageDebug );
                    Tracer.Write( TraceCategory.Transport, TraceEventType.Data, 
                                  Resources.InvalidMessageData, data.ToString() );

                    // In the case of an invalid log segment, we clear the internal data
                    Clear();
                }
            }
            else
            {
                // Invalid framing leaves the object in the cleared state set at the top of this
                // method.
                Tracer.Write( TraceCategory.Transport, TraceEventType.Debug,
                              Resources.InvalidMessageDebug );
                Tracer.Write( TraceCategory.Transport, TraceEventType.Data, 
                              Resources.InvalidMessageData, data.ToString() );
            }
        }

        public void Clear()
        {
            data.Clear();

            // Segment header
            SegmentHeader = 0;
            SegmentLength = 0;
            SegmentCount = 0;
            SegmentNumber = 0;
            MessageNumber = 0;

            // Message is null only during the first Clear from a constructor. Later calls reuse
            // the same instance, which SetData relies on when it fills Message.
            if ( Message != null )
                Message.Clear();
            else
                Message = new Data();
        }

        public bool HasValidData
        {
            get { return data.Count > 0; }
        }

        /// <summary>
        /// Both data and cursor must exist before SetData or Clear runs, since Clear empties data
        /// unconditionally.
        /// </summary>
        public DatangLogSegment( Data data )
        {
            this.data = new Data();
            this.cursor = new Cursor<byte>( 0, false );

            SetData( data );
        }

        public DatangLogSegment()
        {
            this.data = new Data();
            this.cursor = new Cursor<byte>( 0, false );

            Clear();
        }

        /// <summary>
        /// A SegmentCount of 0 or 1 marks a standalone message; segments built by DatangSerialPort
        /// for sending set it to 1.
        /// </summary>
        public bool IsSegmented
        {
            get { return this.SegmentCount > 1; }
        }
    }
}
