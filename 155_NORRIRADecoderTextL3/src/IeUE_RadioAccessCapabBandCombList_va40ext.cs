namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandCombList_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandCombList_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            String tempStr;
            //Fields==========================================
            tempStr = String.Empty;

            //Array:UE-RadioAccessCapabBandCombList-va40ext
            if ((ie._sequence_1 != null))
            {
                formatData.BeginArray("UE-RadioAccessCapabBandCombList-va40ext", String.Empty);

                foreach (NORRIRA.Decoder.Messages.L3.IeSupportedTordaRiobination item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempStr);
                    IeSupportedTordaRiobination.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandCombList_va40ext ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandCombList_va40ext ie)
        {
            return "UE_RadioAccessCapabBandCombList_va40ext";
        }
    }
}
