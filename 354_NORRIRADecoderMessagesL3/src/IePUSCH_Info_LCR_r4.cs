namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IePUSCH_Info_LCR_r4
    {
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set; }
        public IeCommonTimeslotInfo OptionalcommonTimeslotInfo { get; internal set; }
        public IeUplinkTimeslotsCodes_LCR_r4 Optionalpusch_TimeslotsCodes { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var value = new SharedUtility.IeAsn1OptionalBitmap();
                value.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlags = value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                {
                    var value = new IeTFCS_IdentityPlain();
                    value.Decode(frame, cursor, context);
                    Optionaltfcs_ID = value;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                {
                    var value = new IeCommonTimeslotInfo();
                    value.Decode(frame, cursor, context);
                    OptionalcommonTimeslotInfo = value;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true)
            {
                {
                    var value = new IeUplinkTimeslotsCodes_LCR_r4();
                    value.Decode(frame, cursor, context);
                    Optionalpusch_TimeslotsCodes = value;
                }
            }
        }
    }
}
