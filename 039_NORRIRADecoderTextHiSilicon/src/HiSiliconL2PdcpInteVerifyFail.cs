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
    [DisplayName("L2 PDCP Integrity Verify Fail")]
    [DecoderFramework.Text.Message(IdentityRepository.MessageIdentity.HiSiliconLayer2PdcpIntegrityVerifyFail)]
    public static class HiSiliconL2PdcpInteVerifyFail
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpInteVerifyFail message, DecoderFramework.Text.FormatData formatData, DecoderFramework.Text.TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo formatMessageMethod = DecoderFramework.Text.TextUtility.GetFormatMessageMethod("HiSiliconHi3910Message", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
        }
        public static bool FormatMessage(DataModel.Message message, DecoderFramework.Text.FormatData formatData, DecoderFramework.Text.TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpInteVerifyFail typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpInteVerifyFail;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
