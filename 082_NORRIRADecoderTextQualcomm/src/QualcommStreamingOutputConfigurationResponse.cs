using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    ///<summary>
    ///  Streaming Output Configuration Response
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    [Message( IdentityRepository.MessageIdentity.QUALCOMMSTREAMINGOUTPUTCONFIGURATIONRESPONSE )]
    [DisplayName( @"Streaming Output Configuration" )]
    public static class QualcommStreamingOutputConfigurationResponse
    {

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommStreamingOutputConfigurationResponse message,
            FormatData formatData,
            TextDecoderContext context )
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatDelegate = TextUtility.GetFormatMessageMethod( @"77AAC2C358B0DA88C163B3673A6F276E3A198152F769EB1EBE011A105335A1FC", Assembly.GetExecutingAssembly() );
                if (formatDelegate != null)
                    formatDelegate.Invoke( null, new object[] { message, formatData, context } );
            }
        }

        ///<summary>
        ///  Creates the text format for the Streaming Output Configuration Response message
        ///</summary>
        ///  <param name="message">The message to be formatted.</param>
        ///  <param name="formatData">The formatting context</param>
        ///  <param name="context">The decoding context</param>
        ///  <returns>True if the formatter is able to format the message</returns>
        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context )
        {
            Boolean formatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommStreamingOutputConfigurationResponse)
            {
                FormatMessage( message as NORRIRA.Decoder.Messages.Qualcomm.QualcommStreamingOutputConfigurationResponse, formatData, context );
                formatted = true;
            }
            return formatted;
        }
    }
}
