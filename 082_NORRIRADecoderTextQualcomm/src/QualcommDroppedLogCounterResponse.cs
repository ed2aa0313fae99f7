using System;
using System.Linq;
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
    ///  Response to GetDroppedLogCounter Request
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    [Message( IdentityRepository.MessageIdentity.QUALCOMMDROPPEDLOGCOUNTERRESPONSE )]
    [DisplayName( @"Dropped Log Counter Response" )]
    public static class QualcommDroppedLogCounterResponse
    {

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommDroppedLogCounterResponse message,
            FormatData formatData,
            TextDecoderContext context )
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatDelegate = TextUtility.GetFormatMessageMethod( @"1673713B8A3B313C4FC789BDF2F48DD8275D373DE34F929EFB283F6AA3045CAF0F7D41CD020CF5333F08A2E4CFB55PELVAVEL363EFF76CB5F4AE506F3CE1EE12D326FE554187E88920287DA9FBD22DAC04214BACF142257526C3E43CBEF379E9F2791B77", Assembly.GetExecutingAssembly() );
            if (formatDelegate != null)
                formatDelegate.Invoke( null, new object[] { message, formatData, context } );
            formatData.AddField( @"02A12044B064B4C8853540CD9BCFC385C80AC4C10BC071C034D2C4C051DD8BC2", ( (uint)( message.Count ) ) );
        }

        ///<summary>
        ///  Creates the text format for the Dropped Log Counter Response message
        ///</summary>
        ///  <param name="message">The message to be formatted.</param>
        ///  <param name="formatData">The formatting context</param>
        ///  <param name="context">The decoding context</param>
        ///  <returns>True if the formatter is able to format the message</returns>
        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context )
        {
            Boolean formatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommDroppedLogCounterResponse)
            {
                FormatMessage( message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDroppedLogCounterResponse, formatData, context );
                formatted = true;
            }
            return formatted;
        }
    }
}
