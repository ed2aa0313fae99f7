#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [Message(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [DisplayName("WCDMA PN Search Log Packet Edition 2")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class QualcommWcdmaPnSearchLogPacketEdition2
    {
        static void FormatMessage(Messages.Qualcomm.QualcommWcdmaPnSearchLogPacketEdition2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo specialized = TextUtility.GetFormatMessageMethod("Text.Specialized", Assembly.GetExecutingAssembly());
                if (specialized != null)
                {
                    specialized.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
                formatData.BeginIE("RX_CARR0_AGC_0",IeRX_AGC_CARR.GetValueText(message.RX_CARR0_AGC_0));
                IeRX_AGC_CARR.FormatIE(message.RX_CARR0_AGC_0, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("RX_CARR0_AGC_1",IeRX_AGC_CARR.GetValueText(message.RX_CARR0_AGC_1));
                IeRX_AGC_CARR.FormatIE(message.RX_CARR0_AGC_1, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("RX_CARR1_AGC_0",IeRX_AGC_CARR.GetValueText(message.RX_CARR1_AGC_0));
                IeRX_AGC_CARR.FormatIE(message.RX_CARR1_AGC_0, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("RX_CARR1_AGC_1",IeRX_AGC_CARR.GetValueText(message.RX_CARR1_AGC_1));
                IeRX_AGC_CARR.FormatIE(message.RX_CARR1_AGC_1, formatData, context);
                formatData.EndIE();
                if(message.OptionalRX_CARR2_AGC_0 != null)
                {
                    formatData.BeginIE("OptionalRX_CARR2_AGC_0",IeRX_AGC_CARR.GetValueText(message.OptionalRX_CARR2_AGC_0));
                    IeRX_AGC_CARR.FormatIE(message.OptionalRX_CARR2_AGC_0, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("OptionalRX_CARR2_AGC_1",IeRX_AGC_CARR.GetValueText(message.OptionalRX_CARR2_AGC_1));
                    IeRX_AGC_CARR.FormatIE(message.OptionalRX_CARR2_AGC_1, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("FREQ_HYP", message.FREQ_HYP);
                formatData.AddField("NUM_TASK_SPEC", message.NUM_TASK_SPEC);
                formatData.AddField("PN_POS_LSB", message.PN_POS_LSB);
                formatData.BeginIE(IeTasks.GetName(message.tasks), IeTasks.GetValueText(message.tasks));
                IeTasks.FormatIE(message.tasks, formatData, context);
                formatData.EndIE();
            }
        }
    }
}

#pragma warning restore 1591
