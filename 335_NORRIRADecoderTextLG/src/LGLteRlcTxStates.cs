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
    /// <summary>
    /// LTE RLC Tx States - Text Decoder
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MESSAGE.LG_LteRlcTxStates)]

    [DisplayName("LTE RLC Tx States")]

    public static class LGLteRlcTxStates
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRlcTxStates message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageAbstract", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("Radio Bearer ID", message.RadioBearerId);
            {
                string l_DecodedText = string.Empty;
                l_DecodedText = string.Format("{0}", message.RlcMode);
                formatData.AddField("RLC Mode", l_DecodedText);
            }
            {
                string l_DecodedText = string.Empty;
                l_DecodedText = string.Format("{0}", message.RlcTxEntityState);
                formatData.AddField("RLC Tx Entity State", l_DecodedText);
            }
        }


        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            NORRIRA.Decoder.Messages.LG.LGLteRlcTxStates l_lg_LteRlcTxStates;

            if ((l_lg_LteRlcTxStates = message as NORRIRA.Decoder.Messages.LG.LGLteRlcTxStates) != null)
            {
                LGLteRlcTxStates.FormatMessage(l_lg_LteRlcTxStates, formatData, context);
                handled = true;
            }

            return handled;

        }


    }
}
