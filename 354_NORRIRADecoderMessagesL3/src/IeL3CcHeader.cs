#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeL3CcHeader
    {
        
        public byte ti
        {
            get;
            internal set;
        }
        
        public byte pd
        {
            get;
            internal set;
        }
        
        public byte mt
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            context.PayloadStart = cursor.BitPosition;
            //NOTE: Octet(Actual Byte).BitRange as 'Octet(x).BitRange'
            this.ti = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)); // Octet(1).BitRange5-8
            this.pd = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)); // Octet(1).BitRange1-4
            
            // Move the cursor: 2 Bit
            cursor.Move(2);
            this.mt = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)); // Octet(2).BitRange1-6
        }
    }
}
