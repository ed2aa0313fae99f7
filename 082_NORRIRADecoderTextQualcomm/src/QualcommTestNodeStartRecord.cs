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
    [Message( IdentityRepository.MessageIdentity.QUALCOMMTESTNODESTARTRECORD )]
    [DisplayName( @"Test Node Start Record" )]
    public static class QualcommTestNodeStartRecord
    {

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTestNodeStartRecord message,
            FormatData formatData,
            TextDecoderContext context )
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatDelegate = TextUtility.GetFormatMessageMethod( @"77AAC2C358B0DA88C163B3673A6F276E3A198152F769EB1EBE011A105335A1FC", Assembly.GetExecutingAssembly() );
            if (formatDelegate != null)
                formatDelegate.Invoke( null, new object[] { message, formatData, context } );
            if ((object)(message.OptionalNEW_VERSION) != null)
            {
                formatData.BeginIE( @"C4895D46C7A74BAE79FA3FC785580C541FF698CB79D24C7D9D597487FAEE008B", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText( message.OptionalNEW_VERSION.ServerName ) );
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE( message.OptionalNEW_VERSION.ServerName, formatData, context );
                formatData.EndIE();
                formatData.AddField( @"2DC35947CA71FF4A32991B7AC25FFFB393E4258BA41AE420A65ADA66C2035FDA", ( (uint)( message.OptionalNEW_VERSION.NodeSize ) ) );
                formatData.BeginIE( @"11DDA7A43310879CE9F9074009407339C7219711209F655C4F528B21620D8642", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText( message.OptionalNEW_VERSION.Filename ) );
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE( message.OptionalNEW_VERSION.Filename, formatData, context );
                formatData.EndIE();
            }
            if ((object)(message.OptionalOLD_VERSION) != null)
            {
                formatData.BeginIE( @"C4895D46C7A74BAE79FA3FC785580C541FF698CB79D24C7D9D597487FAEE008B", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText( message.OptionalOLD_VERSION.ServerName ) );
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE( message.OptionalOLD_VERSION.ServerName, formatData, context );
                formatData.EndIE();
                formatData.AddField( @"2DC35947CA71FF4A32991B7AC25FFFB393E4258BA41AE420A65ADA66C2035FDA", ( (uint)( message.OptionalOLD_VERSION.NodeSize ) ) );
                formatData.BeginIE( @"11DDA7A43310879CE9F9074009407339C7219711209F655C4F528B21620D8642", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText( message.OptionalOLD_VERSION.Filename ) );
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE( message.OptionalOLD_VERSION.Filename, formatData, context );
                formatData.EndIE();
            }
        }

        ///<summary>
        ///  Creates the text format for the Test Node Start Record message
        ///</summary>
        ///  <param name="message">The message to be formatted.</param>
        ///  <param name="formatData">The formatting context</param>
        ///  <param name="context">The decoding context</param>
        ///  <returns>True if the formatter is able to format the message</returns>
        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context )
        {
            Boolean formatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommTestNodeStartRecord)
            {
                FormatMessage( message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTestNodeStartRecord, formatData, context );
                formatted = true;
            }
            return formatted;
        }
    }
}
