using System;
using System.Text;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [Message((MessageIdentity)20727)]
    [System.ComponentModel.DisplayName("RLC User-data Data Report")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroRlcUserDataDataReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroRlcUserDataDataReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatFeature =
                    TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatFeature != null)
                    formatFeature.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("RLC_DIRECTION", String.Format("{0} ({1})", message.RlcDirection, Tables.PritatroMessageReportDirectionTable.Lookup(message.RlcDirection)));
                formatData.AddField("RB_IDENTITY", message.RbIdentity);
                formatData.AddField("RLC_MODE", String.Format("{0} ({1})", message.RlcMode, Tables.MotoroleRlcModeTableTable.Lookup(message.RlcMode)));
                formatData.AddField("NR_OF_PDU", message.NrOfPdu);
                string text = String.Empty;
                if (message.TruncatedRlcPdu != null)
                {
                    formatData.BeginArray("TRUNCATED_RLC_PDU", String.Empty);
                    foreach (ushort item in message.TruncatedRlcPdu)
                    {
                        text = String.Format("{0}", item);
                        formatData.BeginArrayItem(text);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;

            NORRIRA.Decoder.Messages.Pritatro.PritatroRlcUserDataDataReport messageCasted = message as NORRIRA.Decoder.Messages.Pritatro.PritatroRlcUserDataDataReport;
            if (messageCasted != null)
            {
                FormatMessage(messageCasted, formatData, context);
                returnValue = true;
            }

            return returnValue;
        }
    }
}
