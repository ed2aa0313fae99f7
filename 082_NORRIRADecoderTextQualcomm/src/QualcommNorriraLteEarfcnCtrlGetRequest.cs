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
    ///  Norrira LTE E-ARFCN Lock Get Request
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    [Message( IdentityRepository.MessageIdentity.QUALCOMMTEMSLTEEARFCNCTRLGETREQUEST )]
    [DisplayName( @"NORRIRA LTE EARFCN Lock Get Request" )]
    public static class QualcommNorriraLteEarfcnCtrlGetRequest
    {

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraLteEarfcnCtrlGetRequest message,
            FormatData formatData,
            TextDecoderContext context )
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatDelegate = TextUtility.GetFormatMessageMethod( @"BC092DB0997624F0B9C9C6FB07D02E3EA66727B9D2C92FC09A4AFBCF0ABA1ED5022B8567ABFAB7C52C7063CDEE6E548E4FD425B0B448B56C", Assembly.GetExecutingAssembly() );
            if (formatDelegate != null)
                formatDelegate.Invoke( null, new object[] { message, formatData, context } );
        }

        ///<summary>
        ///  Creates the text format for the NORRIRA LTE EARFCN Lock Get Request message
        ///</summary>
        ///  <param name="message">The message to be formatted.</param>
        ///  <param name="formatData">The formatting context</param>
        ///  <param name="context">The decoding context</param>
        ///  <returns>True if the formatter is able to format the message</returns>
        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context )
        {
            Boolean formatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraLteEarfcnCtrlGetRequest)
            {
                FormatMessage( message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraLteEarfcnCtrlGetRequest, formatData, context );
                formatted = true;
            }
            return formatted;
        }
    }
}
