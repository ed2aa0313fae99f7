using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighbourCellDescription2 :  IFrequencyListContainer
    {
        

                      
        public byte formatId1 { get; internal set; }
                      
        public byte MultibandReporting { get; internal set; }
                      
        public byte baind { get; internal set; }
                      
        public IeFrequencyList_Bitmap0 OptionalBitmap0 { get; internal set; }
                      
        public IeFrequencyList_NotBitmap0 OptionalNotBitmap0 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            formatId1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            MultibandReporting = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            baind = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (formatId1 == 0)
            {
                IeFrequencyList_Bitmap0 OptionalBitmap0 = new IeFrequencyList_Bitmap0();
                OptionalBitmap0.Decode(frame, cursor, context, 16);
                this.OptionalBitmap0 = OptionalBitmap0;
            }
            if (formatId1 == 1)
            {
                IeFrequencyList_NotBitmap0 OptionalNotBitmap0 = new IeFrequencyList_NotBitmap0();
                OptionalNotBitmap0.Decode(frame, cursor, context, 16);
                this.OptionalNotBitmap0 = OptionalNotBitmap0;
            }
           
        }
        
        
        
        
        
    }
    

}
