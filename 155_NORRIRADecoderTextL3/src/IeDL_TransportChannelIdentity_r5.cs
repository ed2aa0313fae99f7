namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;

    #region Information Element IeDL_TransportChannelIdentity_r5 [904]
    ///<summary>Extension methods for IeDL_TransportChannelIdentity_r5 to allow it to be formatted for text output.</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_TransportChannelIdentity_r5
    {
        /// <summary>Formats the information element for text output.</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelIdentity_r5 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("dl-TransportChannelType", IeDL_TrCH_TypeId2_r5.GetValueText(ie.dl_TransportChannelType));
                IeDL_TrCH_TypeId2_r5.FormatIE(ie.dl_TransportChannelType, formatData, context);
            formatData.EndIE();
        }
        /// <summary>Gets the information element as a single line string.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelIdentity_r5 ie)
        {
            string messageText = string.Empty;
            return messageText;
        }

        /// <summary>Gets the information element name.</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelIdentity_r5 ie)
        {
            return "DL_TransportChannelIdentity_r5";
        }
    }
    #endregion 
}
