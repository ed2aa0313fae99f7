namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtSIBTypeInfoSchedulingInfo_List2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List2/*SequenceOf<Messages.L3.IeExtSIBTypeInfoSchedulingInfo2, Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List2>*/ ie, FormatData formatData, TextDecoderContext context)
        {
            string _sequenceOfIndex_1 = string.Empty;
            if (ie._sequence_1 != null)
            {
            formatData.BeginArray("ExtSIBTypeInfoSchedulingInfo-List2", string.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo2/*Sequence<Messages.L3.IeExtSIBTypeInfoSchedulingInfo2>*/ _sequenceOfItem1 in ie._sequence_1)
            {
                formatData.BeginArrayItem(_sequenceOfIndex_1);
                IeExtSIBTypeInfoSchedulingInfo2.FormatIE(_sequenceOfItem1, formatData, context);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List2/*SequenceOf<Messages.L3.IeExtSIBTypeInfoSchedulingInfo2, Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List2>*/ ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List2/*SequenceOf<Messages.L3.IeExtSIBTypeInfoSchedulingInfo2, Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List2>*/ ie)
        {
            return "ExtSIBTypeInfoSchedulingInfo_List2";
        }

    }
}
