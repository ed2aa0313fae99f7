using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
// Referenced Framework Namespaces
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
// End Framework Namespaces

namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.V_MessageID_Tvp_Fch_Report)]
    [DisplayName("Frequency Channel Information")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpFchReport
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpFchReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("MPHIei", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeARFCN_16Bit.GetName(message.Channel), IeARFCN_16Bit.GetValueText(message.Channel));
                IeARFCN_16Bit.FormatIE(message.Channel, formatData, context);
                formatData.EndIE();
                formatData.AddField("Type", String.Format("{0} ({1})", message.Type, TVP_FCH_TypeTable.Lookup(message.Type)));
                formatData.AddField("Result", String.Format("{0} ({1})", message.Success, TVP_FCH_ResultTable.Lookup(message.Success)));
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var modified = false;
            var eventMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpFchReport;
            if (eventMessage != null)
            {
                FormatMessage(eventMessage, formatData, context);
                modified = true;
            }
            return modified;
        }
    }
}
