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
    /// LTE NAS System Information of Current Cell - Text Decoder
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MESSAGE.LG_LteNasSystemInformationCurrentCell)]

    [DisplayName("LTE NAS System Information of Current Cell")]

    public static class LGLteNasSystemInformationCurrentCell
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteNasSystemInformationCurrentCell message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageAbstract", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.BeginIE(IePlmnIdentity.GetName(message.PlmnIdentity), IePlmnIdentity.GetValueText(message.PlmnIdentity));
            IePlmnIdentity.FormatIE(message.PlmnIdentity, formatData, context);
            formatData.EndIE();
            formatData.AddField("Tac", message.Tac);
            formatData.AddField("Cell Id", message.CellId);
        }


        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            NORRIRA.Decoder.Messages.LG.LGLteNasSystemInformationCurrentCell l_lg_LteNasSystemInformationCurrentCell;

            if ((l_lg_LteNasSystemInformationCurrentCell = message as NORRIRA.Decoder.Messages.LG.LGLteNasSystemInformationCurrentCell) != null)
            {
                LGLteNasSystemInformationCurrentCell.FormatMessage(l_lg_LteNasSystemInformationCurrentCell, formatData, context);
                handled = true;
            }

            return handled;

        }


    }
}
