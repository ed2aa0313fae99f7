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
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.LG;
using MESSAGE = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Text.LG
{
    [DisplayName("LTE MAC Downlink PDU")]
    /// <summary>
    /// LTE MAC Downlink PDU- Text Decoder
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MESSAGE.LG_LteMacDownlinkPdu)]
    public static class LGLteMacDownlinkPdu
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteMacDownlinkPdu message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageAbstract", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("PDU Count", message.PduCount);
            if (message.MacDownlinkPduarray != null)
            {
                formatData.BeginArray("MAC Downlink PDU Array", string.Empty);
                foreach (NORRIRA.Decoder.Messages.LG.LGLteMacDownlinkPdu.MacDownlinkPduarrayElement item in message.MacDownlinkPduarray)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Transport Block Size", item.TransportBlockSize);
                    formatData.AddField("Receive TTI", item.ReceiveTTI);
                    formatData.AddField("Antenna Index", item.AntennaIndex);
                    formatData.AddField("Logical Channel ID", item.LogicalChannelId);
                    formatData.AddField("Length", item.Length);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }


        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            NORRIRA.Decoder.Messages.LG.LGLteMacDownlinkPdu l_lg_LteMacDownlinkPdu;

            if ((l_lg_LteMacDownlinkPdu = message as NORRIRA.Decoder.Messages.LG.LGLteMacDownlinkPdu) != null)
            {
                LGLteMacDownlinkPdu.FormatMessage(l_lg_LteMacDownlinkPdu, formatData, context);
                handled = true;
            }

            return handled;

        }


    }
}
