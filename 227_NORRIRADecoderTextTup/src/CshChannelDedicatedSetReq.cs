namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;

    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.CshChannelDedicatedSetReq)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CSH_CHANNEL_DEDICATED_SET_REQ")]
    public static class CshChannelDedicatedSetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshChannelDedicatedSetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo FormatMessageMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethodInfo != null)
                {
                    FormatMessageMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Mode", message.Mode);
                formatData.BeginIE(IeChannelList.GetName(message.ChannelList), IeChannelList.GetValueText(message.ChannelList));
                IeChannelList.FormatIE(message.ChannelList, formatData, context);
                formatData.EndIE();
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.CshChannelDedicatedSetReq castMessage = message as NORRIRA.Decoder.Messages.Tup.CshChannelDedicatedSetReq;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
