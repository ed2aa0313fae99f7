/*
 * Renders a decoded RSSI scan data message as text. The public FormatMessage narrows a generic
 * message to this type. The private overload decodes it, lets a shared format method found by
 * reflection write the common fields, and adds the status. Scan settings and per-channel data
 * follow only when the OptionalCORRECT group is present; codes are resolved through lookup tables,
 * and RSSI values are scaled from hundredths of a dBm.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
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
    [ Message ( IdentityRepo.MessageIdentity.PCTELRssiScanDataMessage )]
    [ DisplayName ( "RSSI Scan Data Message" )]
    [ Obfuscation ( Feature = "renaming" , Exclude = true )]
    public static class PctelRssiScanDataMessage
    {
        /// <summary>
        /// This method actually formats the message, and generates the output
        /// </summary>
        private static void FormatMessage ( NORRIRA.Decoder.Messages.Pctel.PctelRssiScanDataMessage message , FormatData formatData , TextDecoderContext context )
        {
            // Nothing is written when decoding fails.
            if( message.TryDecodeMessage( ) ) {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                string statusData = string.Empty;
                // String.Format turns the table lookup result into text, and a null result becomes
                // an empty string.
                statusData = string.Format("{0}", PctelStatusTable.Lookup(message.Status));
                formatData.AddField("Status", statusData);
                // Without this group the output stops after the status field.
                if( message.OptionalCORRECT != null ) {
                    formatData.AddField("Loop Count", message.OptionalCORRECT.LoopCount);
                    formatData.AddField("Output Mode", message.OptionalCORRECT.OutPutMode);
                    formatData.AddField("Scan Number", message.OptionalCORRECT.ScanNumber);
                    string bandUsedData = string.Empty;
                    // Band and protocol codes are shown as the text their tables return, not as
                    // raw numbers.
                    bandUsedData = string.Format("{0}", PctelBandCodesTable.Lookup(message.OptionalCORRECT.BandUsed));
                    formatData.AddField("Band Used", bandUsedData);
                    string protocolScannedData = string.Empty;
                    protocolScannedData = string.Format("{0}", PctelProtocolCodesTable.Lookup(message.OptionalCORRECT.ProtocolScanned));
                    formatData.AddField("Protocol Scanned", protocolScannedData);
                    string dataModeData = string.Empty;
                    // Only data mode 1 is labelled as RSSI in hundredths of a dBm. X4 pads to four
                    // hex digits, so 1 gives 0x0001: RSSI * 100 (dBm) and 2 gives 0x0002: Invalid.
                    if( message.OptionalCORRECT.DataMode == 1 ) {
                        dataModeData = string.Format("0x{0:X4}: RSSI * 100 (dBm)", message.OptionalCORRECT.DataMode);
                    }
                    else {
                        dataModeData = string.Format("0x{0:X4}: Invalid", message.OptionalCORRECT.DataMode);
                    }
                    formatData.AddField("Data Mode", dataModeData);
                    formatData.AddField("Sample Duration", message.OptionalCORRECT.SampleDuration);
                    formatData.AddField("Scan list priority", message.OptionalCORRECT.ScanListPriority);
                    formatData.AddField("Number of Data Blocks Returned", message.OptionalCORRECT.NofDataBlocksReturned);
                    formatData.AddField("Data Block Length", message.OptionalCORRECT.DataBlockLength);
                    string scanDataData = string.Empty;
                    // format repeated group
                    if( message.OptionalCORRECT.OptionalScanData != null ) {
                        // The array is written only when scan data exists. Each item is opened
                        // with the empty label held in scanDataData, so items differ only by their
                        // fields.
                        formatData.BeginArray("Scan Data", string.Empty);
                        foreach( NORRIRA.Decoder.Messages.Pctel.PctelRssiScanDataMessage.TagCORRECT.ScanDataElement element in message.OptionalCORRECT.OptionalScanData ) {
                            formatData.BeginArrayItem(scanDataData);
                            formatData.AddField("Channel", element.Channel);
                            formatData.AddField("Channel Style", element.Style);
                            // The raw status is kept in parentheses before its table text, so the
                            // number is shown whatever the table returns.
                            formatData.AddField("Channel Status", string.Format( "({0}) {1}", element.ChanStatus, DTI_PILOT_STATUSTable.Lookup(element.ChanStatus) ));
                            // Integer division gives the whole dBm and the absolute remainder
                            // gives the two hundredths digits: -7345 yields -73 and 45, shown as
                            // -73.45.
                            formatData.AddField("RSSI (dBm)", string.Format( "{0}.{1:d2}", element.Rssi_x100/100, Math.Abs(element.Rssi_x100%100) ));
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
            NORRIRA.Decoder.Messages.Pctel.PctelRssiScanDataMessage m = message as NORRIRA.Decoder.Messages.Pctel.PctelRssiScanDataMessage;
            // A null message or another type fails the cast and returns false; a match returns
            // true even if decoding fails.
            if( m != null ) {
                FormatMessage( m , formatData , context );
                result = true;
            }
            return result;            
        }
    }
}
