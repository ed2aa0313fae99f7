namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GUTI Reallocation Command")]
    [Message((int)IdentityRepository.MessageIdentity.GutiReallocationCommand)]
    public static class GutiReallocationCommand
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.GutiReallocationCommand message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("SubFormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("GUTI", IeEpsMobileIdentity.GetValueText(message.Guti));
                IeEpsMobileIdentity.FormatIE(message.Guti, formatData, context);
                formatData.EndIE();
                if (null != message.OptionalTaiList)
                {
                    formatData.BeginIE("TAI list", IeTrackingAreaIdentityList.GetValueText(message.OptionalTaiList));
                    IeTrackingAreaIdentityList.FormatIE(message.OptionalTaiList, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            var content = message as NORRIRA.Decoder.Messages.L3Eps.GutiReallocationCommand;
            if (null != content)
            {
                FormatMessage(content, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
