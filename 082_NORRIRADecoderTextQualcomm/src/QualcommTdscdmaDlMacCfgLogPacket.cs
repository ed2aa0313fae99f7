using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using msg = NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [Message(IdentityRepository.MessageIdentity.QUALCOMM_TDSCDMA_DL_MAC_CFG)]
    [DisplayName("TD-SCDMA DL MAC Configuration")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommTdscdmaDlMacCfgLogPacket
    {
        /// <summary>
        /// Formats a QualcommTdscdmaDlMacCfgLogPacket message.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatting information.</param>
        /// <param name="context">The context to decode in.</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaDlMacCfgLogPacket message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;

            MethodInfo formatMethodInfo = TextUtility.GetFormatMessageMethod(@"Qualcomm", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatMethodInfo != null)
            {
                formatMethodInfo.Invoke(null, new object[] { message, formatData, context });
            }
    
                formatData.AddField(@"Version", message.Version);
                formatData.AddField(@"Num_Trch", message.NumTrch);
                formatData.AddField(@"Ciphering_flag", message.CiperingFlag);
                formatData.AddField(@"Ciphering_key_ID", message.CiperingKeyId);
                formatData.AddField(@"Hyper_frame_number", message.HyperFrameNumber);

            string trchInfoElement = string.Empty;
            if (message.TrchInfo != null)
            {
                formatData.BeginArray(@"Trch_info", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaDlMacCfgLogPacket.TrchInfoElement trchInfoElement_loopVariable in message.TrchInfo)
                {
                    formatData.BeginArrayItem(trchInfoElement);
                    formatData.AddField(@"Trch_id", trchInfoElement_loopVariable.TrchId);

                    string trchType = string.Empty;
                    trchType = string.Format("{0}", trchInfoElement_loopVariable.TrchType);
                    formatData.AddField(@"Trch_type", trchType);
                    formatData.AddField(@"Num_log_chan", trchInfoElement_loopVariable.NumLogChan);

                    string logicalChanInfoElement = string.Empty;
                    if (trchInfoElement_loopVariable.LogicalChanInfo != null)
                    {
                        formatData.BeginArray(@"Logical_chan_info", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaDlMacCfgLogPacket.TrchInfoElement.LogicalChanInfoElement logicalChanInfoElement_loopVariable in trchInfoElement_loopVariable.LogicalChanInfo)
                        {
                            formatData.BeginArrayItem(logicalChanInfoElement);
                            formatData.AddField(@"Rlc_id", logicalChanInfoElement_loopVariable.RlcId);

                            string chanType = string.Empty;
                            chanType = string.Format("{0}", logicalChanInfoElement_loopVariable.ChanType);
                            formatData.AddField(@"Chan_type", chanType);

                            string chanMode = string.Empty;
                            chanMode = string.Format("{0}", logicalChanInfoElement_loopVariable.ChanMode);
                            formatData.AddField(@"Chan_mode", chanMode);
                            formatData.AddField(@"Rb_id", logicalChanInfoElement_loopVariable.RbId);
                            formatData.AddField(@"Mac_id", logicalChanInfoElement_loopVariable.MacId);
                            formatData.AddField(@"Mac_priority", logicalChanInfoElement_loopVariable.MacPriority);

                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Tries to format a message as a QualcommTdscdmaDlMacCfgLogPacket.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatting information.</param>
        /// <param name="context">The decoder context.</param>
        /// <returns>True if message was an instance of QualcommTdscdmaDlMacCfgLogPacket and was formatted; false otherwise.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaDlMacCfgLogPacket messageAsType)
            {
                FormatMessage(messageAsType, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
