using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1HsdpaConfigurationVersion1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaConfigurationVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("Act_frame", ie.Act_frame);
			formatData.AddField("NumHarqProcess", ie.NumHarqProcess);
			string DrmbStorageDirString = string.Empty;
			if(ie.DrmbStorageDir == 0x00)
			{
				DrmbStorageDirString = String.Format("Configure reply channel(down stream)  only use dRMB={0} bytes", ie.DrmbStorageDir);
			}
			else if(ie.DrmbStorageDir == 0x01)
			{
				DrmbStorageDirString = String.Format("Configure both request and reply channels, each take dRMB/2 = {0} bytes", ie.DrmbStorageDir);
			}
			formatData.AddField("DrmbStorageDir",DrmbStorageDirString);
			formatData.AddField("DbIdx",ie.DbIdx);
			formatData.AddField("TfriTableTypeValue", ie.TfriTableType);
			string TfriTableString = string.Empty;
			if(ie.TfriTableType == 0x00)
			{
				TfriTableString = String.Format("UE Category {0}", ie.UeCategory);
			}
			else if(ie.TfriTableType == 0x01)
			{
				TfriTableString = String.Format("UE Category {0} (DC)", ie.UeCategory);
			}
			formatData.AddField("TfriTableType",TfriTableString);
		if(ie.Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_Drmb != null)
		{
			formatData.BeginArray();
			foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaConfigurationVersion1.Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement Tdscdma_L1HsdpaCfg_V1_DataChCfgTag in ie.Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_Drmb)
				{
				formatData.BeginArrayItem(string.Empty);
				formatData.AddField("HarqDrmbStartAddr", Tdscdma_L1HsdpaCfg_V1_DataChCfgTag.HarqDrmbStartAddr);
				formatData.AddField("HarqDrmbSize", Tdscdma_L1HsdpaCfg_V1_DataChCfgTag.HarqDrmbSize);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
			
		}
			formatData.AddField("IrFlush", ie.IrFlush);
			formatData.AddField("NumCtrlChannel", ie.NumCtrlChannel);
			formatData.AddField("Hrnti", ie.Hrnti);
			if(ie.Info != null)
			{
			formatData.BeginArray("Information", string.Empty);
			 foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaConfigurationVersion1.InfoElement Info in ie.Info)
			{
				formatData.BeginArrayItem(string.Empty);
				formatData.AddField("ScchTimeSlot",Info.ScchTimeSlot);
				formatData.AddField("ScchCode1",Info.ScchCode1);
				string scch_Code2_text = string.Empty;
				if(Info.ScchCode2 > Info.ScchCode1)
				{
				 scch_Code2_text = string.Format("{0}",Info.ScchCode2);
				}
				else
				{
				 scch_Code2_text = string.Format("None",Info.ScchCode2);
				}
				formatData.AddField("ScchCode2",scch_Code2_text);
				formatData.AddField("SichTimeSlot", Info.SichTimeSlot);
				string midamble_shift_text = string.Empty;
				if((((Info.MidambleShift * ie.ConfigK)/128) < ie.ConfigK) && (((((((Info.MidambleShift * ie.ConfigK)/128)*128/ie.ConfigK) == Info.MidambleShift) && (Info.MidambleShift != 0))
							|| (Info.MidambleShift == 0))))
				{
				 midamble_shift_text = string.Format("{0}",Info.MidambleShift);
				}
				else
				{
				 midamble_shift_text = string.Format("Invalid value {0}",Info.MidambleShift);
				}
				
				formatData.AddField("MidambleShift", midamble_shift_text);
				formatData.AddField("SichCode1",Info.SichCode1);
				formatData.EndArrayItem();
			}
			
			formatData.EndArray();
		}
			formatData.AddField("AckNakPwrOffset",ie.AckNakPwrOffset);
			formatData.AddField("PrxHSSich",ie.PrxHSSich);
			formatData.AddField("MaxPwrCtrlGap",ie.MaxPwrCtrlGap);
			formatData.AddField("CompEnable",ie.CompEnable);
			formatData.AddField("TpcStep",ie.TpcStep);
			formatData.AddField("AlocMode",ie.AlocMode);
			formatData.AddField("ConfigK",ie.ConfigK);
			formatData.AddField("Shift", ie.Shift);
	}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaConfigurationVersion1 ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaConfigurationVersion1 ie)
        {
            return "Qualcomm Tdscdma L1 Hsdpa Configuration V1";
        }
    }
}
