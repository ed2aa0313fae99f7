using System.Collections.Generic;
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
    [DisplayName("LTE Neighbor Cell List Inter-RAT")]
    /// <summary>
    /// LTE Neighbor Cell List Inter-RAT - Text Decoder
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MESSAGE.LG_LteInterRatNeighborCellList)]
    public static class LGLteInterRatNeighborCellList
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteInterRatNeighborCellList message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageAbstract", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("Number of cells", message.NumCells);
            if (message.CellList != null)
            {
                formatData.BeginArray("Cell List", string.Empty);
                foreach (NORRIRA.Decoder.Messages.LG.IeInterRatCellInfoItem item in message.CellList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE(IeInterRatCellInfoItem.GetName(item), IeInterRatCellInfoItem.GetValueText(item));
                    IeInterRatCellInfoItem.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }


        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            NORRIRA.Decoder.Messages.LG.LGLteInterRatNeighborCellList l_lg_LteInterRatNeighborCellList;

            if ((l_lg_LteInterRatNeighborCellList = message as NORRIRA.Decoder.Messages.LG.LGLteInterRatNeighborCellList) != null)
            {
                LGLteInterRatNeighborCellList.FormatMessage(l_lg_LteInterRatNeighborCellList, formatData, context);
                handled = true;
            }

            return handled;

        }


    }
}
