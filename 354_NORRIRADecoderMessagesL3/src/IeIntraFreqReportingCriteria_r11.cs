namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeIntraFreqReportingCriteria_r11
    {
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeIntraFreqEventCriteriaList_r7 OptionaleventCriteriaList { get; internal set; }
        public IeIntraFreqEventCriteriaListOnSecULFreq OptionaleventCriteriaListOnSecULFreq { get; internal set; }
        public IeCellInfoListToBeExcluded OptionalexcludedCellInfoList { get; internal set; }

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
                    var value = new IeIntraFreqEventCriteriaList_r7();
                    value.Decode(frame, cursor, context);
                    OptionaleventCriteriaList = value;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                {
                    var value = new IeIntraFreqEventCriteriaListOnSecULFreq();
                    value.Decode(frame, cursor, context);
                    OptionaleventCriteriaListOnSecULFreq = value;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true)
            {
                {
                    var value = new IeCellInfoListToBeExcluded();
                    value.Decode(frame, cursor, context);
                    OptionalexcludedCellInfoList = value;
                }
            }
        }
    }
}
