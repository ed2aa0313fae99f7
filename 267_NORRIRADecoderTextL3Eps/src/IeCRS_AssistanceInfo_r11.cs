namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCRS_AssistanceInfo_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCRS_AssistanceInfo_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("physCellId_r11", IePhysCellId.GetValueText(ie.physCellId_r11));
            ie.physCellId_r11.FormatIE(formatData, context); // Sequence
            formatData.EndIE();

            string text = string.Empty;
            if (ie.antennaPortsCount_r11 == 0)
            {
                text = "an1";
            }
            else if (ie.antennaPortsCount_r11 == 1)
            {
                text = "an2";
            }
            else if (ie.antennaPortsCount_r11 == 2)
            {
                text = "an4";
            }
            else if (ie.antennaPortsCount_r11 == 3)
            {
                text = "spare1";
            }
            else
            {
                text = "undefined";
            }

            formatData.AddField("antennaPortsCount_r11", text);
            
			formatData.BeginIE("mbsfn_SubframeConfigList_r11", IeMBSFN_SubframeConfigList.GetValueText(ie.mbsfn_SubframeConfigList_r11));
            ie.mbsfn_SubframeConfigList_r11.FormatIE(formatData, context); // SequenceOf
            formatData.EndIE();

            if (ie.OptionalExtension != null)
            {
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}

    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCRS_AssistanceInfo_r11 ie)
    	{
    		return string.Empty;
    	}

    	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCRS_AssistanceInfo_r11 ie)
    	{
    		return "CRS-AssistanceInfo-r11";
    	}	
	}
}
