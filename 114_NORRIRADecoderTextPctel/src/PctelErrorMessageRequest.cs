/*
 * Renders a decoded error message request as text. The public FormatMessage accepts a generic
 * message, narrows it to the request type and hands it to the private overload. That overload
 * decodes the message, lets a shared format method found by reflection write the common part, then
 * adds the error index.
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
    [ Message ( IdentityRepo.MessageIdentity.PCTELErrorMessageRequest )]
    [ DisplayName ( "Error Message Request" )]
    [ Obfuscation ( Feature = "renaming" , Exclude = true )]
    public static class PctelErrorMessageRequest
    {
        /// <summary>
        /// This method actually formats the message, and generates the output
        /// </summary>
        private static void FormatMessage ( NORRIRA.Decoder.Messages.Pctel.PctelErrorMessageRequest message , FormatData formatData , TextDecoderContext context )
        {
            // Nothing is written when decoding fails, yet the public overload still returns true
            // to its caller.
            if( message.TryDecodeMessage( ) ) {
                // The format method is looked up by type name in this assembly on each call; when
                // it is missing, the shared part is skipped and only the error index appears.
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    // Invoked with a null target, which works only for a static method; its output
                    // comes before this message's own field.
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Error Index", message.ErrorIndex);
            }
        }
        [ Obfuscation ( Feature = "renaming" , Exclude = true )]
        public static Boolean FormatMessage ( NORRIRA.DataModel.Message message , FormatData formatData , TextDecoderContext context )
        {
            Boolean result = false;
            NORRIRA.Decoder.Messages.Pctel.PctelErrorMessageRequest m = message as NORRIRA.Decoder.Messages.Pctel.PctelErrorMessageRequest;
            if( m != null ) {
                FormatMessage( m , formatData , context );
                result = true;
            }
            return result;            
        }
    }
}
