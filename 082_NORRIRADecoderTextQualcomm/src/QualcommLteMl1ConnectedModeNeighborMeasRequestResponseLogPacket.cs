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
    [MessageAttribute(MessageIdentity.QualcommLteMl1ConnectedModeNeighborMeasRequestResponse)]
    [DisplayName("ML1 Connected Mode Neighbor Measurement Result")]
    public static class QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatVersionMessageMethod = TextUtility.GetFormatMessageMethod(TextUtility.FormatVersionMessageMethodName, Assembly.GetExecutingAssembly());
                if (formatVersionMessageMethod != null)
                {
                    formatVersionMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.AddField("Number Subpackets", message.NumberSubpackets);
                string name = string.Empty;
                if (message.Subpackets != null)
                {
                    formatData.BeginArray("Subpackets", "");
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure subpacket in message.Subpackets)
                    {
                        formatData.BeginArrayItem(name);
                        IeIdleModeLogSubpacketStructure.FormatIE(subpacket, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket qualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket;
            if (qualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket != null)
            {
                FormatMessage(qualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
