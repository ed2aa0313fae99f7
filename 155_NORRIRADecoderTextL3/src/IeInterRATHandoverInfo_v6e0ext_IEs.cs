namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;

    #region Information Element IeInterRATHandoverInfo_v6e0ext_IEs [1014]
    ///<summary>Extension methods for IeInterRATHandoverInfo_v6e0ext_IEs to allow it to be formatted for text output.</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_v6e0ext_IEs
    {
        /// <summary>Formats the information element for text output.</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v6e0ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalsupportForFDPCH != null)
            {
                formatData.BeginIE("supportForFDPCH: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportForFDPCH));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportForFDPCH, formatData, context);
                formatData.EndIE();
            }

        }
        /// <summary>Gets the information element as a single line string.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v6e0ext_IEs ie)
        {
            string messageText = string.Empty;
            return messageText;
        }

        /// <summary>Gets the information element name.</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v6e0ext_IEs ie)
        {
            return "InterRATHandoverInfo_v6e0ext_IEs";
        }
    }
    #endregion 
}
