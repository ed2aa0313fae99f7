namespace NORRIRA.Decoder.Text.Drt
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.DataModel;
    using System.ComponentModel;
    using Table = NORRIRA.Decoder.Text.Drt.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    [MessageAttribute((MessageIdentity)29202)]
    [DisplayName("DRT Chassis Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DrtChassisInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtChassisInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
            if (!message.TryDecodeMessage())
            {
                return;
            }            
            var methodFormat = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("IE_MultiRadioHeader", Assembly.GetExecutingAssembly());
            if (methodFormat != null)
            {
                methodFormat.Invoke(null, new object[] { message, formatData, context });
            }            
            formatData.BeginIE("serialNumber", IeAsciiString_NullTerminated.GetValueText(message.serialNumber));
            IeAsciiString_NullTerminated.FormatIE(message.serialNumber, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("unitType", IeAsciiString_NullTerminated.GetValueText(message.unitType));
            IeAsciiString_NullTerminated.FormatIE(message.unitType, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("unitHostName", IeAsciiString_NullTerminated.GetValueText(message.unitHostName));
            IeAsciiString_NullTerminated.FormatIE(message.unitHostName, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeDigitalBoardInformation.GetName(message.digitalBoardInformation), IeDigitalBoardInformation.GetValueText(message.digitalBoardInformation));
            IeDigitalBoardInformation.FormatIE(message.digitalBoardInformation, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeTunerInformation.GetName(message.tunerInformation), IeTunerInformation.GetValueText(message.tunerInformation));
            IeTunerInformation.FormatIE(message.tunerInformation, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeVoltageInformation.GetName(message.voltageInformation), IeVoltageInformation.GetValueText(message.voltageInformation));
            IeVoltageInformation.FormatIE(message.voltageInformation, formatData, context);
            formatData.EndIE();
            formatData.AddField("frontPanelLedEnabled", message.frontPanelLedEnabled);
            formatData.BeginIE("pcbRevision", IeAsciiString_NullTerminated.GetValueText(message.pcbRevision));
            IeAsciiString_NullTerminated.FormatIE(message.pcbRevision, formatData, context);
            formatData.EndIE();
            formatData.AddField("gpsModule", string.Format("{0}: {1}", message.gpsModule, NORRIRA.Decoder.Text.Drt.Tables.GPS_MODULETable.Lookup(message.gpsModule)));
            formatData.AddField("optionsModule", string.Format("{0}: {1}", message.optionsModule, NORRIRA.Decoder.Text.Drt.Tables.OPTIONS_MODULETable.Lookup(message.optionsModule)));
            formatData.AddField("usbEthernet", string.Format("{0}: {1}", message.usbEthernet, NORRIRA.Decoder.Text.Drt.Tables.FRONT_PANEL_CONTable.Lookup(message.usbEthernet)));
            formatData.AddField("fpgaAvailable", message.fpgaAvailable);
            formatData.AddField("ducAvailable", message.ducAvailable);
        }

        /// <summary>
        /// Decodes the provided message.
        /// </summary>
        /// <param name="message">Message to decode.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns>Whether or not the message is decoded.</returns>
        public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var decoded = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.Drt.DrtChassisInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }

            return decoded;
        }
    }
}
