using System;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    
    
    [MessageAttribute(MessageIdentity.EvdoAirLinkManagementProtocol_ConnectionFailureReport)]
    [System.ComponentModel.DisplayName("Connection Failure Report Message")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoAirLinkManagementProtocolConnectionFailureReport
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoAirLinkManagementProtocolConnectionFailureReport message, FormatData formatData, TextDecoderContext context)
        {
            // Begin editable region
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod;
                formatMethod = TextUtility.GetFormatMessageMethod("CDMA", Assembly.GetExecutingAssembly());
                
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField(@"Transaction ID", message.TransactionID);
                formatData.AddField(@"Num Records", message.NumRecords);
                String foo = string.Empty;
                if (message.NumRecords_ARRAY != null)
                {
                    formatData.BeginArray(@"Num Records", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.EvdoAirLinkManagementProtocolConnectionFailureReport.NumRecords_ARRAYElement numRecords_ARRAYElement in message.NumRecords_ARRAY)
                    {
                        formatData.BeginArrayItem(foo);
                        formatData.AddField("Connection Failure Reason", 
                            string.Format("{0}: {1}", 
                            numRecords_ARRAYElement.ConnectionFailureReason, 
                            ConnectionFailureReasonTable.Lookup(numRecords_ARRAYElement.ConnectionFailureReason)));
                        formatData.AddField("Connection Failure Time",
                                string.Format("0x{0:x}: {1:0.00} s",
                                    numRecords_ARRAYElement.TimeStamp, (((float)(numRecords_ARRAYElement.TimeStamp*128))/100)));
                        formatData.BeginIE(IeBitString.GetName(numRecords_ARRAYElement.SectorID), IeBitString.GetValueText(numRecords_ARRAYElement.SectorID));
                        IeBitString.FormatIE(numRecords_ARRAYElement.SectorID, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("Channel Record", IeChannelRecord.GetValueText(numRecords_ARRAYElement.ChannelRecord));
                        IeChannelRecord.FormatIE(numRecords_ARRAYElement.ChannelRecord, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("Lat Long Included", numRecords_ARRAYElement.LatLongIncluded);
                        if (numRecords_ARRAYElement.OptionalINCL_LatLongIncluded != null)
                        {
                            formatData.AddField("Latitude", numRecords_ARRAYElement.OptionalINCL_LatLongIncluded.Latitude);
                            formatData.AddField("Longitude", numRecords_ARRAYElement.OptionalINCL_LatLongIncluded.Longitude);
                        }
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();
                }
            }
            
            // End editable region
        }
        
        /// <summary>
        /// Tries to format a JD_Cdma_EvdoAirLinkManagementProtocol_ConnectionFailureReport message into a FormatData structure.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The output format data.</param>
        /// <param name="context">Context information.</param>
        /// <returns>Returns true if the message was successfully formatted, or false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool called = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoAirLinkManagementProtocolConnectionFailureReport formatMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoAirLinkManagementProtocolConnectionFailureReport;
            if (formatMessage != null)
            {
                FormatMessage(formatMessage, formatData, context);
                called = true;
            }
            
            return called;
        }
    }
}
