using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Pritatro;
using NORRIRA.Decoder.Text.Pritatro.BitMaskTables;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.Decoder.Messages.Pritatro;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.PritatroGsmDedicatedChannels)]
    [DisplayName("GSM Dedicated Channels")]
    public static class PritatroGsmDedicatedChannels
    {
        #region format

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Pritatro.PritatroGsmDedicatedChannels message, FormatData formatData, TextDecoderContext context)
        {
            // Try decode the message
            if (message.TryDecodeMessage())
            {
                // Retrieve format method defiend in main assemby for integration purpose
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                            string valueText="";
         
                string valueText2 = string.Empty;
                formatData.AddField("ChannelType", string.Format("{0} ({1})", message.ChannelType, PritatroDedChannelTypeTable.Lookup(message.ChannelType)));
            
                formatData.AddField("TimeSlot", message.TimeSlot);
                formatData.AddField("SubSlot", message.SubSlot);
                formatData.AddField("TSC", message.TSC);
                formatData.AddField("HoppingFlag", string.Format("{0} ({1})", message.HoppingFlag, NORRIRA.Decoder.Text.L3.Tables.YesNoTable.Lookup(message.HoppingFlag)));
                    if (1 == message.HoppingFlag)
                    {
                        valueText = string.Format("{0}", message.Hsn);
                    }
                    else
                    {
                        valueText = "-";
                    }
                    formatData.AddField("HSN", valueText);
                    if (1 == message.HoppingFlag)
                    {
                        valueText2 = string.Format("{0}", message.Maio);
                    }
                    else
                    {
                        valueText2 = "-";
                    }
                    formatData.AddField("MAIO", valueText2);
         
                formatData.AddField("NoOfChannels", message.NoOfChannels);
                    valueText = string.Empty;
                    if (null != message.Channel_Array)
                    {
                        formatData.BeginArray("Channel_Array", string.Empty);
                        foreach (UInt16 num in message.Channel_Array)
                        {
                            valueText2 = string.Format("{0}", num);
                            formatData.BeginArrayItem(valueText2);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            global::NORRIRA.Decoder.Messages.Pritatro.PritatroGsmDedicatedChannels aggregatedMessage = message as global::NORRIRA.Decoder.Messages.Pritatro.PritatroGsmDedicatedChannels;
            if (aggregatedMessage != null)
            {
                FormatMessage(aggregatedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }

        #endregion format
    }
}
