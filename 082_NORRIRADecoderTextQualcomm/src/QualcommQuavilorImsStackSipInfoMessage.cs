using System;
using System.Collections.Generic;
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
    ///  IMS SIP Signaling
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    [Message( IdentityRepository.MessageIdentity.QUALCOMMQUAVILORIMSSTACKSIPINFOMESSAGE )]
    [DisplayName( @"IMS Stack SIP Info Message" )]
    public static class QualcommQuavilorImsStackSipInfoMessage
    {

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommQuavilorImsStackSipInfoMessage message,
            FormatData formatData,
            TextDecoderContext context )
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatDelegate = TextUtility.GetFormatMessageMethod( @"EF085151E4F188366F71C643BA132919252CC30DD8C551B82905AC4110359F9B", Assembly.GetExecutingAssembly() );
            if (formatDelegate != null)
                formatDelegate.Invoke( null, new object[] { message, formatData, context } );
            String str = String.Empty;
            {
                str = String.Format( @" ({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.SipInfoDirectionTable.Lookup( message.MessageDirection ) );
                formatData.AddField( @"7E0D9DF22D592071CBD6048D8C11647F75FE0533739D9422F04D49599A511B6E", str );
            }
            formatData.AddField( @"DBC4C469AEE3450147CBC911C05DB14689EDBDC930CB634B4B719029B48B15DF", ( (uint)( message.MessageLength ) ) );
            formatData.AddField( @"D7940A8BE222D463D2D76498E852EB9C0B7E4C6C3B0DE711527329B00E51FA79", ( (uint)( message.Timestamp ) ) );
            {
                str = String.Empty;
                if (message.Payload != null)
                {
                    formatData.BeginArray( @"D6FB2BB5ED75FC754B545509BC3966E59FC943D7DF3B71A2B7E64551A15C57E6", String.Empty );
                    foreach (Byte num in message.Payload)
                    {
                        str = String.Format( @" ({0})", num );
                        formatData.BeginArrayItem( str );
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        ///<summary>
        ///  Creates the text format for the IMS Stack SIP Info Message message
        ///</summary>
        ///  <param name="message">The message to be formatted.</param>
        ///  <param name="formatData">The formatting context</param>
        ///  <param name="context">The decoding context</param>
        ///  <returns>True if the formatter is able to format the message</returns>
        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context )
        {
            Boolean formatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommQuavilorImsStackSipInfoMessage)
            {
                FormatMessage( message as NORRIRA.Decoder.Messages.Qualcomm.QualcommQuavilorImsStackSipInfoMessage, formatData, context );
                formatted = true;
            }
            return formatted;
        }
    }
}
