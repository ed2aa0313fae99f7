using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.OnDeviceAbm
{
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.OnDeviceAbmDownlinkReport)]
    [DisplayName("ABM Downlink Report")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceAbmDownlinkReport
    {
        private static void FormatMessage( NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmDownlinkReport message, FormatData formatData, TextDecoderContext context )
        {
            if( message.TryDecodeMessage() )
            {
                System.Reflection.MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod( NORRIRA.Decoder.Text.Common.Strings.FormatMessage, System.Reflection.Assembly.GetExecutingAssembly() );
                if ( formatMessage != null )
                {
                    formatMessage.Invoke( null, new object[] { message, formatData, context } );
                }
                string value;
            value = string.Empty;
            if ( message.UeTimestamp == uint.MaxValue )
            {
                value = "N/A";
            }
            else
            {
                value = string.Format( "{0}", message.UeTimestamp );
            }
            formatData.AddField( "UE Timestamp", value, new object[]{} );
            formatData.AddField( "Target Server ID", message.TargetServerId );
            string value1;
            value1 = string.Empty;
            if ( message.Bandwidth == uint.MaxValue )
            {
                value1 = "N/A";
            }
            else
            {
                value1 = string.Format( "{0} kbps", message.Bandwidth );
            }
            formatData.AddField( "Bandwidth", value1, new object[]{} );
            string value2;
            value2 = string.Empty;
            if ( message.NumberOfExpectedPackets == uint.MaxValue )
            {
                value2 = "N/A";
            }
            else
            {
                value2 = string.Format( "{0}", message.NumberOfExpectedPackets );
            }
            formatData.AddField( "Number Of Expected Packets", value2, new object[]{} );
            string value3;
            value3 = string.Empty;
            if ( message.NumberOfLostPackets == uint.MaxValue )
            {
                value3 = "N/A";
            }
            else
            {
                value3 = string.Format( "{0}", message.NumberOfLostPackets );
            }
            formatData.AddField( "Number Of Lost Packets", value3, new object[]{} );
            string value4;
            value4 = string.Empty;
            if ( message.MeasuredPacketDelay == uint.MaxValue )
            {
                value4 = "N/A";
            }
            else
            {
                value4 = string.Format( "{0}", message.MeasuredPacketDelay );
            }
            formatData.AddField( "Measured Packet Delay", value4, new object[]{} );
            string value5;
            value5 = string.Empty;
            if ( message.OneWayDelay == uint.MaxValue )
            {
                value5 = "N/A";
            }
            else
            {
                value5 = string.Format( "{0}", message.OneWayDelay );
            }
            formatData.AddField( "One Way Delay", value5, new object[]{} );
            string value13;
            value13 = string.Empty;
            if ( message.ServerDelay == uint.MaxValue )
            {
                value13 = "N/A";
            }
            else
            {
                value13 = string.Format( "{0}", message.ServerDelay );
            }
            formatData.AddField( "Server Delay", value13, new object[]{} );
            string value6;
            value6 = string.Empty;
            if ( message.RoundtripDelay == uint.MaxValue )
            {
                value6 = "N/A";
            }
            else
            {
                value6 = string.Format( "{0}", message.RoundtripDelay );
            }
            formatData.AddField( "Roundtrip Delay", value6, new object[]{} );
            string value7;
            value7 = string.Empty;
            value7 = string.Format( "{0}", NORRIRA.Decoder.Text.OnDeviceAbm.Tables.AbmRadioAccessTechnologyTable.Lookup( message.Rat ) );
            formatData.AddField( "RAT", value7, new object[]{} );
            string value8;
            value8 = string.Empty;
            if ( message.HopCount == 255 )
            {
                value8 = "N/A";
            }
            else
            {
                value8 = string.Format( "{0}", message.HopCount );
            }
            formatData.AddField( "Hop Count", value8, new object[]{} );
            if( message.OptionalExtension1 != null )
            {
                string value10;
                value10 = string.Empty;
                if ( message.OptionalExtension1.OneWayDelayJitter == int.MinValue )
                {
                    value10 = "N/A";
                }
                else
                {
                    value10 = string.Format( "{0}", message.OptionalExtension1.OneWayDelayJitter );
                }
                formatData.AddField( "One Way Delay Jitter", value10, new object[]{} );
                string value9;
                value9 = string.Empty;
                if ( message.OptionalExtension1.UsedBandwidth == uint.MaxValue )
                {
                    value9 = "N/A";
                }
                else
                {
                    value9 = string.Format( "{0} kbps", message.OptionalExtension1.UsedBandwidth );
                }
                formatData.AddField( "Used Bandwidth", value9, new object[]{} );
                string value11;
                value11 = string.Empty;
                if ( message.OptionalExtension1.UncompensatedOneWayDelay == long.MinValue )
                {
                    value11 = "N/A";
                }
                else
                {
                    value11 = string.Format( "{0}", message.OptionalExtension1.UncompensatedOneWayDelay );
                }
                formatData.AddField( "Uncompensated One Way Delay", value11, new object[]{} );
                string value12;
                value12 = string.Empty;
                if ( message.OptionalExtension1.EstimatedClockOffset == long.MinValue )
                {
                    value12 = "N/A";
                }
                else
                {
                    value12 = string.Format( "{0}", message.OptionalExtension1.EstimatedClockOffset );
                }
                formatData.AddField( "Estimated Clock Offset", value12, new object[]{} );
                if( message.OptionalExtension1.OptionalExtension2 != null )
                {
                    formatData.BeginIE( NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.GetName( message.OptionalExtension1.OptionalExtension2.UnhandledPayload ), NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.GetValueText( message.OptionalExtension1.OptionalExtension2.UnhandledPayload ) );
                    NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE( message.OptionalExtension1.OptionalExtension2.UnhandledPayload, formatData, context );
                    formatData.EndIE();
                }
            }
            }
        }
        public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context )
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmDownlinkReport casted_message = message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmDownlinkReport;
            if( casted_message != null )
            {
                FormatMessage( casted_message, formatData, context );
                handled = true;
            }
            return handled;
        }
    }
}
