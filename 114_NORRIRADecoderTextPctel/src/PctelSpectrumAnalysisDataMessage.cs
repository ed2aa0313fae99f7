/*
 * Renders a decoded spectrum analysis data message as text. The public FormatMessage narrows a
 * generic message to this type. The private overload decodes it, lets a shared format method found
 * by reflection write the common fields, and adds the status. Sweep settings and the list of RSSI
 * samples follow only when the OptionalCORRECT group is present; each sample is a signed 16-bit
 * value in hundredths of a dBm.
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
    [ Message ( IdentityRepo.MessageIdentity.PCTELSpectrumAnalysisDataMessage )]
    [ DisplayName ( "Spectrum Analysis Data Message" )]
    [ Obfuscation ( Feature = "renaming" , Exclude = true )]
    public static class PctelSpectrumAnalysisDataMessage
    {
        /// <summary>
        /// This method actually formats the message, and generates the output
        /// </summary>
        private static void FormatMessage ( NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisDataMessage message , FormatData formatData , TextDecoderContext context )
        {
            // A failed decode produces no output, yet the public overload still returns true.
            if( message.TryDecodeMessage( ) ) {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                string statusData = string.Empty;
                // The status table result is rendered through String.Format, so a null result
                // prints as an empty string.
                statusData = string.Format("{0}", PctelStatusTable.Lookup(message.Status));
                formatData.AddField("Status", statusData);
                // Without this group the output ends at the status.
                if( message.OptionalCORRECT != null ) {
                    formatData.AddField("Loop Count", message.OptionalCORRECT.LoopCount);
                    formatData.AddField("Scan Number", message.OptionalCORRECT.ScanNumber);
                    string bandUsedData = string.Empty;
                    bandUsedData = string.Format("{0}", PctelBandCodesTable.Lookup(message.OptionalCORRECT.BandUsed));
                    formatData.AddField("Band Used", bandUsedData);
                    string dataModeData = string.Empty;
                    // Only mode 1 is labelled as RSSI: 1 prints 0x0001: RSSI * 100 (dBm), and any
                    // other value, such as 3, prints 0x0003: Invalid.
                    if( message.OptionalCORRECT.DataMode == 1 ) {
                        dataModeData = string.Format("0x{0:X4}: RSSI * 100 (dBm)", message.OptionalCORRECT.DataMode);
                    }
                    else {
                        dataModeData = string.Format("0x{0:X4}: Invalid", message.OptionalCORRECT.DataMode);
                    }
                    formatData.AddField("Data Mode", dataModeData);
                    formatData.AddField("Start Frequency", message.OptionalCORRECT.StartFrequency);
                    // Printed as decoded; the label gives the unit as hertz, and no scaling is
                    // applied here.
                    formatData.AddField("Resolution BW (Hz)", message.OptionalCORRECT.ResolutionBw);
                    formatData.AddField("Number Of Sweeps To Average", message.OptionalCORRECT.NumberOfSweepsToAverage);
                    formatData.AddField("Sweep Type", message.OptionalCORRECT.SweepType);
                    formatData.AddField("Number of Data Blocks Returned", message.OptionalCORRECT.NofDataBlocksReturned);
                    formatData.AddField("Data Block Length", message.OptionalCORRECT.DataBlockLength);
                    string scanDataRssi_x100Data = string.Empty;
                    // format repeated group
                    if( message.OptionalCORRECT.OptionalScanDataRssi_x100 != null ) {
                        formatData.BeginArray("Scan Data RSSI (dBm)", string.Empty);
                        foreach( Int16 rssi_x100 in message.OptionalCORRECT.OptionalScanDataRssi_x100 ) {
                            // Dividing by 100.0 forces floating-point division, so -8512 gives
                            // -85.12. The Int16 range limits printed values to -327.68 through
                            // 327.67.
                            scanDataRssi_x100Data = string.Format("{0:f2}", rssi_x100 / 100.0);
                            formatData.BeginArrayItem(scanDataRssi_x100Data);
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
            NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisDataMessage m = message as NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisDataMessage;
            // A null or differently typed message fails the as cast and returns false without
            // output.
            if( m != null ) {
                FormatMessage( m , formatData , context );
                result = true;
            }
            return result;            
        }
    }
}
