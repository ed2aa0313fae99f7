/*
 * Decodes a standard trace header from the shared cursor, in order: four byte fields, an optional
 * 32-bit timestamp and a 16-bit length. When the timestamp is present, it is also written into the
 * decoder context as a relative timestamp, where other code sharing the context can read it.
 */
using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaV3StdHeader
    {
        // Attributes
        private byte entityID;
        private byte groupID;
        private byte traceID;
        private byte timestampPresent;
        /// <summary>
        /// Null unless TimestampPresent was exactly 1.
        /// </summary>
        private TagINCL_TimestampPresent timestampPresentOptional;
        private ushort length;

        // Properties
        public byte EntityID { get { return this.entityID; } internal set { this.entityID = value; } }
        public byte GroupID { get { return this.groupID; } internal set { this.groupID = value; } }
        public byte TraceID { get { return this.traceID; } internal set { this.traceID = value; } }
        public byte TimestampPresent { get { return this.timestampPresent; } internal set { this.timestampPresent = value; } }
        public TagINCL_TimestampPresent OptionalINCL_TimestampPresent { get { return this.timestampPresentOptional; } internal set { this.timestampPresentOptional = value;  } }
        public ushort TraceDataLength { get { return this.length; } internal set { this.length = value; } }
        
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.EntityID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GroupID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TraceID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TimestampPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Only the value 1 counts as present; 0 and 2 to 255 all skip the timestamp. The
            // header is therefore 6 bytes without it and 10 bytes with it.
            if (this.TimestampPresent == 1) {
                TagINCL_TimestampPresent tempTimestampPresentOptional = new TagINCL_TimestampPresent();
                tempTimestampPresentOptional.Decode(frame, cursor, context);
                this.OptionalINCL_TimestampPresent = tempTimestampPresentOptional;
                // The uint timestamp widens to double here; when the timestamp is absent, this
                // method leaves the context value untouched.
                context.SetInformationElementDouble(DecoderContextInformationDouble.TimestampRelative, this.OptionalINCL_TimestampPresent.Timestamp);
            }
            // Read after the optional block, so its position depends on the flag.
            this.TraceDataLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        // Nested Types
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_TimestampPresent
        {
            // Attributes
            private uint elapsed;

            // Properties
            public uint Timestamp { get { return this.elapsed; } internal set { this.elapsed = value; } }

            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // All 32 bits become Timestamp, giving a range of 0 to 4294967295.
                Timestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
    }
} 
