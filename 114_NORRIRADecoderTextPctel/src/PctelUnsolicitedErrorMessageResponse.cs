/*
 * Renders a decoded unsolicited error message response as text. The public FormatMessage narrows a
 * generic message to this type and passes it to the private overload. That overload decodes it,
 * lets a shared format method found by reflection write the common fields, then adds status, error
 * index, length and the error message as a nested element.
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
    [ Message ( IdentityRepo.MessageIdentity.PCTELUnsolicitedErrorMessageResponse )]
    [ DisplayName ( "Unsolicited Error Message Response" )]
    [ Obfuscation ( Feature = "renaming" , Exclude = true )]
    public static class PctelUnsolicitedErrorMessageResponse
    {
        /// <summary>
        /// This method actually formats the message, and generates the output
        /// </summary>
        private static void FormatMessage ( NORRIRA.Decoder.Messages.Pctel.PctelUnsolicitedErrorMessageResponse message , FormatData formatData , TextDecoderContext context )
        {
            // If decoding fails no text is produced, though the public overload returns true.
            if( message.TryDecodeMessage( ) ) {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    // Invoked with a null target, which works only for a static method; an
                    // exception inside it reaches the caller wrapped in a
                    // TargetInvocationException.
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                string statusData = string.Empty;
                statusData = string.Format("{0}", PctelStatusTable.Lookup(message.Status));
                formatData.AddField("Status", statusData);
                formatData.AddField("Error Index", message.ErrorIndex);
                // Length is printed as decoded and is not compared with the error message here.
                formatData.AddField("Length", message.Length);
                // BeginIE and EndIE must pair around FormatIE so its fields nest under this
                // element. ErrorMessage is used without a null check, so decoding must have set
                // it.
                formatData.BeginIE("Error Message", message.ErrorMessage.GetValueText());
             message.ErrorMessage.FormatIE( formatData , context );
             formatData.EndIE();
            }
        }
        [ Obfuscation ( Feature = "renaming" , Exclude = true )]
        public static Boolean FormatMessage ( NORRIRA.DataModel.Message message , FormatData formatData , TextDecoderContext context )
        {
            Boolean result = false;
            NORRIRA.Decoder.Messages.Pctel.PctelUnsolicitedErrorMessageResponse m = message as NORRIRA.Decoder.Messages.Pctel.PctelUnsolicitedErrorMessageResponse;
            if( m != null ) {
                FormatMessage( m , formatData , context );
                result = true;
            }
            return result;            
        }
    }
}
