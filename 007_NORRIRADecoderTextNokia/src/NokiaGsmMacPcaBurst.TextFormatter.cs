using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Diagnostics;

namespace NORRIRA.Decoder.Text.Nokia
{
    [DisplayName("GSM MAC PCA Burst")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NOKIA_GSM_MAC_PCA_BURST)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaGsmMacPcaBurst
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacPcaBurst message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatter = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L3ext", Assembly.GetExecutingAssembly());

                if (customFormatter != null)
                {
                    customFormatter.Invoke(null, new object[] { message, formatData, context });
                }

                string msgName;
                if (message.shortMT == 6 && message.shortMT_part2 == 7) 
                {
                    msgName = string.Format("{0}", (message.shortMT << 3) + message.shortMT_part2);
                }
                else if (message.shortMT == 0 && message.shortMT_part2 == 3 && message.OptionallongMT_present != null)
                {                  
                    msgName = string.Format("{0}", (message.shortMT_part2 << 3) + message.OptionallongMT_present.longMT);
                }
                else if (message.shortMT == 7 && message.shortMT_part2 == 7 && message.OptionallongMT_present != null)  
                {
                    msgName = string.Format("{0}", (message.shortMT << 6) + (message.shortMT_part2 << 3) + message.OptionallongMT_present.longMT);
                }
                else if (message.shortMT == 0 && message.shortMT_part2 == 0) 
                {
                    msgName = string.Format("{0}", 0);
                }
                else
                {
                    msgName = string.Empty;
                }

                formatData.AddField("Message", msgName);
                if (message.OptionalTN_RRBP_present != null)
                {
                    formatData.AddField("TN_RRBP", message.OptionalTN_RRBP_present.TN_RRBP);
                }
                formatData.AddField("CTRL_ACK", string.Format("{0} ({1})", message.CTRL_ACK, CtrlAck_AccessBurstTable.Lookup(message.CTRL_ACK)));
            }
        }

        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacPcaBurst tempMsg = message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacPcaBurst;
            if (tempMsg != null)
            {
                FormatMessage(tempMsg, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
