namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Namespace Imports

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.Sip;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    #endregion

    [MessageAttribute(MessageIdentity.HiSiliconTrrcOmEvtT2GHandoverStart)]
    [DisplayName("T-RRC Event T2 G Handover Start")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconTrrcOmEvtT2GHandoverStart
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2GHandoverStart message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(
                    SIPEventHandler.HiSilicon_undecoded,
                    Assembly.GetExecutingAssembly());
                if (null != formatMessageMethod)
                {
                    formatMessageMethod.Invoke(
                        null,
                        new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2GHandoverStart;

            if (null != msg)
            {
                HiSiliconTrrcOmEvtT2GHandoverStart.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
