using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRrPacketDownlinkAssignment
    {
        

                      
        public byte Length { get; internal set; }
                      
        public IeRrPacketDownlinkAssignment_ValuePart contents { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                IeRrPacketDownlinkAssignment_ValuePart contents = new IeRrPacketDownlinkAssignment_ValuePart();
                contents.Decode(frame, cursor, context);
                this.contents = contents;
            }
            finally
            {
                cursor.PopBitLimit();
            }
           
        }
        
        
        
        
        
    }
    

}
