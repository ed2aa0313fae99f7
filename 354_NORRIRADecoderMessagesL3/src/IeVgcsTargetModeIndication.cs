using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeVgcsTargetModeIndication
    {
        

                      
        public byte Length { get; internal set; }
                      
        public byte targetMode { get; internal set; }
                      
        public IeGroupCipherKeyNumber groupCipherKeyNumber { get; internal set; }
                      
        public byte spare { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 1 || Length > 1)
            {
                context.AddRangeFaultWarning("Length", Length, "[1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            targetMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            IeGroupCipherKeyNumber groupCipherKeyNumber = new IeGroupCipherKeyNumber();
            groupCipherKeyNumber.Decode(frame, cursor, context);
            this.groupCipherKeyNumber = groupCipherKeyNumber;
            spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
           
        }
        
        
        
        
        
    }
    

}
