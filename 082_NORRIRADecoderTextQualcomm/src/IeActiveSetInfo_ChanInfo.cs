using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetInfo_ChanInfo
    {
        /// <summary>
        /// Writes the text to formatData
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeActiveSetInfo_ChanInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ENABLE", ie.ENABLE);
            if (ie.OptionalENABLED != null)
            {
                formatData.AddField("CODE_CHAN", ie.OptionalENABLED.CODE_CHAN);
                formatData.AddField("QOF_MASK_ID", ie.OptionalENABLED.QOF_MASK_ID);
            }
        }

        /// <summary>
        /// Gets a value text
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeActiveSetInfo_ChanInfo ie)
        {
            return string.Empty;
        }
        static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeActiveSetInfo_ChanInfo ie)
        {
            return "ChanInfo";
        }
    }
}
