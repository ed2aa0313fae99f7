#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGatGaTcpHeader
    {
        
        public ushort LengthIndicator
        {
            get;
            internal set;
        }
        
        public byte si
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
        
        public IeTlli tlli
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            context.PayloadStart = cursor.BitPosition;
            this.LengthIndicator = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.si = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.pd = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.mt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeTlli tlli = new IeTlli();
            tlli.Decode(frame, cursor, context);
            this.tlli = tlli;
        }
    }
}
