using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommLteRlcUplinkAmSignalingPdu)]
    [DisplayName("RLC UL AM Signaling PDU")]
    public static class QualcommLteRlcUplinkAmSignalingPdu
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmSignalingPdu message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatVersionMessageMethod = TextUtility.GetFormatMessageMethod(TextUtility.FormatVersionMessageMethodName, Assembly.GetExecutingAssembly());
                if (formatVersionMessageMethod != null)
                {
                    formatVersionMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                IeLteRlcLogPacketStructure.FormatIE(message.Contents, formatData, context);
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmSignalingPdu qualcommLteRlcUplinkAmSignalingPdu = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmSignalingPdu;
            if (qualcommLteRlcUplinkAmSignalingPdu != null)
            {
                FormatMessage(qualcommLteRlcUplinkAmSignalingPdu, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
