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
    [DisplayName("LTE Cell Reselection")]
    /// <summary>
    /// LTE Cell Reselection  - Text Decoder
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MESSAGE.LG_LteCellReselection)]
    public static class LGLteCellReselection
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteCellReselection message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageAbstract", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("Old Downlink Frequency", message.OldDownlinkFrequency);
            formatData.AddField("Old Physical Cell ID", message.OldPhysicalCellId);
            formatData.AddField("New Downlink Frequency", message.NewDownlinkFrequency);
            formatData.AddField("New Physical Cell ID", message.NewPhysicalCellId);
        }


        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            NORRIRA.Decoder.Messages.LG.LGLteCellReselection l_lg_LteCellReselection;

            if ((l_lg_LteCellReselection = message as NORRIRA.Decoder.Messages.LG.LGLteCellReselection) != null)
            {
                LGLteCellReselection.FormatMessage(l_lg_LteCellReselection, formatData, context);
                handled = true;
            }

            return handled;

        }


    }
}
