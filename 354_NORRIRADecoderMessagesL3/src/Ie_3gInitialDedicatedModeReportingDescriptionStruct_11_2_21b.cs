using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b
    {
        public byte _3G_BA_IND {get; internal set;}
        public byte Qsearch_I {get; internal set;}
        public byte Qsearch_C_Initial {get; internal set;}
        public TagFDD OptionalFDD {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFDD
        {
            public byte FDD_Qoffset {get; internal set;}
            public byte FDD_REP_QUANT {get; internal set;}
            public byte FDD_MULTIRAT_REPORTING {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FDD_Qoffset = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                FDD_REP_QUANT = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                FDD_MULTIRAT_REPORTING = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        
        public TagTDD OptionalTDD {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTDD
        {
            public byte TDD_Qoffset {get; internal set;}
            public byte TDD_MULTIRAT_REPORTING {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TDD_Qoffset = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                TDD_MULTIRAT_REPORTING = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _3G_BA_IND = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Qsearch_I = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            Qsearch_C_Initial = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpFDD = new TagFDD();
                tmpFDD.Decode(frame, cursor, context);
                OptionalFDD = tmpFDD;
            }
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpTDD = new TagTDD();
                tmpTDD.Decode(frame, cursor, context);
                OptionalTDD = tmpTDD;
            }
        }
    }
}
