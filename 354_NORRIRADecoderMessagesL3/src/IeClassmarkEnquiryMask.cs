using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeClassmarkEnquiryMask
    {
        

                      
        public byte Length { get; internal set; }
                      
        public byte ClassmarkChange { get; internal set; }
                      
        public byte UtranClassmarkChange { get; internal set; }
                      
        public byte Cdma2000ClassmarkChange { get; internal set; }
                      
        public byte GeranIuModeClassmarkChange { get; internal set; }
                      
        public byte Spare { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                ClassmarkChange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                UtranClassmarkChange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Cdma2000ClassmarkChange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                GeranIuModeClassmarkChange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
            finally
            {
                cursor.PopBitLimit();
            }
           
        }
        
        
        
        
        
    }
    

}
