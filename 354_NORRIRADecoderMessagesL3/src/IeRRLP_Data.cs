using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRLP_Data
    {
        

                      
        public byte Length { get; internal set; }
                      
        public IePDU pdu { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IePDU pdu = new IePDU();
            pdu.Decode(frame, cursor, context);
            this.pdu = pdu;
           
        }
        
        
        
        
        
    }
    

}
