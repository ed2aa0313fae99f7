using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.Serialization;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using MessagesTup = NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
    //////////////////// Message Formatter ////////////////////
    /// <summary> Provides Text formatting for the MessagesTup.TupChannelModeReport</summary>
    /// <remarks>This is a generated file - do not edit.</remarks>
    [System.ComponentModel.DisplayName("Channel Mode Report")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.TupChannelModeReport)]
    public static class TupChannelModeReport
    {
        /// <summary>Formats  the MessagesTup.TupChannelModeReport.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(MessagesTup.TupChannelModeReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(TextStrings.EsnFuncName, Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                String tList_FirstColumn = string.Empty;
                if (message.Contents != null)
                {
                    formatData.BeginArray("TupChannelModeReportList", string.Empty);
                    foreach (MessagesTup.TupChannelModeReport.ContentsElement item in message.Contents)
                    {
                        formatData.BeginArrayItem(tList_FirstColumn);
                        {
                            formatData.AddField("IEI", item.IEI);
                
                        }
                
                        if (item.OptionalCHANNEL_MODE_TYPE_1 != null)
                        {
                            IeTupChannelModeReport_Type_1_Data.FormatIE(item.OptionalCHANNEL_MODE_TYPE_1.fullRate, formatData, context);
                        }
                
                        if (item.OptionalCHANNEL_MODE_TYPE_2 != null)
                        {
                            IeTupChannelModeReport_Type_2_Data.FormatIE(item.OptionalCHANNEL_MODE_TYPE_2.halfRate, formatData, context);
                        }
                
                        if (item.OptionalCHANNEL_MODE_TYPE_3 != null)
                        {
                            IeTupChannelModeReport_Type_3_Data.FormatIE(item.OptionalCHANNEL_MODE_TYPE_3.amrActivSetDl, formatData, context);
                        }
                
                        if (item.OptionalCHANNEL_MODE_TYPE_4 != null)
                        {
                            IeTupChannelModeReport_Type_4_Data.FormatIE(item.OptionalCHANNEL_MODE_TYPE_4.amrActivSetUl, formatData, context);
                        }
                
                        if (item.OptionalCHANNEL_MODE_TYPE_5 != null)
                        {
                            IeTupChannelModeReport_Type_5_Data.FormatIE(item.OptionalCHANNEL_MODE_TYPE_5.amrDlLimitData, formatData, context);
                        }
                
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>Formats  the given message. This method is successively called for each message</summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Formatted data (numeric)</param>
        /// <param name="context">Decode context and application state (view state)</param>
        /// <returns>True if the message object was known and could be handled false otherwise</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            MessagesTup.TupChannelModeReport msg = message as MessagesTup.TupChannelModeReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
