using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMbmsSessionParametersList_Wrapper
    {
        

                      
        public byte Length { get; internal set; }
                      
        public IeMbmsSessionParametersList valuePart { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                IeMbmsSessionParametersList valuePart = new IeMbmsSessionParametersList();
                valuePart.Decode(frame, cursor, context);
                this.valuePart = valuePart;
            }
            finally
            {
                cursor.PopBitLimit();
            }
           
        }
        
        
        
        
        
    }
    

}
