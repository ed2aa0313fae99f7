#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSmL3Header
    {
        
        public byte TI_Flag
        {
            get;
            internal set;
        }
        
        public byte TIO
        {
            get;
            internal set;
        }
        
        public byte pd
        {
            get;
            internal set;
        }
        
        public TagEXT_TI OptionalEXT_TI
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
            //NOTE: Octet(Actual Byte).BitRange as 'Octet(x).BitRange
            this.TI_Flag = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)); // Octet(1).BitRange8
            this.TIO = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)); // Octet(1).BitRange5-7
            this.pd = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)); // Octet(1).BitRange1-4
            if ((this.TIO == 7))
            {
                TagEXT_TI optionalEXT_TI = new TagEXT_TI();
                optionalEXT_TI.Decode(frame, cursor, context);
                this.OptionalEXT_TI = optionalEXT_TI;
            }
            this.mt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT_TI
        {
            
            public byte O2_Ext
            {
                get;
                internal set;
            }
            
            public byte TIE
            {
                get;
                internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                //NOTE: Octet(Actual Byte).BitRange as 'Octet(x).BitRange
                this.O2_Ext = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)); // Octet(1).BitRange8
                this.TIE = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)); // Octet(1).BitRange1-7
                if (((this.TIE < 7) 
                            || (this.TIE > 127)))
                {
                    context.AddRangeFaultWarning("TIE", this.TIE, "[7 - 127]", (cursor.BitPosition - 7), (cursor.BitPosition - 1));
                }
            }
        }
    }
}
