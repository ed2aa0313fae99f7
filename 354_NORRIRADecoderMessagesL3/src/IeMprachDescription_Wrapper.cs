using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMprachDescription_Wrapper
    {
        

                      
        public byte Length { get; internal set; }
                      
        public IeMprachDescription mprachDescription { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                IeMprachDescription mprachDescription = new IeMprachDescription();
                mprachDescription.Decode(frame, cursor, context);
                this.mprachDescription = mprachDescription;
            }
            finally
            {
                cursor.PopBitLimit();
            }
           
        }
        
        
        
        
        
    }
    

}
