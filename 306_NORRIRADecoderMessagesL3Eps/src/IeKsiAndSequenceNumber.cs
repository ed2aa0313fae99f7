#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeKsiAndSequenceNumber
    {
        
        private byte bl;
        
        private byte bm;

        public byte KeySetIdentifier
        {
            get
            {
                return this.bl;
            }
            internal set
            {
                this.bl = value;
            }
        }
        
        public byte SequenceNumber
        {
            get
            {
                return this.bm;
            }
            internal set
            {
                this.bm = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // KeySetIdentifier
            KeySetIdentifier = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            // SequenceNumber
            SequenceNumber = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
        }
    }
}

#pragma warning restore 1591
