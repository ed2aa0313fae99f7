using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Ie_3gNeighborCellDescriptionStruct
    {
        public TagINDEX OptionalINDEX {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINDEX
        {
            public byte Index_Start_3G {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Index_Start_3G = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }
        
        public IeDummyIE OptionalnoIndex_Start_3G {get; internal set;}
        public TagABSINDEX OptionalABSINDEX {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagABSINDEX
        {
            public byte Absolute_Index_Start_EMR {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Absolute_Index_Start_EMR = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }
        
        public IeDummyIE OptionalnoAbsoluteIndex_Start_EMR {get; internal set;}
        public IeUtranFddDescriptionStruct OptionalfddDesc {get; internal set;}
        public IeUtranTddDescriptionStruct OptionaltddDesc {get; internal set;}
        public TagCDMA2000_AVAILABLE OptionalCDMA2000_AVAILABLE {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCDMA2000_AVAILABLE
        {
            public IeCdma2000DescriptionStruct Optionalcdma2000Desc {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    var tmpcdma2000Desc = new IeCdma2000DescriptionStruct();
                    tmpcdma2000Desc.Decode(frame, cursor, context);
                    Optionalcdma2000Desc = tmpcdma2000Desc;
                }
            }
        }
        
        public TagREM_AVAILABLE OptionalREM_AVAILABLE {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagREM_AVAILABLE
        {
            public IeRemoved_3GCell_DescriptionStruct OptionalremovedCells {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    var tmpremovedCells = new IeRemoved_3GCell_DescriptionStruct();
                    tmpremovedCells.Decode(frame, cursor, context);
                    OptionalremovedCells = tmpremovedCells;
                }
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort usedFromSection)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpINDEX = new TagINDEX();
                tmpINDEX.Decode(frame, cursor, context);
                OptionalINDEX = tmpINDEX;
            }
            else
            {
                var tmpnoIndex_Start_3G = new IeDummyIE();
                tmpnoIndex_Start_3G.Decode(frame, cursor, context);
                OptionalnoIndex_Start_3G = tmpnoIndex_Start_3G;
            }
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpABSINDEX = new TagABSINDEX();
                tmpABSINDEX.Decode(frame, cursor, context);
                OptionalABSINDEX = tmpABSINDEX;
            }
            else
            {
                var tmpnoAbsoluteIndex_Start_EMR = new IeDummyIE();
                tmpnoAbsoluteIndex_Start_EMR.Decode(frame, cursor, context);
                OptionalnoAbsoluteIndex_Start_EMR = tmpnoAbsoluteIndex_Start_EMR;
            }
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpfddDesc = new IeUtranFddDescriptionStruct();
                tmpfddDesc.Decode(frame, cursor, context);
                OptionalfddDesc = tmpfddDesc;
            }
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmptddDesc = new IeUtranTddDescriptionStruct();
                tmptddDesc.Decode(frame, cursor, context);
                OptionaltddDesc = tmptddDesc;
            }
            
            if (usedFromSection == (ushort) 11209)
            {
                var tmpCDMA2000_AVAILABLE = new TagCDMA2000_AVAILABLE();
                tmpCDMA2000_AVAILABLE.Decode(frame, cursor, context);
                OptionalCDMA2000_AVAILABLE = tmpCDMA2000_AVAILABLE;
            }
            
            if (usedFromSection == (ushort) 11204 || 
                usedFromSection == (ushort) 11209)
            {
                var tmpREM_AVAILABLE = new TagREM_AVAILABLE();
                tmpREM_AVAILABLE.Decode(frame, cursor, context);
                OptionalREM_AVAILABLE = tmpREM_AVAILABLE;
            }
        }
    }
}
