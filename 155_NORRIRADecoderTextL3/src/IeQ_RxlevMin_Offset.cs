namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;

    #region Information Element IeQ_RxlevMin_Offset [663]
    ///<summary>Extension methods for IeQ_RxlevMin_Offset to allow it to be formatted for text output.</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_RxlevMin_Offset
    {
        /// <summary>Formats the information element for text output.</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeQ_RxlevMin_Offset ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }
        /// <summary>Gets the information element as a single line string.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeQ_RxlevMin_Offset ie)
        {
            string messageText = string.Empty;

            messageText = string.Format("{0}", ie.Q_RxlevMin_Offset);
            return messageText;
        }

        /// <summary>Gets the information element name.</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeQ_RxlevMin_Offset ie)
        {
            return "Q_RxlevMin_Offset";
        }
    }
    #endregion 
}
