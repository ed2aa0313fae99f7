namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    
    
    [MessageAttribute(MessageIdentity.TupWcdmaL2RlcUmDataHeader)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC UM Data Header")]
    public static class L2RlcUmDataHeader
    {
        #region RLC UM Data Header for TUP_WCDMA
        /// <summary>
        /// This function formats a message of type L2 RLC UM Data Header.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Response format.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.L2RlcUmDataHeader message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatExternalMessageMethod = TextUtility.GetFormatMessageMethod("ExtendedFormatMessage", Assembly.GetExecutingAssembly());
                if (formatExternalMessageMethod != null)
                {
                    formatExternalMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                Text.Tup.IeL2_RlcUmDataHeader_Contents.FormatIE(message.rlcUmDataHeader_Contents, formatData, context);
            }
        }
        #endregion
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.L2RlcUmDataHeader msg = message as NORRIRA.Decoder.Messages.Tup.L2RlcUmDataHeader;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
