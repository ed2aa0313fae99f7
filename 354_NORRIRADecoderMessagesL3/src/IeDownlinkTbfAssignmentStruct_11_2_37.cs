using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDownlinkTbfAssignmentStruct_11_2_37
    {
        public IePfi Optionalpfi {get; internal set;}
        public byte DOWNLINK_RLC_MODE {get; internal set;}
        public TagUCT OptionalUCT {get; internal set;}
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUCT
        {
            public byte UPLINK_CONTROL_TIMESLOT {get; internal set;}
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UPLINK_CONTROL_TIMESLOT = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        public byte TFI_ASSIGNMENT {get; internal set;}
        public byte CONTROL_ACK {get; internal set;}
        public IeEgprsWindowSize OptionaldownlinkEgprsWindowsize {get; internal set;}
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmppfi = new IePfi();
                tmppfi.Decode(frame, cursor, context);
                Optionalpfi = tmppfi;
            }
            
            DOWNLINK_RLC_MODE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpUCT = new TagUCT();
                tmpUCT.Decode(frame, cursor, context);
                OptionalUCT = tmpUCT;
            }
            
            TFI_ASSIGNMENT = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            CONTROL_ACK = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpdownlinkEgprsWindowsize = new IeEgprsWindowSize();
                tmpdownlinkEgprsWindowsize.Decode(frame, cursor, context);
                OptionaldownlinkEgprsWindowsize = tmpdownlinkEgprsWindowsize;
            }
        }
    }
}
