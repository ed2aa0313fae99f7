using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Text.Quavilor
{
    /// <summary>
    /// This is the text formatter for the Quavilor Proprietary messages with Log Packet Ids that end with the Log Packet Id 42920
    /// </summary>
    [DisplayName(@"LTE PHY Neighbor Cell Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QuavilorLphyNCellInfoMessage)]
    public static class QuavilorLphyNCellInfoMessage
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorLphyNCellInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if ((methodInfo != null))
                {
                    methodInfo.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
                }
                formatData.BeginIE(IeTimestamp.GetName(message.timestamp), IeTimestamp.GetValueText(message.timestamp));
                IeTimestamp.FormatIE(message.timestamp, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeQuavilorPlmnIdentity.GetName(message.Plmn), IeQuavilorPlmnIdentity.GetValueText(message.Plmn));
                IeQuavilorPlmnIdentity.FormatIE(message.Plmn, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeLteServingCellInfo.GetName(message.ServingCellInfo), IeLteServingCellInfo.GetValueText(message.ServingCellInfo));
                IeLteServingCellInfo.FormatIE(message.ServingCellInfo, formatData, context);
                formatData.EndIE();
                formatData.AddField(@"Num_Neighbors", message.NeighborCellNum);
                if ((message.NeighborCells != null))
                {
                    formatData.BeginArray(@"Neighbor_Cell_Info", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Quavilor.IeLteNeighborCellInfo item in message.NeighborCells)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IeLteNeighborCellInfo.GetName(item), IeLteNeighborCellInfo.GetValueText(item));
                        IeLteNeighborCellInfo.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageIsHandled = false;
            NORRIRA.Decoder.Messages.Quavilor.QuavilorLphyNCellInfoMessage castMessage = (message as NORRIRA.Decoder.Messages.Quavilor.QuavilorLphyNCellInfoMessage);
            if ((castMessage != null))
            {
                FormatMessage(castMessage, formatData, context);
                messageIsHandled = true;
            }
            return messageIsHandled;
        }
    }
}
