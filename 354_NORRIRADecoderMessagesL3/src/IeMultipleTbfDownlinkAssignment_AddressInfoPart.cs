using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMultipleTbfDownlinkAssignment_AddressInfoPart
    {
        public TagMSG_ESCAPE OptionalMSG_ESCAPE { get; internal set; }
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMSG_ESCAPE
        {
            public IePacketTimingAdvance pta { get; internal set; }
            public TagPOWER OptionalPOWER { get; internal set; }
            public IeMultipleTbfDownlinkAssignment_NonDistributionPartWrapper nonDistPart { get; internal set; }
            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagPOWER
            {
                public IeP0 p0 { get; internal set; }
                public byte PR_MODE { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeP0 p0 = new IeP0();
                    p0.Decode(frame, cursor, context);
                    this.p0 = p0;
                    PR_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IePacketTimingAdvance pta = new IePacketTimingAdvance();
                pta.Decode(frame, cursor, context);
                this.pta = pta;
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagPOWER OptionalPOWER = new TagPOWER();
                    OptionalPOWER.Decode(frame, cursor, context);
                    this.OptionalPOWER = OptionalPOWER;
                }
                IeMultipleTbfDownlinkAssignment_NonDistributionPartWrapper nonDistPart = new IeMultipleTbfDownlinkAssignment_NonDistributionPartWrapper();
                nonDistPart.Decode(frame, cursor, context);
                this.nonDistPart = nonDistPart;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                TagMSG_ESCAPE OptionalMSG_ESCAPE = new TagMSG_ESCAPE();
                OptionalMSG_ESCAPE.Decode(frame, cursor, context);
                this.OptionalMSG_ESCAPE = OptionalMSG_ESCAPE;
            }
        }
    }
}
