/*
 * Renders a decoded RSSI scan message as text. The public FormatMessage narrows a generic message
 * to this type. The private overload decodes it, invokes a shared format method found by
 * reflection for the common fields, and adds the status. When the OptionalCORRECT group is
 * present, it also writes the scan number, output mode and channel counts.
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
    [ Message ( IdentityRepo.MessageIdentity.PCTELRssiScanMessage )]
    [ DisplayName ( "RSSI Scan Message" )]
    [ Obfuscation ( Feature = "renaming" , Exclude = true )]
    public static class PctelRssiScanMessage
    {
        /// <summary>
        /// This method actually formats the message, and generates the output
        /// </summary>
        private static void FormatMessage ( NORRIRA.Decoder.Messages.Pctel.PctelRssiScanMessage message , FormatData formatData , TextDecoderContext context )
        {
            // A failed decode writes nothing, while the public overload still returns true.
            if( message.TryDecodeMessage( ) ) {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                // When the shared method is not found, the common fields are skipped silently and
                // the status comes first.
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                string statusData = string.Empty;
                // The status code is shown as the text its table returns; String.Format renders a
                // null result as an empty string.
                statusData = string.Format("{0}", PctelStatusTable.Lookup(message.Status));
                formatData.AddField("Status", statusData);
                // Without this group, only the status is written after the common fields.
                if( message.OptionalCORRECT != null ) {
                    formatData.AddField("Scan Number", message.OptionalCORRECT.ScanNumber);
                    formatData.AddField("Output Mode", message.OptionalCORRECT.OutPutMode);
                    formatData.AddField("Numb Chans", message.OptionalCORRECT.NumbChans);
                    formatData.AddField("Numb Remaining", message.OptionalCORRECT.NumbRemaining);
                }
            }
        }
        [ Obfuscation ( Feature = "renaming" , Exclude = true )]
        public static Boolean FormatMessage ( NORRIRA.DataModel.Message message , FormatData formatData , TextDecoderContext context )
        {
            Boolean result = false;
            NORRIRA.Decoder.Messages.Pctel.PctelRssiScanMessage m = message as NORRIRA.Decoder.Messages.Pctel.PctelRssiScanMessage;
            // A null or differently typed message fails the as cast and leaves the output
            // untouched.
            if( m != null ) {
                FormatMessage( m , formatData , context );
                result = true;
            }
            return result;            
        }
    }
}
