#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Generated based on 3GPP TS 25.331 V12.2.0 (2014-12) protocol specification.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeMBMS_MSCH_ConfigurationInfo_r6
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMBMS_MSCHSchedulingInfo OptionalmschShedulingInfo { get; internal set; }
        public IeRLC_Info_MSCH_r6 Optionalrlc_Info { get; internal set; }
        public MBMS_TCTF_Presence? Optionaltctf_Presence { get; internal set; }

        // 10.3.4.3e
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMBMS_MSCHSchedulingInfo optionalmschShedulingInfo = new IeMBMS_MSCHSchedulingInfo();
                optionalmschShedulingInfo.Decode(frame, cursor, context);
                this.OptionalmschShedulingInfo = optionalmschShedulingInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeRLC_Info_MSCH_r6 optionalrlc_Info = new IeRLC_Info_MSCH_r6();
                optionalrlc_Info.Decode(frame, cursor, context);
                this.Optionalrlc_Info = optionalrlc_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Optionaltctf_Presence = MBMS_TCTF_Presence.MBMS_tctf_presence;
            }
        }
    }
}
#pragma warning restore 1591
