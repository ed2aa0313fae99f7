/*
 * Renders a version 3 DRT LTE pilot scan message as nested text fields in a FormatData builder.
 * The public FormatMessage downcasts a generic Message and, only on a type match, calls the
 * private overload and returns true. That overload decodes the message, runs any method
 * TextUtility finds for the name "FormatMessage" in this assembly, writes TaskId and the record
 * count, then one array item per measurement record: fixed fields first, coded ones translated
 * through Drt lookup tables, then each optional part only when the decoded record carries it.
 * Remaining bits are formatted last.
 */
#region Using Directives

using System;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using System.ComponentModel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Text.Drt
{
    /// <summary>
    /// DrtLtePilotScanDataVersion3Processing
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), global::System.ComponentModel.DisplayNameAttribute("DRT LTE Pilot Scan Data v3"), MessageAttribute(MessageIdentity.DrtLtePilotScanDataVersion3)]
    public static class DrtLtePilotScanDataVersion3
    {
        /// <summary>
        /// Create Text from the DRT_LTE_Measurement_Data_PropProcessed message(Core)
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtLtePilotScanDataVersion3 message, FormatData formatData, TextDecoderContext context)
        {
            
            
            // Everything below, including the remaining-bits output, depends on a successful
            // decode; on failure no fields are written, yet the public overload still returns
            // true.
            if (message.TryDecodeMessage())
            {
                   // A found method runs first as a call with a null target and these three
                   // arguments in this order, so its output precedes TaskId.
                   MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    
                    formatMessageMethod.Invoke(null, new object[3] {
                               message,
                               formatData,
                               context
                           });
                }
                 formatData.AddField("TaskId", message.TaskId);
                 // The record count is written as decoded and is not compared with the number of
                 // records actually listed below.
                 formatData.AddField("NumberOfMeasurementRecords", message.NumberOfMeasurementRecord);
  
            // A null record collection skips the whole array, but ShowRemainingBits is still
            // formatted afterwards.
            if (message.MeasurementRecords != null)
                {
                    formatData.BeginArray("MeasurementRecords", string.Empty);
                    
                foreach (NORRIRA.Decoder.Messages.Drt.DrtLtePilotScanDataVersion3.MeasurementRecordsElement item in message.MeasurementRecords)
                {
                    
                        string arrayText = string.Empty;
    		           
                    
                    // Each record becomes one unlabelled array item (empty text); its fixed fields
                    // and optional parts are added inside it until the EndArrayItem after the last
                    // optional part.
                    formatData.BeginArrayItem(arrayText);
  
                    // The pattern "{{{0}}}" escapes braces, so a formatted timestamp string T is
                    // written as "{T}"; the same wrapping is used for every braced value below.
                    formatData.AddField("Timestamp", String.Format("{{{0}}}", NORRIRA.Decoder.Text.SharedUtility.Utility.FormatDRTUtcTimestampString(item.Timestamp)));
    		           
                    string StatusString = string.Empty;
                    // Status, Bandwidth, NumTxPorts, DuplexingDetected and CyclicPrefixDetected
                    // are coded values turned into text by their Drt table lookups before
                    // wrapping, while Channel and TimeOffset are passed raw without braces.
                    StatusString = String.Format("{{{0}}}", NORRIRA.Decoder.Text.Drt.Tables.DrtStatusTable.Lookup(item.Status));
                    formatData.AddField("Status", StatusString);
                    formatData.AddField("Channel", item.Channel);
    		           
                    string EnableSchString = string.Empty;
                    // The Enable flags get no table lookup; each is written in braces using its
                    // default string form.
                    EnableSchString = String.Format("{{{0}}}", item.EnableSch);
                    formatData.AddField("EnableSch", EnableSchString);
    		           
                    string EnableBchRpString = string.Empty;
                    EnableBchRpString = String.Format("{{{0}}}", item.EnableBchRp);
                    formatData.AddField("EnableBchRp", EnableBchRpString);
    		           
                    string EnableCarrierRssiString = string.Empty;
                    EnableCarrierRssiString = String.Format("{{{0}}}", item.EnableCarrierRssi);
                    formatData.AddField("EnableCarrierRssi", EnableCarrierRssiString);
    		           
                    string EnableRsString = string.Empty;
                    EnableRsString = String.Format("{{{0}}}", item.EnableRs);
                    formatData.AddField("EnableRs", EnableRsString);
    		           
                    string EnableCinrString = string.Empty;
                    EnableCinrString = String.Format("{{{0}}}", item.EnableCinr);
                    formatData.AddField("EnableCinr", EnableCinrString);
    		           
                    string EnableDelaySpreadString = string.Empty;
                    EnableDelaySpreadString = String.Format("{{{0}}}", item.EnableDelaySpread);
                    formatData.AddField("EnableDelaySpread", EnableDelaySpreadString);
    		           
                    string EnableCfoString = string.Empty;
                    EnableCfoString = String.Format("{{{0}}}", item.EnableCfo);
                    formatData.AddField("EnableCfo", EnableCfoString);
    		           
                    string EnableRsMimoString = string.Empty;
                    EnableRsMimoString = String.Format("{{{0}}}", item.EnableRsMimo);
                    formatData.AddField("EnableRsMimo", EnableRsMimoString);
    		           
                    string EnableMibString = string.Empty;
                    EnableMibString = String.Format("{{{0}}}", item.EnableMib);
                    formatData.AddField("EnableMib", EnableMibString);
    		           
                    string EnableSibType1String = string.Empty;
                    EnableSibType1String = String.Format("{{{0}}}", item.EnableSibType1);
                    formatData.AddField("EnableSibType1", EnableSibType1String);
    		           
                    string EnableSysInfoString = string.Empty;
                    EnableSysInfoString = String.Format("{{{0}}}", item.EnableSysInfo);
                    formatData.AddField("EnableSysInfo", EnableSysInfoString);
    		           
                    string BandwidthString = string.Empty;
                    BandwidthString = String.Format("{{{0}}}", NORRIRA.Decoder.Text.Drt.Tables.BandwidthTable.Lookup(item.Bandwidth));
                    formatData.AddField("Bandwidth", BandwidthString);
    		           
                    string NumTxPortsString = string.Empty;
                    NumTxPortsString = String.Format("{{{0}}}", NORRIRA.Decoder.Text.Drt.Tables.TxPortsTable.Lookup(item.NumTxPorts));
                    formatData.AddField("NumTxPorts", NumTxPortsString);
    		           
                    string DuplexingDetectedString = string.Empty;
                    DuplexingDetectedString = String.Format("{{{0}}}", NORRIRA.Decoder.Text.Drt.Tables.DuplexingTable.Lookup(item.DuplexingDetected));
                    formatData.AddField("DuplexingDetected", DuplexingDetectedString);
    		           
                    string CyclicPrefixDetectedString = string.Empty;
                    CyclicPrefixDetectedString = String.Format("{{{0}}}", NORRIRA.Decoder.Text.Drt.Tables.CyclicPrefixTable.Lookup(item.CyclicPrefixDetected));
                    formatData.AddField("CyclicPrefixDetected", CyclicPrefixDetectedString);
                    formatData.AddField("TimeOffset", item.TimeOffset);
                
            {
    		           // Each optional part sits in its own braced block so the local name value
    		           // can be reused with a different type; a null Sch part omits Pci, Pcig and
    		           // the three Sch power fields together.
    		           NORRIRA.Decoder.Messages.Drt.DrtLtePilotScanDataVersion3.MeasurementRecordsElement.TagSch value = item.OptionalSch;
                	if (value != null)
                	{
    		            
                    string PciString = string.Empty;
                    // Values below 3 print as is and anything higher is marked reserved, e.g. 2
                    // gives "{2}" and 5 gives "{Reserved(5)}".
                    if (value.Pci < 3)
                    {
                        PciString = String.Format("{{{0}}}", value.Pci);
                    }
                    else
                    {
                        PciString = String.Format("{{Reserved({0})}}", value.Pci);
                    }
                    formatData.AddField("Pci", PciString);
    		            
                    string PcigString = string.Empty;
                    // Same rule with a limit of 168: 167 gives "{167}" and 200 gives
                    // "{Reserved(200)}".
                    if (value.Pcig < 168)
                    {
                        PcigString = String.Format("{{{0}}}", value.Pcig);
                    }
                    else
                    {
                        PcigString = String.Format("{{Reserved({0})}}", value.Pcig);
                    }
                    formatData.AddField("Pcig", PcigString);
                // The three Sch power values are added raw without braces, and the second is
                // labelled Ssch_Rp rather than after its SschRp property.
                formatData.AddField("PschRp", value.PschRp);
                formatData.AddField("Ssch_Rp", value.SschRp);
                formatData.AddField("SchRq", value.SchRq);
                        }
                }
                {
    		           // A null value adds no OptionalBchRp field; a present one is passed to
    		           // AddField as the nullable itself.
    		           double? value = item.OptionalBchRp;
                	if (value.HasValue)
                	{
                    formatData.AddField("OptionalBchRp", item.OptionalBchRp);
    		           
                        }
                }
                {
    		           double? value = item.OptionalCarrierRssi;
                	if (value.HasValue)
                	{
                    formatData.AddField("OptionalCarrierRssi", item.OptionalCarrierRssi);
    		           
                        }
                }
                
            {
    		           // The reference-signal part carries the Rsrp and Rsrq values, their counts
    		           // and per-entry lists; a null part drops all of them.
    		           var value = item.OptionalRs;
                	if (value != null)
                	{
                    formatData.AddField("Rsrp", value.Rsrp);
                    formatData.AddField("NumberOfRsrp", value.NumberOfRsrp);
                        string RsrpListString = string.Empty;
                        // A null list skips only its own array while Rsrq and the other fields of
                        // the part are still written; the counts are not checked against list
                        // lengths.
                        if (value.RsrpList != null)
                        {
                            formatData.BeginArray("Rsrp_list", string.Empty);
                            // Each entry becomes a childless array item whose text is the value in
                            // braces, formatted with the current culture, e.g. -95.5 gives
                            // "{-95.5}" where the decimal separator is a point.
                            foreach (double item0 in value.RsrpList)
                            {
                                RsrpListString = String.Format("{{{0}}}", item0);
                                formatData.BeginArrayItem(RsrpListString);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.AddField("Rsrq", value.Rsrq);
                    formatData.AddField("NumberOfRsrq", value.NumberOfRsrq);
                        string RsrqListString = string.Empty;
                        if (value.RsrqList != null)
                        {
                            formatData.BeginArray("Rsrq_list", string.Empty);
                            foreach (double item0 in value.RsrqList)
                            {
                                RsrqListString = String.Format("{{{0}}}", item0);
                                formatData.BeginArrayItem(RsrqListString);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        }
                }
                
            {
    		           // The Cinr part writes both SchCinr and RsCinr raw, or neither when the
    		           // part is null.
    		           var value = item.OptionalCinr;
                	if (value != null)
                	{
                    formatData.AddField("SchCinr", value.SchCinr);
                        formatData.AddField("RsCinr", value.RsCinr);
                        }
                }
                {
    		           // Absent delay spread, CFO or MIMO gain values add no field; present ones
    		           // are written under names without the Optional prefix.
    		           double? value = item.OptionalDelaySpreadMicroSeconds;
                	if (value.HasValue)
                	{
                    formatData.AddField("DelaySpreadMicroSeconds", item.OptionalDelaySpreadMicroSeconds);
    		           
                        }
                }
                {
    		           double? value = item.OptionalCfo;
                	if (value.HasValue)
                	{
                    formatData.AddField("Cfo", item.OptionalCfo);
    		           
                        }
                }
                {
    		           Double? value = item.OptionalRsMimoGain;
                	if (value.HasValue)
                	{
                    formatData.AddField("RsMimoGain", item.OptionalRsMimoGain);
    		           
                        }
                }
                
            {
    		           // The system information parts list raw bytes, one childless array item per
    		           // byte printed in decimal inside braces, e.g. 255 gives "{255}".
    		           var value = item.OptionalSysInfoMib;
                	if (value != null)
                	{
                    // The length is written as decoded, so a null Mib array still leaves its
                    // length field in the output.
                    formatData.AddField("LengthMib", value.LengthMib);
                        string MibString = string.Empty;
                        if (value.Mib != null)
                        {
                            formatData.BeginArray("Mib", string.Empty);
                            foreach (byte item0 in value.Mib)
                            {
                                MibString = String.Format("{{{0}}}", item0);
                                formatData.BeginArrayItem(MibString);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        }
                }
                
            {
    		           var value = item.OptionalSysInfoSibType1;
                	if (value != null)
                	{
                    // Same layout as the MIB part: a length field, then the byte array only when
                    // it is not null.
                    formatData.AddField("LegthSibType1", value.LegthSibType1);
                        string SibType1String = string.Empty;
                        if (value.SibType1 != null)
                        {
                            formatData.BeginArray("SibType1", string.Empty);
                            foreach (byte item0 in value.SibType1)
                            {
                                SibType1String = String.Format("{{{0}}}", item0);
                                formatData.BeginArrayItem(SibType1String);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        }
                }
                
            {
    		           // This part holds several messages, each with its own length and byte
    		           // array, which gives a two-level nested array.
    		           var value = item.OptionalSysInfoOther;
                	if (value != null)
                	{
                    formatData.AddField("NumberOfSysInfoMessages", value.NumberOfSysInfoMessages);
    		           
                                string SysInfoMessagesString = string.Empty;
                                if (value.SysInfoMessages != null)
                                {
                                    formatData.BeginArray("SysInfoMessages", string.Empty);
                                    foreach (NORRIRA.Decoder.Messages.Drt.DrtLtePilotScanDataVersion3.MeasurementRecordsElement.TagSysInfoOther.SysInfoMessagesElement item0 in value.SysInfoMessages)
                                    {
                                        // The outer item text stays empty; the length field and
                                        // the inner byte array are written as its children.
                                        formatData.BeginArrayItem(SysInfoMessagesString);
                                        formatData.AddField("LengthSysInfoMessage", item0.LengthSysInfoMessage);
                                            string SysInfoMessageString = string.Empty;
                                            if (item0.SysInfoMessage != null)
                                            {
                                                formatData.BeginArray("SysInfoMessage", string.Empty);
                                                // Inner bytes print like the MIB bytes, and EndArray
                                                // must close the inner array before EndArrayItem
                                                // closes the message item.
                                                foreach (byte item1 in item0.SysInfoMessage)
                                                {
                                                    SysInfoMessageString = String.Format("{{{0}}}", item1);
                                                    formatData.BeginArrayItem(SysInfoMessageString);
                                                    formatData.EndArrayItem();
                                                }
                                                formatData.EndArray();
                                            } 
                                        formatData.EndArrayItem();
                                    }
                                    formatData.EndArray();
                                } 
                        }
                }
                    // Closes the record item opened at the top of the loop, after every optional
                    // part.
                    formatData.EndArrayItem();
}
                    formatData.EndArray();
                }
                // Remaining bits are formatted once per message after all records, still inside
                // the successful-decode branch.
                var showRemainingBits = message.ShowRemainingBits;
                NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(showRemainingBits, formatData, context);
            } 

        }

        /// <summary>
        /// Create Text from a message
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            
            bool result = false;
            
            // A null message or one of another type gives a null cast, so false is returned with
            // nothing written.
            NORRIRA.Decoder.Messages.Drt.DrtLtePilotScanDataVersion3 convertedMessage = message as NORRIRA.Decoder.Messages.Drt.DrtLtePilotScanDataVersion3;
            if (convertedMessage != null)
            {
                FormatMessage(convertedMessage, formatData, context);
                result = true;
            }
            
            
            return result;
        }
        
    }
}
