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

    [MessageAttribute(MessageIdentity.HiSiliconEmmSerReject)]
    [DisplayName("EMM Service Reject")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconEmmSerReject
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmSerReject message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(
                SIPEventHandler.HiSilicon_undecoded,
                Assembly.GetExecutingAssembly());
            if (formatMessageMethod == null)
            {
                return;
            }
            formatMessageMethod.Invoke(
                null,
                new object[] { message, formatData, context });
        }

        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmSerReject;
            if (msg != null)
            {
                HiSiliconEmmSerReject.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
