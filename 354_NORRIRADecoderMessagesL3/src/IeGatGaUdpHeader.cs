#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGatGaUdpHeader
    {
        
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
        
        public ushort SequenceNumber
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            context.PayloadStart = cursor.BitPosition;
            this.mt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeTlli tlli = new IeTlli();
            tlli.Decode(frame, cursor, context);
            this.tlli = tlli;
            this.SequenceNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
