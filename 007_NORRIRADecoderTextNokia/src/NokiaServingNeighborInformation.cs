using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.NT_SN_Rep_B64bit)]
    [DisplayName("Serving+Neighbor Report")]
    public static class NokiaServingNeighborInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaServingNeighborInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NokiaServingNeighborInformationText", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                    return;
                }
                string text = "-";
                if (message.ServingC1 != 28672)
                {
                    text = string.Format("{0:d}", message.ServingC1);
                }
                formatData.AddField("Serving Cell C1", text);
                string text2 = string.Empty;
                if (message.ServingC2 != 28672)
                {
                    text2 = string.Format("{0:d}", message.ServingC2);
                }
                formatData.AddField("Serving Cell C2", text2);
                formatData.AddField("Serving RxLev", message.ServingRxLev);
                formatData.AddField("Serving RxQual", message.ServingRxQual);
                formatData.AddField("No of Neighbors", message.NumberOfNeighbors);
                string index = string.Empty;
                if (message.Neighbors != null)
                {
                    formatData.BeginArray("Neighbors", string.Empty);
                    foreach (var each in message.Neighbors)
                    {
                        formatData.BeginArrayItem(index);
                        IeNokiaServingNeighborInformationElement.FormatIE(each, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                    return;
                }
                return;
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageDecoded = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaServingNeighborInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                messageDecoded = true;
            }
            return messageDecoded;
        }
    }
}
