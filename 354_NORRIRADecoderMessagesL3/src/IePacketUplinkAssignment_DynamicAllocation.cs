using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePacketUplinkAssignment_DynamicAllocation
    {
        public byte ExtDynAlloc {get; internal set;}
        public TagPWR OptionalPWR {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPWR
        {
            public byte P0 {get; internal set;}
            public byte PR_MODE {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                P0 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                PR_MODE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        
        public byte USF_GRANULARITY {get; internal set;}
        public TagTFI OptionalTFI {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTFI
        {
            public byte UPLINK_TFI_ASSIGNMENT {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UPLINK_TFI_ASSIGNMENT = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }
        
        public TagRLC OptionalRLC {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRLC
        {
            public byte RLC_DATA_BLOCKS_GRANTED {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RLC_DATA_BLOCKS_GRANTED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        
        public IeStartingFrameNumberDescription OptionalTbfStartingTime {get; internal set;}
        public byte TimeslotAllocationType {get; internal set;}
        public IePacketUplinkAssignment_TimeslotAllocation TS_Alloc {get; internal set;}
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ExtDynAlloc = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpPWR = new TagPWR();
                tmpPWR.Decode(frame, cursor, context);
                OptionalPWR = tmpPWR;
            }
            
            USF_GRANULARITY = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpTFI = new TagTFI();
                tmpTFI.Decode(frame, cursor, context);
                OptionalTFI = tmpTFI;
            }
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpRLC = new TagRLC();
                tmpRLC.Decode(frame, cursor, context);
                OptionalRLC = tmpRLC;
            }
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpTbfStartingTime = new IeStartingFrameNumberDescription();
                tmpTbfStartingTime.Decode(frame, cursor, context);
                OptionalTbfStartingTime = tmpTbfStartingTime;
            }
            
            TimeslotAllocationType = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IePacketUplinkAssignment_TimeslotAllocation tmpTS_Alloc = new IePacketUplinkAssignment_TimeslotAllocation();
            tmpTS_Alloc.Decode(frame, cursor, context, TimeslotAllocationType);
            TS_Alloc = tmpTS_Alloc;
        }
    }
}
