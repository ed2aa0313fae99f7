using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconTrrcOmEvtG2THandoverFail)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("T-RRC Event G2 T Handover Fail")]
    public static class HiSiliconTrrcOmEvtG2THandoverFail
    {
        static void FormatMessage(Messages.HiSilicon.HiSiliconTrrcOmEvtG2THandoverFail message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Sip.Header", Assembly.GetExecutingAssembly());

                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            Messages.HiSilicon.HiSiliconTrrcOmEvtG2THandoverFail castMessage = message as Messages.HiSilicon.HiSiliconTrrcOmEvtG2THandoverFail;

            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);

                formatted = true;
            }

            return formatted;
        }
    }
}
