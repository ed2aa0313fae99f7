/*
 * Renders a requested EX inquiry message request as text. The request has no fields of its own
 * here: after a successful decode, only the shared format method found by reflection writes
 * output. The public FormatMessage filters by type and reports whether the message matched.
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
    [ Message ( IdentityRepo.MessageIdentity.PCTELRequestedExInquiryMessageRequest )]
    [ DisplayName ( "Requested EX Inquiry Message Request" )]
    [ Obfuscation ( Feature = "renaming" , Exclude = true )]
    public static class PctelRequestedExInquiryMessageRequest
    {
        /// <summary>
        /// This method actually formats the message, and generates the output
        /// </summary>
        private static void FormatMessage ( NORRIRA.Decoder.Messages.Pctel.PctelRequestedExInquiryMessageRequest message , FormatData formatData , TextDecoderContext context )
        {
            // A failed decode leaves the output empty.
            if( message.TryDecodeMessage( ) ) {
                // The lookup runs by type name in this assembly on every call; a null result means
                // this message produces no text at all.
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }
        [ Obfuscation ( Feature = "renaming" , Exclude = true )]
        public static Boolean FormatMessage ( NORRIRA.DataModel.Message message , FormatData formatData , TextDecoderContext context )
        {
            Boolean result = false;
            NORRIRA.Decoder.Messages.Pctel.PctelRequestedExInquiryMessageRequest m = message as NORRIRA.Decoder.Messages.Pctel.PctelRequestedExInquiryMessageRequest;
            // The as cast yields null for a null message or another type, which gives false; a
            // match returns true whatever the decode outcome.
            if( m != null ) {
                FormatMessage( m , formatData , context );
                result = true;
            }
            return result;            
        }
    }
}
