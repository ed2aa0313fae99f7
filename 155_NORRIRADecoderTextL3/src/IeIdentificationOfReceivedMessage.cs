using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeIdentificationOfReceivedMessage
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeIdentificationOfReceivedMessage ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.BeginIE( "rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText( ie.rrc_TransactionIdentifier ) );
            IeRRC_TransactionIdentifier.FormatIE( ie.rrc_TransactionIdentifier, formatData, context );
            formatData.EndIE();
            String txt = String.Empty;
            txt = String.Format( "{0}", Tables.ReceivedMessageTypeTable.Lookup( ie.receivedMessageType ) );
            formatData.AddField( "receivedMessageType", txt );
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeIdentificationOfReceivedMessage ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeIdentificationOfReceivedMessage ie )
        {
            return "IdentificationOfReceivedMessage";
        }
    }
}
