using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Pctel
{
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using IeContent = NORRIRA.Decoder.Messages.Pctel;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInquiryPctResponseMsgContents
	{
		public static void FormatIE(this IeContent.IeInquiryPctResponseMsgContents ie, FormatData formatData, TextDecoderContext context)
		{
            string strStatus = string.Empty;
            strStatus = string.Format("{0}", PctelStatusTable.Lookup(ie.Status));
            formatData.AddField("Status", strStatus);
            formatData.AddField("ICD Version", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.ICDVersion4, ie.ICDVersion3, ie.ICDVersion2, ie.ICDVersion1));
            formatData.AddField("Identifier", string.Format("0x{0:X2}", ie.PctelIdentifier));
            if (ie.AvailableInterfaces == 0)
            {
                formatData.BeginBitmaskTable(ie.AvailableInterfaces, "Available Interfaces:", BitMaskTables.DTI_AVAILABLE_INTERFACESBitMaskTable.Lookup(0, ie.AvailableInterfaces));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.AvailableInterfaces, "Available Interfaces:", string.Empty);
                for (int AvailableInterfaces = 7; AvailableInterfaces >= 0; AvailableInterfaces--)
                {
                    formatData.AddComment(BitMaskTables.DTI_AVAILABLE_INTERFACESBitMaskTable.Lookup(AvailableInterfaces, ie.AvailableInterfaces));
                }
                formatData.EndBitmaskTable();
            }
            formatData.AddField("Timing Module SW Version:", ie.TimingModuleSWVer);
            string strRfBand1 = string.Empty;
            strRfBand1 = string.Format("{0}", PctelBandCodesTable.Lookup(ie.RfBand1));
            formatData.AddField("RF Band 1", strRfBand1);
            string strRfBand2 = string.Empty;
            strRfBand2 = string.Format("{0}", PctelBandCodesTable.Lookup(ie.RfBand2));
            formatData.AddField("RF Band 2", strRfBand2);
            formatData.AddField("Timing Module HW Version and Type", ie.TimingModuleHwVerType);
            formatData.AddField("Timing Module PLD Version", ie.TimingModulePldVer);
            string strGpsReceiver = string.Empty;
            if (ie.GpsReceiver == 0)
            {
                strGpsReceiver = "(0) Not installed";
            }
            else
            {
                strGpsReceiver = string.Format("{0}", ie.GpsReceiver);
            }
            formatData.AddField("GPS Receiver", strGpsReceiver);
            formatData.AddField("Electrical Serial Number", string.Format("{0:X4}-{1:X4}", ie.ESN2, ie.ESN1));
            formatData.AddField("Digital Board Electrical Serial Number", string.Format("{0:X4}-{1:X4}", ie.DigitalEsn2, ie.DigitalEsn1));
            formatData.AddField("Board HW Version", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.BoardHwVer4, ie.BoardHwVer3, ie.BoardHwVer2, ie.BoardHwVer1));
            formatData.AddField("Bootload SW Version", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.BootloadSwVer4, ie.BootloadSwVer3, ie.BootloadSwVer2, ie.BootloadSwVer1));
            formatData.AddField("Scan Manager SW Version", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.ScanManagerSwVer4, ie.ScanManagerSwVer3, ie.ScanManagerSwVer2, ie.ScanManagerSwVer1));
            if (ie.SigProcModuleSwType == 0)
            {
                formatData.BeginBitmaskTable(ie.SigProcModuleSwType, "Signal Processing Module SW Type", BitMaskTables.SpmSoftwareTypeCodesBitMaskTable.Lookup(0, ie.SigProcModuleSwType));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.SigProcModuleSwType, "Signal Processing Module SW Type", string.Format("0x{0:X4}", ie.SigProcModuleSwType));
                for (int SigProcModuleSwType = 15; SigProcModuleSwType >= 0; SigProcModuleSwType--)
                {
                    formatData.AddComment(BitMaskTables.SpmSoftwareTypeCodesBitMaskTable.Lookup(SigProcModuleSwType, ie.SigProcModuleSwType));
                }
                formatData.EndBitmaskTable();
            }
            formatData.AddField("Signal Processing Module SW Version", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.SigProcModuleSwVer4, ie.SigProcModuleSwVer3, ie.SigProcModuleSwVer2, ie.SigProcModuleSwVer1));
            formatData.AddField("Main Board Programmable Logic Device Type", ie.BoardPldType);
            formatData.AddField("Main Board Programmable Logic Device Version", ie.BoardPldVer);
            formatData.AddField("RF Programmable Logic Device Type", ie.RfPldType);
            formatData.AddField("RF Programmable Logic Device Version", ie.RfPldVer);
            formatData.AddField("Number Of Valid Options", ie.NumbOptions);
            string strOptionCodes = string.Empty;
            if (ie.OptionCodes != null)
            {
                formatData.BeginArray("Option Codes", string.Empty);
                foreach (uint item in ie.OptionCodes)
                {
                    strOptionCodes = string.Format("{0}", PctelTextUtility.FormatOptionCode(item));
                    formatData.BeginArrayItem(strOptionCodes);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this IeContent.IeInquiryPctResponseMsgContents ie)
        {
			return string.Empty;
		}

        public static string GetName(this IeContent.IeInquiryPctResponseMsgContents ie)
        {
			return "InquiryPctResponseMsgContents";
		}
	}
}
