namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [DisplayName("DSCH HARQ BLER Info")]
    [MessageAttribute(MessageIdentity.LTE_MCGI_XCAL_DSCH_HARQ_BLER_INFO)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconDschHarqBlerInfo
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDschHarqBlerInfo message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var msgMethod = TextUtility.GetFormatMessageMethod(Constants.FormatData, typeof(HiSiliconDschHarqBlerInfo).Assembly);
                if (msgMethod != null)
                {
                    msgMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                formatData.AddField(Constants.MessageId, message.MessageId);
                formatData.AddField("CODE 0 Init Total", message.Code0InitTotal);
                formatData.AddField("CODE 0 Init Error", message.Code0InitError);
                formatData.AddField("CODE 1 Init Total", message.Code1InitTotal);
                formatData.AddField("CODE 1 Init Error", message.Code1InitError);
                formatData.AddField("CODE 0 Re Total", message.Code0ReTotal);
                formatData.AddField("CODE 0 Re Error", message.Code0ReError);
                formatData.AddField("CODE 1 Re Total", message.Code1ReTotal);
                formatData.AddField("CODE 1 Re Error", message.Code1ReError);
            }
        }
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            Boolean status = false;
            Messages.HiSilicon.HiSiliconDschHarqBlerInfo typedMessage = message as Messages.HiSilicon.HiSiliconDschHarqBlerInfo;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
