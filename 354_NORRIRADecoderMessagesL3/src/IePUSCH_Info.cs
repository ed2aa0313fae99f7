using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IePUSCH_Info
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IeTFCS_IdentityPlain Optionaltfcs_ID { get;  internal set; }
        public IeCommonTimeslotInfo OptionalcommonTimeslotInfo { get;  internal set; }
        public IeUplinkTimeslotsCodes Optionalpusch_TimeslotsCodes { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
             BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTFCS_IdentityPlain tfcs_ID = new IeTFCS_IdentityPlain();
                tfcs_ID.Decode(frame, cursor, context);
                Optionaltfcs_ID = tfcs_ID;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCommonTimeslotInfo commonTimeslotInfo = new IeCommonTimeslotInfo();
                commonTimeslotInfo.Decode(frame, cursor, context);
                OptionalcommonTimeslotInfo = commonTimeslotInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUplinkTimeslotsCodes pusch_TimeslotsCodes = new IeUplinkTimeslotsCodes();
                pusch_TimeslotsCodes.Decode(frame, cursor, context);
                Optionalpusch_TimeslotsCodes = pusch_TimeslotsCodes;
            }
        }
        
    }
}
