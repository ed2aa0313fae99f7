using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using msg = NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_HARQ_STATISTICS)]
    [DisplayName("TD-SCDMA L1 HSDPA HARQ Statistics")]
    public static class QualcommTdscdmaL1HsdpaHarqStatistics
    {
        /// <summary>
        /// Formats a QualcommTdscdmaL1HsdpaHarqStatistics message.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatting information.</param>
        /// <param name="context">The context to decode in.</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1HsdpaHarqStatistics message,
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
                formatData.AddField(@"cell_id", message.cell_id);
                formatData.AddField(@"num_sub_frames", message.num_sub_frames);
                formatData.AddField(@"start_sys_frame_no", message.start_sys_frame_no);
                formatData.AddField(@"num_harq_proc", message.num_harq_proc);

            if (message.OptionalVer3 != null)
            {
                formatData.AddField(@"bler_overall_newtx", message.OptionalVer3.bler_overall_newtx);
                formatData.AddField(@"bitrate_avg_kbps", message.OptionalVer3.bitrate_avg_kbps);
                formatData.AddField(@"bler_2secs_newtx", message.OptionalVer3.bler_2secs_newtx);
                formatData.AddField(@"bitrate_2secs_kbps", message.OptionalVer3.bitrate_2secs_kbps);
            }

            if (message.OptionalVerGt3 != null)
            {
                formatData.AddField(@"bitrate_avg_kbps", message.OptionalVerGt3.bitrate_avg_kbps);
                formatData.AddField(@"bitrate_2secs_kbps", message.OptionalVerGt3.bitrate_2secs_kbps);
                formatData.AddField(@"bler_overall_percent", message.OptionalVerGt3.bler_overall_percent);
                formatData.AddField(@"num_new_ack_2secs", message.OptionalVerGt3.num_new_ack_2secs);
                formatData.AddField(@"num_tot_ack_2secs", message.OptionalVerGt3.num_tot_ack_2secs);
                formatData.AddField(@"num_1st_nack_2secs", message.OptionalVerGt3.num_1st_nack_2secs);
                formatData.AddField(@"num_res_nack_2secs", message.OptionalVerGt3.num_res_nack_2secs);
                formatData.AddField(@"num_tot_nack_2secs", message.OptionalVerGt3.num_tot_nack_2secs);
                formatData.AddField(@"bler_2secs_newtx", message.OptionalVerGt3.bler_2secs_newtx);
                formatData.AddField(@"res_bler_2secs", message.OptionalVerGt3.res_bler_2secs);
                formatData.AddField(@"tot_bler_2secs", message.OptionalVerGt3.tot_bler_2secs);
            }

            string procStatItem = string.Empty;
            if (message.ProcStat != null)
            {
                formatData.BeginArray(@"Proc_stat", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeProcStatItem procStatItem_loopVariable in message.ProcStat)
                {
                    formatData.BeginArrayItem(procStatItem);
                    formatData.BeginIE(IeProcStatItem.GetName(procStatItem_loopVariable), IeProcStatItem.GetValueText(procStatItem_loopVariable));
                    IeProcStatItem.FormatIE(procStatItem_loopVariable, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Tries to format a message as a QualcommTdscdmaL1HsdpaHarqStatistics.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatting information.</param>
        /// <param name="context">The decoder context.</param>
        /// <returns>True if message was an instance of QualcommTdscdmaL1HsdpaHarqStatistics and was formatted; false otherwise.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1HsdpaHarqStatistics messageAsType)
            {
                FormatMessage(messageAsType, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
