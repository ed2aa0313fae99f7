#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDaylightSavingTime
    {
        
        public byte Length
        {
            get;
            internal set;
        }
        
        public byte Spare
        {
            get;
            internal set;
        }
        
        public byte Value
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((this.Length * 8));
            try
            {
                this.Spare = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
                this.Value = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
