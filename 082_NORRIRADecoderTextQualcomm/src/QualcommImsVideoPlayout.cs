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
    ///  Video Playout
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    [Message( IdentityRepository.MessageIdentity.QUALCOMMIMSVIDEOPLAYOUT )]
    [DisplayName( @"Video Playout" )]
    public static class QualcommImsVideoPlayout
    {

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoPlayout message,
            FormatData formatData,
            TextDecoderContext context )
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatDelegate = TextUtility.GetFormatMessageMethod( @"61725F72C2B4BADF3C654281FA0971862B7E4A468CDD7C03639E2A3A45E6653E", Assembly.GetExecutingAssembly() );
                if (formatDelegate != null)
                    formatDelegate.Invoke( null, new object[] { message, formatData, context } );
                formatData.AddField( @"AA9B4C594C0F7C3ED0440E5A3D7A7F4FC7714B4B1473804143ADDDFB96B5E2A6", ( (uint)( message.Version ) ) );
            }
        }

        ///<summary>
        ///  Creates the text format for the Video Playout message
        ///</summary>
        ///  <param name="message">The message to be formatted.</param>
        ///  <param name="formatData">The formatting context</param>
        ///  <param name="context">The decoding context</param>
        ///  <returns>True if the formatter is able to format the message</returns>
        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context )
        {
            Boolean formatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoPlayout)
            {
                FormatMessage( message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoPlayout, formatData, context );
                formatted = true;
            }
            return formatted;
        }
    }
}
