#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTimeZone
    {
        
        /// <summary>
        /// 
        /// This value is included as bit 5 to 8 for the year field and minute field and as bit 1 to 4 for all other fields
        /// </summary>
        public byte Digit2
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// In the time-zone element, this bit is used as a sine bit. If none of these bits are used, the time is indicated in terms of local time
        /// </summary>
        public byte Sign
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// 
        /// This value is included as bit 1 to 4 for the year field and minute field and as bit 5 to 8 for all other fields
        /// </summary>
        public byte Digit1
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Digit2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Sign = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.Digit1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
        }
    }
}
