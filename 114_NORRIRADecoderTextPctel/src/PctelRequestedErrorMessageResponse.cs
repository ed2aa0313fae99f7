/*
 * Renders a decoded requested error message response as text. The public FormatMessage narrows a
 * generic message to this type and passes it to the private overload. That overload decodes the
 * message, lets a shared format method found by reflection write the common fields, then adds
 * status, error index, length and a nested error message element.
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
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Pctel
{
    [ GeneratedCode ( "EMPSL" , "2.0 (C#.NET)" ) ]
    [ Message ( IdentityRepo.MessageIdentity.PCTELRequestedErrorMessageResponse )]
    [ DisplayName ( "Requested Error Message Response" )]
    [ Obfuscation ( Feature = "renaming" , Exclude = true )]
    public static class PctelRequestedErrorMessageResponse
    {
        /// <summary>
        /// This method actually formats the message, and generates the output
        /// </summary>
        private static void FormatMessage ( NORRIRA.Decoder.Messages.Pctel.PctelRequestedErrorMessageResponse message , FormatData formatData , TextDecoderContext context )
        {
            // If decoding fails nothing is written, though the public overload still reports true.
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
                formatData.AddField("Error Index", message.ErrorIndex);
                formatData.AddField("Length", message.Length);
                // BeginIE and EndIE must stay paired around FormatIE so the element's own fields
                // nest inside it. ErrorMessage is used without a null check, so decoding must have
                // set it.
                formatData.BeginIE("Error Message", message.ErrorMessage.GetValueText());
             message.ErrorMessage.FormatIE( formatData , context );
             formatData.EndIE();
            }
        }
        [ Obfuscation ( Feature = "renaming" , Exclude = true )]
        public static Boolean FormatMessage ( NORRIRA.DataModel.Message message , FormatData formatData , TextDecoderContext context )
        {
            Boolean result = false;
            NORRIRA.Decoder.Messages.Pctel.PctelRequestedErrorMessageResponse m = message as NORRIRA.Decoder.Messages.Pctel.PctelRequestedErrorMessageResponse;
            // A null message or one of another type fails the as cast, so false is returned with
            // nothing written.
            if( m != null ) {
                FormatMessage( m , formatData , context );
                result = true;
            }
            return result;            
        }
    }
}
