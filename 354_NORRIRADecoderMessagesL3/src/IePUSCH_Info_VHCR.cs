using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCH_Info_VHCR
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set; }
        public IeCommonTimeslotInfo OptionalcommonTimeslotInfo { get; internal set; }
        public IeUplinkTimeslotsCodes_VHCR Optionalpusch_TimeslotsCodes_VHCR { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode BitMap For Optional Flags
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTFCS_IdentityPlain newIeTFCS_IdentityPlain = new IeTFCS_IdentityPlain();
                newIeTFCS_IdentityPlain.Decode(frame, cursor, context);
                Optionaltfcs_ID = newIeTFCS_IdentityPlain;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCommonTimeslotInfo newIeCommonTimeslotInfo = new IeCommonTimeslotInfo();
                newIeCommonTimeslotInfo.Decode(frame, cursor, context);
                OptionalcommonTimeslotInfo = newIeCommonTimeslotInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUplinkTimeslotsCodes_VHCR newIeUplinkTimeslotsCodes_VHCR = new IeUplinkTimeslotsCodes_VHCR();
                newIeUplinkTimeslotsCodes_VHCR.Decode(frame, cursor, context);
                Optionalpusch_TimeslotsCodes_VHCR = newIeUplinkTimeslotsCodes_VHCR;
            }
        }
    }
}
