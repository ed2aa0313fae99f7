using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.LG;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.LG.Tables;

namespace NORRIRA.Decoder.Text.LG
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("LTE Neighbor Cell List 2")]
[Message(MessageIdentity.LGLteNeighborCellList2)]
public static class LGLteNeighborCellList2
{
private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteNeighborCellList2 message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    if(message.TryDecodeMessage())
    {
        MethodInfo outsideMethod = TextUtility.GetFormatMessageMethod("FormatOutsideDecodedMessage", Assembly.GetExecutingAssembly());
        if(outsideMethod != null)
        {
            outsideMethod.Invoke(null, new object[] { message, formatData, context });
        }
        string cellTypeText = string.Empty;
        cellTypeText = string.Format("{0}", NeighborMeasurentTypeTable.Lookup(message.CellType));
                formatData.AddField("CellType", cellTypeText);
    formatData.AddField("Reserved", message.Reserved);
        if(message.OptionalIntraFrequencyCellList != null)
        {
            formatData.BeginIE(IeIntraFrequencyCellList.GetName(message.OptionalIntraFrequencyCellList), IeIntraFrequencyCellList.GetValueText(message.OptionalIntraFrequencyCellList));
            IeIntraFrequencyCellList.FormatIE(message.OptionalIntraFrequencyCellList, formatData, context);
            formatData.EndIE();
        }
        if(message.OptionalInterFrequencyCellList != null)
        {
            formatData.BeginIE(IeInterFrequencyCellList.GetName(message.OptionalInterFrequencyCellList), IeInterFrequencyCellList.GetValueText(message.OptionalInterFrequencyCellList));
            IeInterFrequencyCellList.FormatIE(message.OptionalInterFrequencyCellList, formatData, context);
            formatData.EndIE();
        }
    }
    #pragma warning restore 162
}

public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
{
    #pragma warning disable 162
    Boolean decoded = false;
    if(message is NORRIRA.Decoder.Messages.LG.LGLteNeighborCellList2)
    {
        FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteNeighborCellList2)message, formatData, context);
        decoded = true;
    }
    return decoded;
    #pragma warning restore 162
}
}
}
