/*
 * Renders a decoded spectrum analysis message as text. The public FormatMessage narrows a generic
 * message to this type. The private overload decodes it, invokes a shared format method found by
 * reflection for the common fields, and adds the status. When the OptionalCORRECT group is
 * present, it also writes the scan number and point counts.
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
    [ Message ( IdentityRepo.MessageIdentity.PCTELSpectrumAnalysisMessage )]
    [ DisplayName ( "Spectrum Analysis Message" )]
    [ Obfuscation ( Feature = "renaming" , Exclude = true )]
    public static class PctelSpectrumAnalysisMessage
    {
        /// <summary>
        /// This method actually formats the message, and generates the output
        /// </summary>
        private static void FormatMessage ( NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisMessage message , FormatData formatData , TextDecoderContext context )
        {
            // Nothing is written when decoding fails.
            if( message.TryDecodeMessage( ) ) {
                // The shared method is looked up by type name in this assembly on each call; if it
                // is absent, the status is the first field written.
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                string statusData = string.Empty;
                // String.Format turns the table result into text, with a null result printed as an
                // empty string.
                statusData = string.Format("{0}", PctelStatusTable.Lookup(message.Status));
                formatData.AddField("Status", statusData);
                // All three counts are printed as decoded, without any checks between them.
                if( message.OptionalCORRECT != null ) {
                    formatData.AddField("Scan Number", message.OptionalCORRECT.ScanNumber);
                    formatData.AddField("Numb Points", message.OptionalCORRECT.NumbPoints);
                    formatData.AddField("Numb Remaining", message.OptionalCORRECT.NumbRemaining);
                }
            }
        }
        [ Obfuscation ( Feature = "renaming" , Exclude = true )]
        public static Boolean FormatMessage ( NORRIRA.DataModel.Message message , FormatData formatData , TextDecoderContext context )
        {
            Boolean result = false;
            NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisMessage m = message as NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisMessage;
            // Returns true for any message of this type, even one whose decode then fails.
            if( m != null ) {
                FormatMessage( m , formatData , context );
                result = true;
            }
            return result;            
        }
    }
}
