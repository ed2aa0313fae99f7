using System;
using System.Collections.Generic;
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
    /// Qualcomm 1x EvDo Connected State Protocol Stack Statistics
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)27271)]
    [System.ComponentModel.DisplayName("EV-DO Connected State Protocol Stack Statistics")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Qualcomm1xEvdoConnectedStateProtStackStats
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoConnectedStateProtStackStats message, FormatData formatData, TextDecoderContext context)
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

            formatData.AddField("Version", message.Version);

            formatData.AddField("RUPMessageCountSinceReset", message.RUPMessageCountSinceReset);
            formatData.AddField("TCAMessageCountSinceReset", message.TCAMessageCountSinceReset);
            formatData.AddField("ResetReportMessageCountSinceReset", message.ResetReportMessageCountSinceReset);
            formatData.AddField("NeighborListMessageCountSinceReset", message.NeighborListMessageCountSinceReset);
            formatData.AddField("TCCMessageCountSinceReset", message.TCCMessageCountSinceReset);
            formatData.AddField("TotalUsersCountSinceReset", message.TotalUsersCountSinceReset);
            formatData.AddField("UsersMessagesCountSinceReset", message.UsersMessagesCountSinceReset);
            formatData.AddField("TCAMPilotCountSinceReset", message.TCAMPilotCountSinceReset);
            formatData.AddField("RUPWithZeroKeepCountSinceReset", message.RUPWithZeroKeepCountSinceReset);
            formatData.AddField("RUPWithOFSNeighborsCountSinceReset", message.RUPWithOFSNeighborsCountSinceReset);
            formatData.AddField("HardHandoffCountSinceReset", message.HardHandoffCountSinceReset);
            formatData.AddField("UATIAssignmentCountSinceReset", message.UATIAssignmentCountSinceReset);
            formatData.AddField("RUPPilotCountSinceReset", message.RUPPilotCountSinceReset);

            formatData.AddField("RUPMessageCountSinceCall", message.RUPMessageCountSinceCall);
            formatData.AddField("TCAMessageCountSinceCall", message.TCAMessageCountSinceCall);
            formatData.AddField("ResetReportMessageCountSinceCall", message.ResetReportMessageCountSinceCall);
            formatData.AddField("NeighborListMessageCountSinceCall", message.NeighborListMessageCountSinceCall);
            formatData.AddField("TCCMessageCountSinceCall", message.TCCMessageCountSinceCall);
            formatData.AddField("TotalUsersCountSinceCall", message.TotalUsersCountSinceCall);
            formatData.AddField("UsersMessagesCountSinceCall", message.UsersMessagesCountSinceCall);
            formatData.AddField("TCAMPilotCountSinceCall", message.TCAMPilotCountSinceCall);
            formatData.AddField("RUPWithZeroKeepCountSinceCall", message.RUPWithZeroKeepCountSinceCall);
            formatData.AddField("RUPWithOFSNeighborsCountSinceCall", message.RUPWithOFSNeighborsCountSinceCall);
            formatData.AddField("HardHandoffCountSinceCall", message.HardHandoffCountSinceCall);
            formatData.AddField("UATIAssignmentCountSinceCall", message.UATIAssignmentCountSinceCall);
            formatData.AddField("RUPPilotCountSinceCall", message.RUPPilotCountSinceCall);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoConnectedStateProtStackStats castMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoConnectedStateProtStackStats;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
