using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRR_PageMode
    {
        

                      
        public byte Spare { get; internal set; }
                      
        public byte PageMode { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            PageMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
           
        }
        
        
        
        
        
    }
    

}
