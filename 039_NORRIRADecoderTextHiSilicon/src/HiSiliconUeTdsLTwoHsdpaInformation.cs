namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [DisplayName("TDS DT UE L2 HSDPA Information")]
    [MessageAttribute(MessageIdentity.LTE_MCGI_XCAL_DT_TDS_UE_L_2_HSDPA_INFO)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconUeTdsLTwoHsdpaInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoHsdpaInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var msgMethod = TextUtility.GetFormatMessageMethod(Constants.FormatData, typeof(HiSiliconUeTdsLTwoHsdpaInformation).Assembly);
                if (msgMethod != null)
                {
                    msgMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                if (null != message.HsdpaMacInfo)
                {
                    formatData.BeginArray(Constants.HsdpaMacInfoText, String.Empty);
                    foreach (var item in message.HsdpaMacInfo)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        formatData.BeginIE(IeHsdpaMacInfo.GetName(item), IeHsdpaMacInfo.GetValueText(item));
                        IeHsdpaMacInfo.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField(Constants.RbId, message.RbId);
                formatData.AddField("RECV CNT", message.RecvCnt);
                formatData.AddField("ERROR CNT", message.ErrorCnt);
                formatData.AddField(Constants.HisiChCountText, message.HISICHCnt);
            }
        }
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            Boolean status = false;
            Messages.HiSilicon.HiSiliconUeTdsLTwoHsdpaInformation typedMessage = message as Messages.HiSilicon.HiSiliconUeTdsLTwoHsdpaInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
