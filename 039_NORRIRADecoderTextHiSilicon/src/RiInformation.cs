using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

using DataModel = NORRIRA.DataModel;
using DecoderFramework = NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RI Information")]
    [DecoderFramework.Text.Message(IdentityRepository.MessageIdentity.RiInformation)]
    public static class RiInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.RiInformation message, DecoderFramework.Text.FormatData formatData, DecoderFramework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = DecoderFramework.Text.TextUtility.GetFormatMessageMethod("HiSiliconHi3910Message", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("RankIndicator", message.RankIndicator);
                formatData.AddField("Sfn", message.Sfn);
                formatData.AddField("SubFn", message.SubFn);
            }
        }
        public static bool FormatMessage(DataModel.Message message, DecoderFramework.Text.FormatData formatData, DecoderFramework.Text.TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.HiSilicon.RiInformation typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.RiInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
