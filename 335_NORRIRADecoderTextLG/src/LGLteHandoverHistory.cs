using System;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.LG.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.LG;
using MESSAGE = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Text.LG
{
    [DisplayName("LTE Handover History")]
    /// <summary>
    /// LTE Handover History - Text Decoder
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MESSAGE.LG_LteHandoverHistory)]
    public static class LGLteHandoverHistory
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteHandoverHistory message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageAbstract", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("Source Cell Physical Identity", message.SourceCellPhysicalIdentity);
            formatData.AddField("Target Cell Physical Identity", message.TargetCellPhysicalIdentity);
            formatData.AddField("Handover Delay", message.HandoverDelay);
            {
                string l_DecodedText = string.Empty;
                l_DecodedText = string.Format("{0}", message.Result);
                formatData.AddField("Result", l_DecodedText);
            }
            {
                string l_DecodedText = string.Format("{0}", HandoverTypeTable.Lookup(message.HandoverType));
                formatData.AddField("Handover Type", l_DecodedText);
            }
        }


        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            NORRIRA.Decoder.Messages.LG.LGLteHandoverHistory l_lg_LteHandoverHistory;

            if ((l_lg_LteHandoverHistory = message as NORRIRA.Decoder.Messages.LG.LGLteHandoverHistory) != null)
            {
                LGLteHandoverHistory.FormatMessage(l_lg_LteHandoverHistory, formatData, context);
                handled = true;
            }

            return handled;

        }


    }
}
