using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeEnhancedFlexibleTimeslotAssignmentStruct
    {
        public TagEfta OptionalEfta { get; internal set; }
        public IeDummyIE OptionalEftaNotSupported { get; internal set; }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagEfta
        {
            public byte AlternativeEftaMultislotClass { get; internal set; }
            public byte EftaMultislotCapabilityReductionForDownlinkDualCarrier { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                AlternativeEftaMultislotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                EftaMultislotCapabilityReductionForDownlinkDualCarrier = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                var tagObj = new TagEfta();
                tagObj.Decode(frame, cursor, context);
                OptionalEfta = tagObj;
                return;
            }
            var dummyObj = new IeDummyIE();
            dummyObj.Decode(frame, cursor, context);
            OptionalEftaNotSupported = dummyObj;
        }
    }

}
