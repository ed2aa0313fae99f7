/*
 * Renders a decoded scan list scheduler message as text. The public FormatMessage narrows a
 * generic message to this type. The private overload decodes it, lets a shared format method found
 * by reflection write the common fields, and adds the status. When the OptionalCORRECT group is
 * present, it writes the entry count and then one array item per scheduler entry, with each list
 * status resolved through a table.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Configuration;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using PC = NORRIRA.Equipment.Frames.PCTEL;
using IdentityRepo = NORRIRA.IdentityRepository;
using DM = NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [ GeneratedCode ( "EMPSL" , "2.0 (C#.NET)" ) ]
    [ Message ( IdentityRepo.MessageIdentity.PCTELScanListSchedulerMessage )]
    [ DisplayName ( "Scan List Scheduler Message" )]
    [ Obfuscation ( Feature = "renaming" , Exclude = true )]
    public static class PctelScanListSchedulerMessage
    {
        /// <summary>
        /// This method actually formats the message, and generates the output
        /// </summary>
        private static void FormatMessage ( NORRIRA.Decoder.Messages.Pctel.PctelScanListSchedulerMessage message , FormatData formatData , TextDecoderContext context )
        {
            // Nothing is written when decoding fails.
            if( message.TryDecodeMessage( ) ) {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                string statusData = string.Empty;
                // String.Format turns the lookup result into text, rendering a null result as an
                // empty string.
                statusData = string.Format("{0}", PctelStatusTable.Lookup(message.Status));
                formatData.AddField("Status", statusData);
                if( message.OptionalCORRECT != null ) {
                    // The count is printed as decoded. The array below is driven by the elements
                    // actually present, so the two are not cross-checked here.
                    formatData.AddField("Number Of Entries", message.OptionalCORRECT.NumberOfEntries);
                    string messageData = string.Empty;
                    // format repeated group
                    if( message.OptionalCORRECT.SchedulerMessageData != null ) {
                        formatData.BeginArray("Scheduler Message Data", string.Empty);
                        foreach( NORRIRA.Decoder.Messages.Pctel.PctelScanListSchedulerMessage.TagCORRECT.SchedulerMessageDataElement element in message.OptionalCORRECT.SchedulerMessageData ) {
                            // Each item is opened with the empty label in messageData, so items
                            // differ only by their fields.
                            formatData.BeginArrayItem(messageData);
                            formatData.AddField("List Number", element.ListNumber);
                            // The raw status precedes its table text: a status of 2 prints as (2)
                            // followed by whatever the table returns for 2.
                            formatData.AddField("List Status", string.Format( "({0}) {1}", element.ListStatus, DTI_STATUSTable.Lookup(element.ListStatus) ));
                            formatData.AddField("Initial Priority", element.InitialPriority);
                            formatData.AddField("Highest Priority", element.HighestPriority);
                            formatData.AddField("Scanning Period", element.ScanningPeriod);
                            formatData.AddField("Priority Slope", element.PrioritySlope);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
        [ Obfuscation ( Feature = "renaming" , Exclude = true )]
        public static Boolean FormatMessage ( NORRIRA.DataModel.Message message , FormatData formatData , TextDecoderContext context )
        {
            Boolean result = false;
            NORRIRA.Decoder.Messages.Pctel.PctelScanListSchedulerMessage m = message as NORRIRA.Decoder.Messages.Pctel.PctelScanListSchedulerMessage;
            // Returns false with no output for a null or differently typed message.
            if( m != null ) {
                FormatMessage( m , formatData , context );
                result = true;
            }
            return result;            
        }
    }
}
