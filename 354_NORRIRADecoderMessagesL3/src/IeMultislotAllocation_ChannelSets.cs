using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    #pragma warning disable

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMultislotAllocation_ChannelSets
    {
        public IeMultislotAllocation_ChannelSet OptionalchannelSet1 { get; internal set; }
        public IeMultislotAllocation_ChannelSet OptionalchannelSet2 { get; internal set; }
        public IeMultislotAllocation_ChannelSet OptionalchannelSet3 { get; internal set; }
        public IeMultislotAllocation_ChannelSet OptionalchannelSet4 { get; internal set; }
        public IeMultislotAllocation_ChannelSet OptionalchannelSet5 { get; internal set; }
        public IeMultislotAllocation_ChannelSet OptionalchannelSet6 { get; internal set; }
        public IeMultislotAllocation_ChannelSet OptionalchannelSet7 { get; internal set; }
        public IeMultislotAllocation_ChannelSet OptionalchannelSet8 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (cursor.BitsLeft >= 8)
            {
                IeMultislotAllocation_ChannelSet OptionalchannelSet1Local = new IeMultislotAllocation_ChannelSet();
                OptionalchannelSet1Local.Decode(frame, cursor, context);
                OptionalchannelSet1 = OptionalchannelSet1Local;
            }

            if (cursor.BitsLeft >= 8)
            {
                IeMultislotAllocation_ChannelSet OptionalchannelSet2Local = new IeMultislotAllocation_ChannelSet();
                OptionalchannelSet2Local.Decode(frame, cursor, context);
                OptionalchannelSet2 = OptionalchannelSet2Local;
            }

            if (cursor.BitsLeft >= 8)
            {
                IeMultislotAllocation_ChannelSet OptionalchannelSet3Local = new IeMultislotAllocation_ChannelSet();
                OptionalchannelSet3Local.Decode(frame, cursor, context);
                OptionalchannelSet3 = OptionalchannelSet3Local;
            }

            if (cursor.BitsLeft >= 8)
            {
                IeMultislotAllocation_ChannelSet OptionalchannelSet4Local = new IeMultislotAllocation_ChannelSet();
                OptionalchannelSet4Local.Decode(frame, cursor, context);
                OptionalchannelSet4 = OptionalchannelSet4Local;
            }

            if (cursor.BitsLeft >= 8)
            {
                IeMultislotAllocation_ChannelSet OptionalchannelSet5Local = new IeMultislotAllocation_ChannelSet();
                OptionalchannelSet5Local.Decode(frame, cursor, context);
                OptionalchannelSet5 = OptionalchannelSet5Local;
            }

            if (cursor.BitsLeft >= 8)
            {
                IeMultislotAllocation_ChannelSet OptionalchannelSet6Local = new IeMultislotAllocation_ChannelSet();
                OptionalchannelSet6Local.Decode(frame, cursor, context);
                OptionalchannelSet6 = OptionalchannelSet6Local;
            }

            if (cursor.BitsLeft >= 8)
            {
                IeMultislotAllocation_ChannelSet OptionalchannelSet7Local = new IeMultislotAllocation_ChannelSet();
                OptionalchannelSet7Local.Decode(frame, cursor, context);
                OptionalchannelSet7 = OptionalchannelSet7Local;
            }

            if (cursor.BitsLeft >= 8)
            {
                IeMultislotAllocation_ChannelSet OptionalchannelSet8Local = new IeMultislotAllocation_ChannelSet();
                OptionalchannelSet8Local.Decode(frame, cursor, context);
                OptionalchannelSet8 = OptionalchannelSet8Local;
            }
        }
    }
}
