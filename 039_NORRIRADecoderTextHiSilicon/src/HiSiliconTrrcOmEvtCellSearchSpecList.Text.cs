using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconTrrcOmEvtCellSearchSpecList)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("T-RRC Event Cell Search Spec List")]
    public static class HiSiliconTrrcOmEvtCellSearchSpecList
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtCellSearchSpecList message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("Standard.FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtCellSearchSpecList messageAsFormat = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtCellSearchSpecList;
            if (messageAsFormat != null)
            {
                FormatMessage(messageAsFormat, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
