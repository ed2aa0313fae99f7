#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLocationUpdatingType
    {
        
        public byte FOR
        {
            get;
            internal set;
        }
        
        public byte Spare
        {
            get;
            internal set;
        }
        
        public byte LUT
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FOR = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.Spare = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.LUT = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
        }
    }
}
