namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeTrafficVolumeReportingCriteria
    {
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeTransChCriteriaList OptionaltransChCriteriaList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var value = new SharedUtility.IeAsn1OptionalBitmap();
                value.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                {
                    var value = new IeTransChCriteriaList();
                    value.Decode(frame, cursor, context);
                    OptionaltransChCriteriaList = value;
                }
            }
        }
    }
}
