using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconNasGutiInfoVersion1Request)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("NAS GUTI Info Version 1 Request")]
    public static class HiSiliconNasGutiInfoVersion1Request
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiInfoVersion1Request message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("Standard.FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                string startSwitchAsString = string.Empty;

                startSwitchAsString = string.Format("{0}", StartSwitch32Table.Lookup(message.StartSwitch));

                formatData.AddField("Start_Switch", startSwitchAsString);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiInfoVersion1Request messageAsFormat = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiInfoVersion1Request;
            if (messageAsFormat != null)
            {
                FormatMessage(messageAsFormat, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
