using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTxNaksEx
    {
        /// <summary>
        /// Writes the text to formatData
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeTxNaksEx ie, FormatData formatData, TextDecoderContext context)
        {
            {
                formatData.AddField("TX_NAKS", ie.TX_NAKS);
            }
        }

        /// <summary>
        /// Gets a value text
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeTxNaksEx ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeTxNaksEx ie)
        {
            return "TxNaks Extended";
        }
    }
}
