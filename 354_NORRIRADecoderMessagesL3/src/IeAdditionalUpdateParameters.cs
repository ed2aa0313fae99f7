#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAdditionalUpdateParameters
    {
        
        public byte CSMO
        {
            get;
            internal set;
        }
        
        public byte CSMT
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Move the cursor: 2 Bit
            cursor.Move(2);
            this.CSMO = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.CSMT = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
    }
}
