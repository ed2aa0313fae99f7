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
    /// <para>Qualcomm 1x EvDo Finger Ver2</para>
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)27018)]
    [System.ComponentModel.DisplayName("EV-DO Finger Ver2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Qualcomm1xEvdoFingerVer2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoFingerVer2 message, FormatData formatData, TextDecoderContext context)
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

            formatData.AddField("SearcherState", string.Format("{0} / {1}", message.SearcherState, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommEvDoSearcherStateTable.Lookup(message.SearcherState)));
            formatData.AddField("MSTR", string.Format("{0} PN Offset (*8 = actual offset)", message.MSTR_x8 / 8.0));
            formatData.AddField("MSTR_Error_x8", string.Format("{0} PN Offset (*8 = actual offset)", message.MSTR_Error_x8 / 8.0));
            formatData.AddField("ReferencePN", message.MSTR_PilotPN);
            formatData.AddField("NumFingers", message.NumFingers);

            string itemName = string.Empty;
            if (message.FingerData == null)
            {
                return;
            }

            formatData.BeginArray("FingerData", string.Empty);
            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoFingerInfo item in message.FingerData)
            {
                formatData.BeginArrayItem(itemName);
                IeQualcommEvDoFingerInfo.FormatIE(item, formatData, context);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoFingerVer2 castMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoFingerVer2;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
