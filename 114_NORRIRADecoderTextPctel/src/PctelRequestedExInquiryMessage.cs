/*
 * Renders a decoded requested EX inquiry message as text. The public FormatMessage narrows a
 * generic message to this type. The private overload decodes it, invokes a shared format method
 * found by reflection for the common fields, and then writes the inquiry response as one nested
 * element.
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
    [ Message ( IdentityRepo.MessageIdentity.PCTELRequestedExInquiryMessage )]
    [ DisplayName ( "Requested EX Inquiry Message" )]
    [ Obfuscation ( Feature = "renaming" , Exclude = true )]
    public static class PctelRequestedExInquiryMessage
    {
        /// <summary>
        /// This method actually formats the message, and generates the output
        /// </summary>
        private static void FormatMessage ( NORRIRA.Decoder.Messages.Pctel.PctelRequestedExInquiryMessage message , FormatData formatData , TextDecoderContext context )
        {
            // Output happens only after a successful decode; otherwise the message yields no text.
            if( message.TryDecodeMessage( ) ) {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    // Called with a null target, as a static method; any exception it throws
                    // reaches the caller wrapped in a TargetInvocationException.
                    method.Invoke(null, new object[] { message, formatData, context });
                }
             // The element's name and value text come from the static helpers on the response.
             // EndIE closes the element after FormatIE has written its fields inside it.
             formatData.BeginIE(IeInquiryExResponseMsgContents.GetName(message.inquiryResponse), IeInquiryExResponseMsgContents.GetValueText(message.inquiryResponse));
                 IeInquiryExResponseMsgContents.FormatIE( message.inquiryResponse , formatData , context );
                 formatData.EndIE();
            }
        }
        [ Obfuscation ( Feature = "renaming" , Exclude = true )]
        public static Boolean FormatMessage ( NORRIRA.DataModel.Message message , FormatData formatData , TextDecoderContext context )
        {
            Boolean result = false;
            NORRIRA.Decoder.Messages.Pctel.PctelRequestedExInquiryMessage m = message as NORRIRA.Decoder.Messages.Pctel.PctelRequestedExInquiryMessage;
            // Returns true whenever the type matches, even if decoding then fails and nothing is
            // written.
            if( m != null ) {
                FormatMessage( m , formatData , context );
                result = true;
            }
            return result;            
        }
    }
}
