using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGlobalPacketTimingAdvance
    {
        public byte valueFlag {get; internal set;}
        public TagVALUE OptionalVALUE {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVALUE
        {
            public byte TA_Value {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TA_Value = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
        
        public byte ul_indexFlag {get; internal set;}
        public TagUL_INDEX OptionalUL_INDEX {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUL_INDEX
        {
            public byte UL_TA_Index {get; internal set;}
            public byte UL_TA_Timeslot {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UL_TA_Index = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                UL_TA_Timeslot = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        public byte dl_indexFlag {get; internal set;}
        public TagDL_INDEX OptionalDL_INDEX {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDL_INDEX
        {
            public byte DL_TA_Index {get; internal set;}
            public byte DL_TA_Timeslot {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                DL_TA_Index = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                DL_TA_Timeslot = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            valueFlag = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            if (valueFlag == 1)
            {
                var tmpVALUE = new TagVALUE();
                tmpVALUE.Decode(frame, cursor, context);
                OptionalVALUE = tmpVALUE;
            }
            
            ul_indexFlag = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            if (ul_indexFlag == 1)
            {
                var tmpUL_INDEX = new TagUL_INDEX();
                tmpUL_INDEX.Decode(frame, cursor, context);
                OptionalUL_INDEX = tmpUL_INDEX;
            }
            
            dl_indexFlag = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            if (dl_indexFlag == 1)
            {
                var tmpDL_INDEX = new TagDL_INDEX();
                tmpDL_INDEX.Decode(frame, cursor, context);
                OptionalDL_INDEX = tmpDL_INDEX;
            }
        }
    }
}
