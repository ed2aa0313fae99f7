using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.LG;
using MESSAGE = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Text.LG
{
    [DisplayName("LTE EMMNVM Data NVM IMEI")]
    /// <summary>
    /// LTE EMMNVM Data NVM IMEI - Text Decoder
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MESSAGE.LG_LteEmmNvmDataNvmImei)]
    public static class LGLteEmmNvmDataNvmImei
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteEmmNvmDataNvmImei message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageAbstract", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.BeginIE("IMEI", IeMobileIdentity_Contents.GetValueText(message.Imei));
            IeMobileIdentity_Contents.FormatIE(message.Imei, formatData, context);
            formatData.EndIE();
        }


        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            NORRIRA.Decoder.Messages.LG.LGLteEmmNvmDataNvmImei l_lg_LteEmmNvmDataNvmImei;

            if ((l_lg_LteEmmNvmDataNvmImei = message as NORRIRA.Decoder.Messages.LG.LGLteEmmNvmDataNvmImei) != null)
            {
                LGLteEmmNvmDataNvmImei.FormatMessage(l_lg_LteEmmNvmDataNvmImei, formatData, context);
                handled = true;
            }

            return handled;

        }


    }
}
