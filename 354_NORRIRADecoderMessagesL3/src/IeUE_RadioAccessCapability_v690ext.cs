using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_v690ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        #region IePhysicalChannelCapability_edch_r6
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IePhysicalChannelCapability_edch_r6 physicalchannelcapability_edch { get; internal set; }
        #endregion

        #region DeviceTypeIE
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeDummyIE OptionaldeviceType { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Optional bit map
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            IePhysicalChannelCapability_edch_r6 tmpPhysicalchannelcapability_edch = new IePhysicalChannelCapability_edch_r6();
            tmpPhysicalchannelcapability_edch.Decode(frame, cursor, context);
            physicalchannelcapability_edch = tmpPhysicalchannelcapability_edch;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var tmp = new IeDummyIE();
                tmp.Decode(frame, cursor, context);
                OptionaldeviceType = tmp;
            }
        }
    }
}
