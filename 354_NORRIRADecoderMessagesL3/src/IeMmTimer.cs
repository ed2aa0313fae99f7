#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMmTimer
    {
        
        public byte Length
        {
            get;
            internal set;
        }
        
        public byte Unit
        {
            get;
            internal set;
        }
        
        public byte? OptionalTimerValue
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.Length < 1) 
                        || (this.Length > 1)))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[1]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit((this.Length * 8));
            try
            {
                this.Unit = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                if ((this.Unit != 7))
                {
                    this.OptionalTimerValue = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                }
                else
                {
                    cursor.Move(5);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
