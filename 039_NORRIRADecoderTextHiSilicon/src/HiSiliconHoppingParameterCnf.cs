namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [DisplayName("GSM Hopping Parameter Confirmation")]
    [MessageAttribute(MessageIdentity.LTE_MCGI_XCAL_HOPPING_PARAMETER_CNF)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconHoppingParameterCnf
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconHoppingParameterCnf message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var msgMethod = TextUtility.GetFormatMessageMethod(Constants.FormatData, typeof(HiSiliconHoppingParameterCnf).Assembly);
                if (msgMethod != null)
                {
                    msgMethod.Invoke(null, new Object[] { message, formatData, context });
                }
            }
        }
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            Boolean status = false;
            Messages.HiSilicon.HiSiliconHoppingParameterCnf typedMessage = message as Messages.HiSilicon.HiSiliconHoppingParameterCnf;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
