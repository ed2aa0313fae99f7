namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.LTE_MCGI_XCAL_DT_CMD_ID_RRC_AC_BARRING_INFO_CNF)]
    [DisplayName("RRC AC Barring Info Confirmation")]
    public static class HiSiliconLteDtCmdIdRrcAcBarringInfoConfirmation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteDtCmdIdRrcAcBarringInfoConfirmation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var msgMethod = TextUtility.GetFormatMessageMethod(Constants.FormatData, typeof(HiSiliconLteDtCmdIdRrcAcBarringInfoConfirmation).Assembly);
                if (msgMethod != null)
                {
                    msgMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                IeAcBarringInfo.FormatIE(message.AcBarringInfo, formatData, context);
            }
        }
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            Boolean status = false;
            Messages.HiSilicon.HiSiliconLteDtCmdIdRrcAcBarringInfoConfirmation typedMessage = message as Messages.HiSilicon.HiSiliconLteDtCmdIdRrcAcBarringInfoConfirmation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
