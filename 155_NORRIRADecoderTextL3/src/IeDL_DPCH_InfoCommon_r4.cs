namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// TextDecoderExtension Interface IeDL_DPCH_InfoCommon_r4
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_DPCH_InfoCommon_r4
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommon_r4 ie, FormatData formatData, TextDecoderContext context) {
            string temp_string1 = string.Empty ;
			if (ie._choice_2 == 0) {
				temp_string1 = "maintain" ;
			}
			else if (ie._choice_2 == 1) {
				temp_string1 = "initialise" ;
			}
			else {
				temp_string1 = "ERROR Unknown choice" ;
			}
			formatData.AddField("cfnHandling", temp_string1) ;
			if (ie.Optionalinitialise != null) {
				if (ie.Optionalinitialise.Optionaldummy != null) {
					formatData.BeginIE("dummy", IeCfntargetsfnframeoffset.GetValueText(ie.Optionalinitialise.Optionaldummy)) ;
					IeCfntargetsfnframeoffset.FormatIE(ie.Optionalinitialise.Optionaldummy, formatData, context) ;
					formatData.EndIE();
				}
			}
			string temp_string3 = string.Empty ;
			if (ie._choice_4 == 0) {
				temp_string3 = "fdd" ;
			}
			else if (ie._choice_4 == 1) {
				temp_string3 = "tdd" ;
			}
			else {
				temp_string3 = "ERROR Unknown choice" ;
			}
			formatData.AddField("modeSpecificInfo", temp_string3) ;
			if (ie.Optionalfdd != null) {
				if (ie.Optionalfdd.Optionaldl_DPCH_PowerControlInfo != null) {
					formatData.BeginIE("dl-DPCH-PowerControlInfo", IeDL_DPCH_PowerControlInfo.GetValueText(ie.Optionalfdd.Optionaldl_DPCH_PowerControlInfo)) ;
					IeDL_DPCH_PowerControlInfo.FormatIE(ie.Optionalfdd.Optionaldl_DPCH_PowerControlInfo, formatData, context) ;
					formatData.EndIE();
				}
				formatData.BeginIE("powerOffsetPilot-pdpdch", IePowerOffsetPilot_pdpdch.GetValueText(ie.Optionalfdd.powerOffsetPilot_pdpdch)) ;
				IePowerOffsetPilot_pdpdch.FormatIE(ie.Optionalfdd.powerOffsetPilot_pdpdch, formatData, context) ;
				formatData.EndIE();
				if (ie.Optionalfdd.Optionaldl_rate_matching_restriction != null) {
					formatData.BeginIE("dl-rate-matching-restriction", IeDl_rate_matching_restriction.GetValueText(ie.Optionalfdd.Optionaldl_rate_matching_restriction)) ;
					IeDl_rate_matching_restriction.FormatIE(ie.Optionalfdd.Optionaldl_rate_matching_restriction, formatData, context) ;
					formatData.EndIE();
				}
				formatData.BeginIE("spreadingFactorAndPilot", IeSF512_AndPilot.GetValueText(ie.Optionalfdd.spreadingFactorAndPilot)) ;
				IeSF512_AndPilot.FormatIE(ie.Optionalfdd.spreadingFactorAndPilot, formatData, context) ;
				formatData.EndIE();
				string temp_string11 = string.Empty ;
				temp_string11 = string.Format("{0}", PositionFixedOrFlexibleTable.Lookup(ie.Optionalfdd.positionFixedOrFlexible));
				formatData.AddField("positionFixedOrFlexible", temp_string11) ;
				string temp_string12 = string.Empty ;
				if (ie.Optionalfdd.tfci_Existence == 0) {
					temp_string12 = "False" ;
				}
				else {
					temp_string12 = "True" ;
				}
				formatData.AddField("tfci-Existence", temp_string12) ;
			}
			if (ie.Optionaltdd != null) {
				if (ie.Optionaltdd.Optionaldl_DPCH_PowerControlInfo != null) {
					formatData.BeginIE("dl-DPCH-PowerControlInfo", IeDL_DPCH_PowerControlInfo.GetValueText(ie.Optionaltdd.Optionaldl_DPCH_PowerControlInfo)) ;
					IeDL_DPCH_PowerControlInfo.FormatIE(ie.Optionaltdd.Optionaldl_DPCH_PowerControlInfo, formatData, context) ;
					formatData.EndIE();
				}
			}
			if (ie.Optionalmac_d_HFN_initial_value != null) {
				formatData.BeginIE("mac-d-HFN-initial-value", IeMAC_d_HFN_initial_value.GetValueText(ie.Optionalmac_d_HFN_initial_value)) ;
				IeMAC_d_HFN_initial_value.FormatIE(ie.Optionalmac_d_HFN_initial_value, formatData, context) ;
				formatData.EndIE();
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommon_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommon_r4 ie)
        {
            return "DL_DPCH_InfoCommon_r4";
        }

    }

}
