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
    [System.CodeDom.Compiler.GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    [Message( IdentityRepository.MessageIdentity.QUALCOMMEVENTREPORTCONTROLREQUEST )]
    [DisplayName( @"Event Report Control Request" )]
    public static class QualcommEventReportControlRequest
    {

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportControlRequest message,
            FormatData formatData,
            TextDecoderContext context )
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatDelegate = TextUtility.GetFormatMessageMethod( @"144DBA938BAC117FD4007F2F03CA3B3F3FC7C137CF69764AFD804D1ABFF67F82", Assembly.GetExecutingAssembly() );
            if (formatDelegate != null)
                formatDelegate.Invoke( null, new object[] { message, formatData, context } );
            String str = String.Empty;
            {
                if (message.EnableSwitch == 0)
                {
                    str = @"OFF";
                }
                else
                {
                    str = @"ON";
                }
                formatData.AddField( @"E40FB2607F0B0597128CF811366D434BAC3E225B421F499BB169C20DB2E9C889", str );
            }
        }

        ///<summary>
        ///  Creates the text format for the Event Report Control Request message
        ///</summary>
        ///  <param name="message">The message to be formatted.</param>
        ///  <param name="formatData">The formatting context</param>
        ///  <param name="context">The decoding context</param>
        ///  <returns>True if the formatter is able to format the message</returns>
        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context )
        {
            Boolean formatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportControlRequest)
            {
                FormatMessage( message as NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportControlRequest, formatData, context );
                formatted = true;
            }
            return formatted;
        }
    }
}
