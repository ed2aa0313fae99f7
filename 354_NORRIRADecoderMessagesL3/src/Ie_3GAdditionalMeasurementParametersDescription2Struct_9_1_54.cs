using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54
    {
        

                      
        public byte? OptionalFDD_REPORTING_THRESHOLD_2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalFDD_REPORTING_THRESHOLD_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
           
        }
        
        
        
        
        
    }
    

}
