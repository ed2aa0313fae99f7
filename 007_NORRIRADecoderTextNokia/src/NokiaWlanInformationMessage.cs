using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NI = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// This class is the formatter for 
    /// <see cref="NORRIRA.Decoder.Messages.Nokia.NokiaWlanInformationMessage"/> message.
    /// </summary>
    [DisplayName("WLAN Information")]
    [MessageAttribute(NI.NokiaWlanInformationMessage)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class NokiaWlanInformationMessage
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWlanInformationMessage message, 
            NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // check message validity
			if (message.TryDecodeMessage())
			{    // begin TryDecodeMessage
                // if the message has code to format, call the format message method
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(MethodName, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // invoke the format message method, generated in the message's code behind
                    formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
                }

                // format Fields
                // Byte field NumberOfParameters
                formatData.AddField("Number Of Parameters", message.NumberOfParameters);
                // OptionalIE OptionalWlanOwnMacAddr
                if (message.OptionalWlanOwnMacAddr != null)
                {
				    formatData.BeginIE("WLAN Own Mac Addr", IeNokiaFtdString.GetValueText(message.OptionalWlanOwnMacAddr));
                    IeNokiaFtdString.FormatIE(message.OptionalWlanOwnMacAddr, formatData, context);
                    formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanSsid != null)
				{
					formatData.BeginIE("WLAN SSID", IeNokiaFtdString.GetValueText(message.OptionalWlanSsid));
					IeNokiaFtdString.FormatIE(message.OptionalWlanSsid, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanHwVersion != null)
				{
					formatData.BeginIE("WLAN HW Version", IeNokiaFtdString.GetValueText(message.OptionalWlanHwVersion));
					IeNokiaFtdString.FormatIE(message.OptionalWlanHwVersion, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanFwVersion != null)
				{
					formatData.BeginIE("WLAN FW Version", IeNokiaFtdString.GetValueText(message.OptionalWlanFwVersion));
					IeNokiaFtdString.FormatIE(message.OptionalWlanFwVersion, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanRates11G != null)
				{
					formatData.BeginIE("WLAN Supported Rates 11G", IeNokiaFtdString.GetValueText(message.OptionalWlanRates11G));
					IeNokiaFtdString.FormatIE(message.OptionalWlanRates11G, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanRates11B != null)
				{
					formatData.BeginIE("WLAN Supported Rates 11B", IeNokiaFtdString.GetValueText(message.OptionalWlanRates11B));
					IeNokiaFtdString.FormatIE(message.OptionalWlanRates11B, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE OptionalWlanChannel
				if (message.OptionalWlanChannel != null)
				{
					formatData.BeginIE("WLAN Channel", IeNokiaFtdByte.GetValueText(message.OptionalWlanChannel));
                    IeNokiaFtdByte.FormatIE(message.OptionalWlanChannel, formatData, context);
                    formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanRssi != null)
				{
					formatData.BeginIE("WLAN RSSI", IeNokiaFtdByte.GetValueText(message.OptionalWlanRssi));
					IeNokiaFtdByte.FormatIE(message.OptionalWlanRssi, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanApMacAddr != null)
				{
					formatData.BeginIE("WLAN AP Mac Addr", IeNokiaFtdString.GetValueText(message.OptionalWlanApMacAddr));
					IeNokiaFtdString.FormatIE(message.OptionalWlanApMacAddr, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanCapabilityMsb != null)
				{
					formatData.BeginIE("WLAN Capability MSB", IeNokiaFtdString.GetValueText(message.OptionalWlanCapabilityMsb));
					IeNokiaFtdString.FormatIE(message.OptionalWlanCapabilityMsb, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanCapabilityLsb != null)
				{
					formatData.BeginIE("WLAN Capability LSB", IeNokiaFtdString.GetValueText(message.OptionalWlanCapabilityLsb));
					IeNokiaFtdString.FormatIE(message.OptionalWlanCapabilityLsb, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanDlThroughput != null)
				{
					formatData.BeginIE("WLAN DL Throughput", IeNokiaFtdWord.GetValueText(message.OptionalWlanDlThroughput));
                    IeNokiaFtdWord.FormatIE(message.OptionalWlanDlThroughput, formatData, context);
                    formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanUlThroughput != null)
				{
					formatData.BeginIE("WLAN UL Throughput", IeNokiaFtdWord.GetValueText(message.OptionalWlanUlThroughput));
                    IeNokiaFtdWord.FormatIE(message.OptionalWlanUlThroughput, formatData, context);
                    formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanDlBytes != null)
				{
					formatData.BeginIE("WLAN DL Bytes", IeNokiaFtdWord.GetValueText(message.OptionalWlanDlBytes));
                    IeNokiaFtdWord.FormatIE(message.OptionalWlanDlBytes, formatData, context);
                    formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanUlBytes != null)
				{
					formatData.BeginIE("WLAN UL Bytes", IeNokiaFtdWord.GetValueText(message.OptionalWlanUlBytes));
                    IeNokiaFtdWord.FormatIE(message.OptionalWlanUlBytes, formatData, context);
                    formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanBlacklistAddr1 != null)
				{
					formatData.BeginIE("WLAN Blacklist Addr1", IeNokiaFtdString.GetValueText(message.OptionalWlanBlacklistAddr1));
					IeNokiaFtdString.FormatIE(message.OptionalWlanBlacklistAddr1, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanBlacklistAddr2 != null)
				{
					formatData.BeginIE("WLAN Blacklist Addr2", IeNokiaFtdString.GetValueText(message.OptionalWlanBlacklistAddr2));
					IeNokiaFtdString.FormatIE(message.OptionalWlanBlacklistAddr2, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanBlacklistAddr3 != null)
				{
					formatData.BeginIE("WLAN Blacklist Addr3", IeNokiaFtdString.GetValueText(message.OptionalWlanBlacklistAddr3));
					IeNokiaFtdString.FormatIE(message.OptionalWlanBlacklistAddr3, formatData, context);
					formatData.EndIE();
				}
                // OptionalIE
				if (message.OptionalWlanBlacklistAddr4 != null)
				{
					formatData.BeginIE("WLAN Blacklist Addr4", IeNokiaFtdString.GetValueText(message.OptionalWlanBlacklistAddr4));
					IeNokiaFtdString.FormatIE(message.OptionalWlanBlacklistAddr4, formatData, context);
					formatData.EndIE();
				}
                // OptionalIes These contain unhandled codes
				if (message.OptionalUNKNOWN != null)
				{
				    formatData.BeginIE("UNKNOWN", IeNokiaUnhandledFtdBlockArray.GetValueText(message.OptionalUNKNOWN.unhandledItems));
                    IeNokiaUnhandledFtdBlockArray.FormatIE(message.OptionalUNKNOWN.unhandledItems, formatData, context);
                    formatData.EndIE();
				}
			}    // end TryDecodeMessage
        }
        
        #region Type Formatter
        /// <summary>
        /// <para>This method formats the message.</para>
        /// <para>The message object is encapsulated in a <see cref="FormatData"/>
        /// object, which will be added in the target format (usually XML) by the application.</para>
        /// </summary>
        /// <param name="message">The message object to be formatted.</param>
        /// <param name="formatData">The format data object to be formatted.</param>
        /// <param name="context">The decoder context.</param>
        /// <returns><see langword="true"/> if this message is handled by this formatter and vice versa.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool messageHandled = false;
            if (message is NORRIRA.Decoder.Messages.Nokia.NokiaWlanInformationMessage)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Nokia.NokiaWlanInformationMessage)message, formatData, context);
                messageHandled = true;
            }
            return messageHandled;
        }
        #endregion
    }
}
