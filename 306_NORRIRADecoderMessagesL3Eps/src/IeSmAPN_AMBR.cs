using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSmAPN_AMBR
    {
        private byte length;
        private IeAPN_AMBR apnAmbr;
        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length=value;
            }
        }
        public IeAPN_AMBR ApnAmbr
        {
            get
            {
                return apnAmbr;
            }
            internal set
            {
                apnAmbr=value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length=DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            IeAPN_AMBR ieapn_ambr=new IeAPN_AMBR();
            ieapn_ambr.Decode(frame, cursor, context, this.Length);
            this.ApnAmbr=ieapn_ambr;
        }
        
        public IeSmAPN_AMBR()
        {
        }
    }
}
