using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using System.Reflection;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
   /// <summary>
   /// Qualcomm Fast Forward Power Control is the base station sends power control information on the Fast Forward Power-Control Subchannel.
   /// </summary>
    [System.ComponentModel.DisplayName("Fast Forward Power Control")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)26923)]
    public static class QualcommFastForwardPowerControl
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommFastForwardPowerControl message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo method = TextUtility.GetFormatMessageMethod("ProtocolRevision" + message.ProtocolRevision + "Minor" + message.ProtocolRevisionMinor, Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
            }

            formatData.AddField("FRAME_OFFSET", message.FRAME_OFFSET);
            formatData.AddField("SERVICE_OPTION", message.SERVICE_OPTION);
            formatData.AddField("FPC_MODE", message.FPC_MODE);
            formatData.AddField("FPC_PRI_CHAN", string.Format("{0} / {1}", message.FPC_PRI_CHAN, NORRIRA.Decoder.Text.Qualcomm.Tables.FPC_PRI_CHAN_0x102BTable.Lookup(message.FPC_PRI_CHAN)));
            formatData.AddField("FPC_SUBCHAN_GAIN", string.Format("{0} / 4", message.FPC_SUBCHAN_GAIN, message.FPC_SUBCHAN_GAIN / 4.0));
            formatData.AddField("SUB_RECORD_CNT", message.SUB_RECORD_CNT);
            IeFastForwardPowerControl_SubRecords.FormatIE(message.SubRecords, formatData, context);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommFastForwardPowerControl castMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommFastForwardPowerControl;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
