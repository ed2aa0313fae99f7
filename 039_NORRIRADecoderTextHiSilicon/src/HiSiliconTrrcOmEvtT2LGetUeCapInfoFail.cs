namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using HiSiliconTrrcOmEvtT2LGetUeCapInfoFailMsg = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LGetUeCapInfoFail;

    /// <summary>
    /// T-RRC Event T2 L Get UE Capability Info Fail
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSilicon_TrrcOmEventT2LGetUeCapabilityInfoFail)]
    [DisplayName("T-RRC Event T2 L Get UE Capability Info Fail")]
    public static class HiSiliconTrrcOmEvtT2LGetUeCapInfoFail
    {
        /// <summary>
        /// Format HiSilicon_TrrcOmEventT2LGetUeCapabilityInfoFail message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        private static void FormatMessage(HiSiliconTrrcOmEvtT2LGetUeCapInfoFailMsg message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo coreFormatter = TextUtility.GetFormatMessageMethod(Messages.MessageIds.GenericL3messageInfoContainerMessage, Assembly.GetExecutingAssembly());
                if (null != coreFormatter)
                {
                    coreFormatter.Invoke(
                        null,
                        new object[]
                        {
                        message, formatData, context
                        });
                }
            }
        }

        /// <summary>
        /// Format HiSilicon_TrrcOmEventT2LGetUeCapabilityInfoFail message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        /// <returns>true if formatted, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool unknownMessage = false;
            HiSiliconTrrcOmEvtT2LGetUeCapInfoFailMsg detailMsg = message as HiSiliconTrrcOmEvtT2LGetUeCapInfoFailMsg;
            if (null != detailMsg)
            {
                FormatMessage(detailMsg, formatData, context);
                unknownMessage = true;
            }

            return unknownMessage;
        }
    }
}
