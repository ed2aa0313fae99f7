using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.BraneNia
{
	[MessageAttribute((IdentityRepository.MessageIdentity) (37139))]
    [DisplayName("PH Block Report DL")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class TvpPhBlockReportDL
	{
		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean ret = false;
			Messages.BraneNia.TvpPhBlockReportDL msgContent = message as Messages.BraneNia.TvpPhBlockReportDL;
			if (msgContent != null)
			{
				FormatMessage(msgContent, formatData, context);
				ret = true;
			}
			return ret;
		}
		public static void FormatMessage(this Messages.BraneNia.TvpPhBlockReportDL msg, FormatData formatData, TextDecoderContext context)
		{
			if (msg.TryDecodeMessage() == true)
			{
				if (msg.OptionalFrameNumber != null)
				{
					formatData.BeginIE("Frame Nr");
					IeBlockQualityFrameNr.FormatIE(msg.OptionalFrameNumber, formatData, context);
					formatData.EndIE();
				}
				if (msg.OptionalTchDownlinkBase != null)
				{
					formatData.BeginIE("TIMESLOT");
					IeTimeSlotMode.FormatIE(msg.OptionalTchDownlinkBase.TimeslotMode, formatData, context);
					formatData.EndIE();
					formatData.AddLineSeparator();
					if (msg.OptionalTchBep != null)
					{
						formatData.BeginTable(null, "Block", "BFI", "Number of Bit Errors", "Block Type", "AMR CMI", "AMR CMC", "AMR CI", "BEP CV", "BEP Mean");
					}
					else
					{
						formatData.BeginTable(null, "Block", "BFI", "Number of Bit Errors", "Block Type", "AMR CMI", "AMR CMC", "AMR CI");
					}
					if (msg.OptionalTchDownlinkBase.block != null  && msg.OptionalTchDownlinkBase.block.Count > 0)
					{
						for(Int32 i = 0; i < msg.OptionalTchDownlinkBase.block.Count; i++)
						{
							Object blockTypeString = "N/A";
							Object amrCmiOrAmrWbCmi = "N/A";
							Object amrCmcOrAmrWbCmc = "N/A";
							Object amrCi = "N/A";
							Object bepCv = "N/A";
							Object bepMean = "N/A";
							if (msg.OptionalTchBep != null && i < msg.OptionalTchBep.BepArray.Count)
							{
								if (msg.OptionalTchBep.BepArray[i].BEP_CV != 0 || msg.OptionalTchBep.BepArray[i].BEP_MEAN != 0)
								{
									bepCv = msg.OptionalTchBep.BepArray[i].BEP_CV;
									bepMean = msg.OptionalTchBep.BepArray[i].BEP_MEAN;
								}
							}
							if (msg.OptionalAmrFullRateBlockType != null && i< msg.OptionalAmrFullRateBlockType.blockTypeArray.Count)
							{
								blockTypeString = Tables.TvpAmrBlockTypeFullRateDownlinkTable.Lookup(msg.OptionalAmrFullRateBlockType.blockTypeArray[i]);
							}
							else if (msg.OptionalAmrHalfRateBlockType != null && i< msg.OptionalAmrHalfRateBlockType.blockTypeArray.Count)
							{
								blockTypeString = Tables.TvpAmrBlockTypeHalfRateDownlinkTable.Lookup(msg.OptionalAmrHalfRateBlockType.blockTypeArray[i]);
							}
							else if (msg.OptionalTchNonAmrSpeechFrameTypes != null && i<msg.OptionalTchNonAmrSpeechFrameTypes.FrameTypeArray.Count)
							{
								blockTypeString = Tables.TchDlNonAmrSpeechFrameTypeOptionTable.Lookup(msg.OptionalTchNonAmrSpeechFrameTypes.FrameTypeArray[i]);
							}
							if (msg.OptionalAmrCmi != null && i<msg.OptionalAmrCmi.codecModeArray.Count)
							{
								amrCmiOrAmrWbCmi = Tables.TvpAmrCodecModeTable.Lookup(msg.OptionalAmrCmi.codecModeArray[i]);
							}
							else if (msg.OptionalAmrWbCmi != null && i<msg.OptionalAmrWbCmi.CodecMode.Count)
							{
								amrCmiOrAmrWbCmi = Tables.TvpAmrWbCodecModeTypeTable.Lookup(msg.OptionalAmrWbCmi.CodecMode[i]);
							}
							if (msg.OptionalAmrCmc != null && i<msg.OptionalAmrCmc.codecModeArray.Count)
							{
								amrCmcOrAmrWbCmc = Tables.TvpAmrCodecModeTable.Lookup(msg.OptionalAmrCmc.codecModeArray[i]);
							}
							else if (msg.OptionalAmrWbCmc != null && i<msg.OptionalAmrWbCmc.CodecMode.Count)
							{
								amrCmcOrAmrWbCmc = Tables.TvpAmrWbCodecModeTypeTable.Lookup(msg.OptionalAmrWbCmc.CodecMode[i]);
							}
							if (msg.OptionalAmrCi != null && i<msg.OptionalAmrCi.amrCI.Count && msg.OptionalAmrCi.amrCI[i] != 0xFF)
							{
								if (msg.OptionalAmrCi.amrCI[i] <= 0xFC)
								{
									amrCi = (Int32)(msg.OptionalAmrCi.amrCI[i]/8.0 + 0.5);
								}
								else
								{
									amrCi = "Invalid AMR CRS.";
								}
							}
							if (msg.OptionalTchDownlinkBase.block[i].BFI == 1 && msg.OptionalTchDownlinkBase.block[i].nrOfBitErrors == 127)
							{
								if (msg.OptionalTchBep != null)
								{
									formatData.AddTableRow("N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A");
								}
								else
								{
									formatData.AddTableRow("N/A", "N/A", "N/A", "N/A", "N/A", "N/A");
								}
								continue;
							}
							if (msg.OptionalTchBep != null)
							{
								formatData.AddTableRow(msg.OptionalTchDownlinkBase.block[i].BFI, msg.OptionalTchDownlinkBase.block[i].nrOfBitErrors, blockTypeString, amrCmiOrAmrWbCmi, amrCmcOrAmrWbCmc, amrCi, bepCv, bepMean);
							}
							else
							{
								formatData.AddTableRow(msg.OptionalTchDownlinkBase.block[i].BFI, msg.OptionalTchDownlinkBase.block[i].nrOfBitErrors, blockTypeString, amrCmiOrAmrWbCmi, amrCmcOrAmrWbCmc, amrCi, String.Empty, String.Empty);
							}
						}
					}
					formatData.EndTable();
					formatData.BeginIE("SACCH");
					if (msg.OptionalTchDownlinkBase.BFI == 1 && msg.OptionalTchDownlinkBase.nrOfBitErrorsSacch == 127)
					{
						formatData.BeginIE("BFI", "N/A");
					}
					else
					{
						formatData.BeginIE("BFI", msg.OptionalTchDownlinkBase.BFI);
					}
					formatData.EndIE();
					if (msg.OptionalTchDownlinkBase.BFI == 1 && msg.OptionalTchDownlinkBase.nrOfBitErrorsSacch == 127)
					{
						formatData.BeginIE("Number of Bit Errors", "N/A");
					}
					else
					{
						formatData.BeginIE("Number of Bit Errors", msg.OptionalTchDownlinkBase.nrOfBitErrorsSacch);
					}
					formatData.EndIE();
					formatData.EndIE();
				}
				if (msg.OptionalPdchBase != null)
				{
					formatData.BeginIE("TIMESLOT");
					IeTimeSlotModeWithoutModulation.FormatIE(msg.OptionalPdchBase.TimeslotMode, formatData, context);
					formatData.EndIE();
					formatData.AddLineSeparator();
					formatData.BeginTable(null, "Blocks", "BFI", "Number of Bit Errors", "Block Type", "CS", "BEP CV", "BEP Mean", "RF-ind", "LA-ind", "BV-ind");
					Int32 blockCount = 0;
					if (msg.OptionalPdchBase.Optionalblock != null && msg.OptionalPdchBase.Optionalblock.Count > 0)
					{
						blockCount = msg.OptionalPdchBase.Optionalblock.Count;
					}
					else if (msg.OptionalPdchCodingScheme != null)
					{
						blockCount = msg.OptionalPdchCodingScheme.CSBlockArray.Count;
					}
					for (Int32 i = 0; i < blockCount; i++)
					{
						Object bFI = "N/A";
						Object nrOfbitErrors = "N/A";
						Object blockTypeStr = "N/A";
						Object csBlockStr = "N/A";
						Object bepCvStr = "N/A";
						Object bepMeanStr = "N/A";
						Object rfIndStr = "N/A";
						Object laIndStr = "N/A";
						Object bvIndStr = "N/A";

						if (msg.OptionalPdchBase.Optionalblock != null && msg.OptionalPdchBase.Optionalblock.Count > 0 && (msg.OptionalPdchBase.Optionalblock[i].BFI != 1 || msg.OptionalPdchBase.Optionalblock[i].nrOfBitErrors != 127))
						{
							bFI = msg.OptionalPdchBase.Optionalblock[i].BFI;
							nrOfbitErrors = msg.OptionalPdchBase.Optionalblock[i].nrOfBitErrors;
						}

						if (msg.OptionalPdchBlTypeOption != null && i< msg.OptionalPdchBlTypeOption.BlockTypeOptionArray.Count)
						{
								blockTypeStr = Tables.TvpPdchBlockTypeDTypeTable.Lookup(msg.OptionalPdchBlTypeOption.BlockTypeOptionArray[i]);
						}
						if (msg.OptionalPdchCodingScheme != null && i< msg.OptionalPdchCodingScheme.CSBlockArray.Count)
						{
								csBlockStr = Tables.TvpAmrCSBlockTypeTable.Lookup(msg.OptionalPdchCodingScheme.CSBlockArray[i]);
						}
						if (msg.OptionalPdchBep != null && i < msg.OptionalPdchBep.BepArray.Count)
						{
							if (msg.OptionalPdchBep.BepArray[i].BEP_CV != 0 || msg.OptionalPdchBep.BepArray[i].BEP_MEAN != 0)
							{
								bepCvStr = msg.OptionalPdchBep.BepArray[i].BEP_CV;
								bepMeanStr = msg.OptionalPdchBep.BepArray[i].BEP_MEAN;
							}
						}
						if (msg.OptionalPdchDlBlockInfo != null && i< msg.OptionalPdchDlBlockInfo.InfoArray.Count)
						{
							rfIndStr = Tables.TvpBlockQualityPdchNotSentSentTypeTable.Lookup(msg.OptionalPdchDlBlockInfo.InfoArray[i].RF_IND);
							laIndStr = Tables.TvpBlockQualityPdchNotSentSentTypeTable.Lookup(msg.OptionalPdchDlBlockInfo.InfoArray[i].LA_IND);
							bvIndStr = Tables.TvpBlockQualityPdchBvIndTypeTable.Lookup(msg.OptionalPdchDlBlockInfo.InfoArray[i].BV_IND);
						}
						formatData.AddTableRow(bFI, nrOfbitErrors, blockTypeStr, csBlockStr, bepCvStr, bepMeanStr, rfIndStr, laIndStr, bvIndStr);
					}
					formatData.EndTable();
					if (msg.OptionalPdchBase.OptionalPTCCH_BLOCK_INCLUDED != null)
					{
						formatData.BeginIE("PTCCH Global");
						formatData.AddField("BFI", msg.OptionalPdchBase.OptionalPTCCH_BLOCK_INCLUDED.BFI);
						formatData.AddField("Number of Bit Errors", msg.OptionalPdchBase.OptionalPTCCH_BLOCK_INCLUDED.nrOfBitErrorsPtcch);
						formatData.EndIE();
					}
				}
			}
		}
	}
}
