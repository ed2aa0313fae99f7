using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeMonitoredCellRACH_List_v7g0ext
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMonitoredCellRACH_List_v7g0ext
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeMonitoredCellRACH_List_v7g0ext instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_List_v7g0ext ie, FormatData formatData, TextDecoderContext context)
        {
            string temp = string.Empty;
            {
                 
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("MonitoredCellRACH-List-v7g0ext", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeDeltaRSCPPerCell elem in ie._sequence_1)
                    {
                        formatData.BeginArrayItem(temp);
                        IeDeltaRSCPPerCell.FormatIE(elem, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeMonitoredCellRACH_List_v7g0ext instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_List_v7g0ext ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeMonitoredCellRACH_List_v7g0ext instance</param>
        /// <returns>"MonitoredCellRACH_List_v7g0ext"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_List_v7g0ext ie)
        {
            return "MonitoredCellRACH_List_v7g0ext";
        }
    } 
} // namespace
