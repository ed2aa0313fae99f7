using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGroupChannelDescription
    {
        

                      
        public byte Length { get; internal set; }
                      
        public IeChannelDescription cd { get; internal set; }
                      
        public IeMobileAllocationBitMap OptionalmobileAllocationBitMap { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeChannelDescription cd = new IeChannelDescription();
            cd.Decode(frame, cursor, context);
            this.cd = cd;

            if (Length > 3)
            {
                IeMobileAllocationBitMap OptionalmobileAllocationBitMap = new IeMobileAllocationBitMap();
                OptionalmobileAllocationBitMap.Decode(frame, cursor, context, (byte)(Length - 3));
                this.OptionalmobileAllocationBitMap = OptionalmobileAllocationBitMap;
            }
           
        }
        
        
        
        
        
    }
    

}
