namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeHandoverFromUTRANCommand_GSM_v860ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        //6.3.7.100 IE: SRNS relocation information for SR-VCC
        public IeSR_VCC_SecurityRABInfo_v860ext Optionalsr_vcc_SecurityRABInfo
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSR_VCC_SecurityRABInfo_v860ext optionalsr_vcc_SecurityRABInfoTemp = new IeSR_VCC_SecurityRABInfo_v860ext();
                optionalsr_vcc_SecurityRABInfoTemp.Decode(frame, cursor, context);
                Optionalsr_vcc_SecurityRABInfo = optionalsr_vcc_SecurityRABInfoTemp;
            }

        }

    }

}  // end of namespace NORRIRA.Decoder.Messages.L3
