namespace NORRIRA.Decoder.Text.VIA
{
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.VIA;
	using NORRIRA.Decoder.Text.SharedUtility;
    using StringTable = NORRIRA.Decoder.Text.GeneratedStringTable; 

    /// <summary>
    /// Message decoder for CP Configuration Info Response
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [DisplayName("CP Configuration Info Response")]
	[NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)0xE002)]
    public static class ViaCpConfigurationInfoRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpConfigurationInfoRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("VIA CP Configuration Info Response", Assembly.GetExecutingAssembly()); 
                if (formatMessage != null) 
                { 
                   formatMessage.Invoke(null, new object[] { message, formatData, context }); 
                } 
                string asicIdIeValue = string.Empty;
                asicIdIeValue = string.Format(StringTable.GetFormatStr(1187), Tables.ViaAsicTypeTable.Lookup(message.AsicId));
                formatData.AddField(StringTable.GetFormatStr(681), asicIdIeValue );
                string systemVersionIdIeValue = string.Empty;
                systemVersionIdIeValue = string.Format(StringTable.GetFormatStr(1187), Tables.ViaAsicVersionTable.Lookup(message.SystemVersionId));
                formatData.AddField(StringTable.GetFormatStr(464), systemVersionIdIeValue );
                formatData.AddField(StringTable.GetFormatStr(1919), message.DSPMPatchId );
                formatData.AddField(StringTable.GetFormatStr(456), message.DSPVPatchId );
                string rFOptionIeValue = string.Empty;
                rFOptionIeValue = string.Format(StringTable.GetFormatStr(1187), Tables.ViaRFVersionTable.Lookup(message.RFOption));
                formatData.AddField(StringTable.GetFormatStr(820), rFOptionIeValue );
                string refClockFreqIeValue = string.Empty;
                refClockFreqIeValue = string.Format(StringTable.GetFormatStr(1187), Tables.ViaRefClockFreqTable.Lookup(message.RefClockFreq));
                formatData.AddField(StringTable.GetFormatStr(462), refClockFreqIeValue );
                string uIMEnabledIeValue = string.Empty;
                uIMEnabledIeValue = string.Format(StringTable.GetFormatStr(1187), message.UIMEnabled);
                formatData.AddField(StringTable.GetFormatStr(824), uIMEnabledIeValue );
                string fSMEnabledIeValue = string.Empty;
                fSMEnabledIeValue = string.Format(StringTable.GetFormatStr(1187), message.FSMEnabled);
                formatData.AddField(StringTable.GetFormatStr(1641), fSMEnabledIeValue );
                string dataServiceEnabledIeValue = string.Empty;
                dataServiceEnabledIeValue = string.Format(StringTable.GetFormatStr(1187), message.DataServiceEnabled);
                formatData.AddField(StringTable.GetFormatStr(1468), dataServiceEnabledIeValue );
                string sCHEnabledIeValue = string.Empty;
                sCHEnabledIeValue = string.Format(StringTable.GetFormatStr(1187), message.SCHEnabled);
                formatData.AddField(StringTable.GetFormatStr(1572), sCHEnabledIeValue );
                string diversityEnabledIeValue = string.Empty;
                diversityEnabledIeValue = string.Format(StringTable.GetFormatStr(1187), message.DiversityEnabled);
                formatData.AddField(StringTable.GetFormatStr(1669), diversityEnabledIeValue );
                string gPSEnabledIeValue = string.Empty;
                gPSEnabledIeValue = string.Format(StringTable.GetFormatStr(1187), message.GPSEnabled);
                formatData.AddField(StringTable.GetFormatStr(832), gPSEnabledIeValue );
                string auxADCPollingIeValue = string.Empty;
                auxADCPollingIeValue = string.Format(StringTable.GetFormatStr(1187), message.AuxADCPolling);
                formatData.AddField(StringTable.GetFormatStr(810), auxADCPollingIeValue );
                string digitalRxAGCEnabledIeValue = string.Empty;
                digitalRxAGCEnabledIeValue = string.Format(StringTable.GetFormatStr(1187), message.DigitalRxAGCEnabled);
                formatData.AddField(StringTable.GetFormatStr(817), digitalRxAGCEnabledIeValue );
                formatData.BeginIE(IeAsciiString_8bit.GetName(message.ManufacturerId), IeAsciiString_8bit.GetValueText(message.ManufacturerId));
                IeAsciiString_8bit.FormatIE(message.ManufacturerId, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeAsciiString_8bit.GetName(message.ModelId), IeAsciiString_8bit.GetValueText(message.ModelId));
                IeAsciiString_8bit.FormatIE(message.ModelId, formatData, context);
                formatData.EndIE();
                formatData.AddField(StringTable.GetFormatStr(700), message.CPVersionMajor );
                formatData.AddField(StringTable.GetFormatStr(467), message.CPVersionMinor );
                formatData.AddField(StringTable.GetFormatStr(1138), message.CPVersionRev );
                string cPMobileIDTypeIeValue = string.Empty;
                cPMobileIDTypeIeValue = string.Format(StringTable.GetFormatStr(1187), Tables.ViaCPMobileIDTypeTable.Lookup(message.CPMobileIDType));
                formatData.AddField(StringTable.GetFormatStr(471), cPMobileIDTypeIeValue );
                string cPEPRLSupportedIeValue = string.Empty;
                cPEPRLSupportedIeValue = string.Format(StringTable.GetFormatStr(1187), message.CPEPRLSupported);
                formatData.AddField(StringTable.GetFormatStr(1585), cPEPRLSupportedIeValue );

            }
        }


        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool tryFormat = false;
            NORRIRA.Decoder.Messages.VIA.ViaCpConfigurationInfoRsp actualMessage = message as NORRIRA.Decoder.Messages.VIA.ViaCpConfigurationInfoRsp;
            if (actualMessage != null)
            {
                FormatMessage(actualMessage, formatData, context);
                tryFormat = true;
            }
            return tryFormat;
        }
    }
}
