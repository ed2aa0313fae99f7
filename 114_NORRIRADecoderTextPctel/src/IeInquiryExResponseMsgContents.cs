using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Pctel
{
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using IeContent = NORRIRA.Decoder.Messages.Pctel;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInquiryExResponseMsgContents
	{
		public static void FormatIE(this IeContent.IeInquiryExResponseMsgContents ie, FormatData formatData, TextDecoderContext context)
		{
            string strStatus = string.Empty;
            strStatus = string.Format("{0}", PctelStatusTable.Lookup(ie.Status));
            formatData.AddField("Status", strStatus);
            formatData.AddField("MessageLength", ie.MessageLength);
            formatData.AddField("InitialInq", ie.InitialInq);
            formatData.AddField("InitialInqEleLength", ie.InitialInqEleLength);
            formatData.AddField("Identifier", string.Format("0x{0:X2}", ie.DtiIdentifier));
            formatData.AddField("eICD Version", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.eICDVersion4, ie.eICDVersion3, ie.eICDVersion2, ie.eICDVersion1));
            formatData.AddField("Electrical Serial Number", string.Format("{0:X4}-{1:X4}", ie.ESN2, ie.ESN1));
            formatData.AddField("Electrical Serial Number", string.Format("{0:X4}-{1:X4}", ie.DigitalESN2, ie.DigitalESN1));
            formatData.AddField("Bootload SW Ver", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.BootloadSwVer4, ie.BootloadSwVer3, ie.BootloadSwVer2, ie.BootloadSwVer1));
            formatData.AddField("Emb SW Ver", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.EmbSwVer4, ie.EmbSwVer3, ie.EmbSwVer2, ie.EmbSwVer1));
            if (ie.AvailableInterfaces == 0)
            {
                formatData.BeginBitmaskTable(ie.AvailableInterfaces, "Available Interfaces:", BitMaskTables.DTI_AVAILABLE_INTERFACESBitMaskTable.Lookup(0, ie.AvailableInterfaces));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.AvailableInterfaces, "Available Interfaces:", string.Empty);
                for (int AvailableInterfaces = 15; AvailableInterfaces >= 0; AvailableInterfaces--)
                {
                    formatData.AddComment(BitMaskTables.DTI_AVAILABLE_INTERFACESBitMaskTable.Lookup(AvailableInterfaces, ie.AvailableInterfaces));
                }
                formatData.EndBitmaskTable();
            }
            string strGpsCardId = string.Empty;
            if (ie.GpsCardId == 0)
            {
                strGpsCardId = "(0) Not installed";
            }
            else
            {
                strGpsCardId = string.Format("{0}", ie.GpsCardId);
            }
            formatData.AddField("GPS Card Id", strGpsCardId);
            formatData.AddField("Clock Card Embedded SW Version:", ie.ClockCardEmbeddedSW);
            formatData.AddField("DSP SW Type", string.Format("({0}) {1}", ie.DspSwType, DTI_DSP_SOFWARE_TYPE_CODESTable.Lookup(ie.DspSwType)));
            formatData.AddField("DSP SW Ver", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.DspSwVer4, ie.DspSwVer3, ie.DspSwVer2, ie.DspSwVer1));
            formatData.AddField("Board HW Ver", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.BoardHwVer4, ie.BoardHwVer3, ie.BoardHwVer2, ie.BoardHwVer1));
            formatData.AddField("Digital Logic Device Id", ie.DigitalLogicDeviceId);
            formatData.AddField("Digital Logic Version", ie.DigitalLogicVersion);
            string strRfDevBand1 = string.Empty;
            strRfDevBand1 = string.Format("{0}", PctelBandCodesTable.Lookup(ie.RfDevBand1));
            formatData.AddField("Rf Dev (Band) 1", strRfDevBand1);
            string strRfDevBand2 = string.Empty;
            strRfDevBand2 = string.Format("{0}", PctelBandCodesTable.Lookup(ie.RfDevBand2));
            formatData.AddField("Rf Dev (Band) 2", strRfDevBand2);
            string strRfDevBand3 = string.Empty;
            strRfDevBand3 = string.Format("{0}", PctelBandCodesTable.Lookup(ie.RfDevBand3));
            formatData.AddField("Rf Dev (Band) 3", strRfDevBand3);
            string strRfDevBand4 = string.Empty;
            strRfDevBand4 = string.Format("{0}", PctelBandCodesTable.Lookup(ie.RfDevBand4));
            formatData.AddField("Rf Dev (Band) 4", strRfDevBand4);
            formatData.AddField("Electrical Serial Number (RF1)", string.Format("{0:X4}-{1:X4}", ie.RF1ESN2, ie.RF1ESN1));
            formatData.AddField("RF1 Board HW Ver", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.RF1BoardHwVer4, ie.RF1BoardHwVer3, ie.RF1BoardHwVer2, ie.RF1BoardHwVer1));
            formatData.AddField("Electrical Serial Number (RF2)", string.Format("{0:X4}-{1:X4}", ie.RF2ESN2, ie.RF2ESN1));
            formatData.AddField("RF2 Board HW Ver", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.RF2BoardHwVer4, ie.RF2BoardHwVer3, ie.RF2BoardHwVer2, ie.RF2BoardHwVer1));
            if (ie.OptionalNiosId.HasValue)
            {
                formatData.AddField("NIOS Id", ie.OptionalNiosId);
                formatData.AddField("NIOS Version", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.OptionalNiosVer4, ie.OptionalNiosVer3, ie.OptionalNiosVer2, ie.OptionalNiosVer1));
                formatData.AddField("FPGA Id", ie.OptionalFpgaId);
                formatData.AddField("FPGA Version", string.Format("{0:d2}.{1:d2}.{2:d2}.{3:d2}", ie.OptionalFpgaVer4, ie.OptionalFpgaVer3, ie.OptionalFpgaVer2, ie.OptionalFpgaVer1));
            }
            formatData.AddField("Inq_Opt", ie.Inq_Opt);
            formatData.AddField("Inq_OptLength", ie.Inq_OptLength);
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

        public static string GetValueText(this IeContent.IeInquiryExResponseMsgContents ie)
        {
			return string.Empty;
		}

        public static string GetName(this IeContent.IeInquiryExResponseMsgContents ie)
        {
			return "Inquiry Response";
		}
	}
}
