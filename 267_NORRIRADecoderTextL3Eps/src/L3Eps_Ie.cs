using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.L3Eps
{ 
    /// <summary>
    /// Decoder extension for custom data type IePowerRampingParameters
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePowerRampingParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePowerRampingParameters ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

            string powerRampingStepText = string.Empty;

            switch (ie.powerRampingStep)
            {
                case 0:
                    powerRampingStepText = "";
                    break;
                case 1:
    
                    powerRampingStepText = "";
                    break;
                case 2:
    
                    powerRampingStepText = "";
                    break;
                case 3:
    
                    powerRampingStepText = "";
                    break;
                default:
                    powerRampingStepText = "";
                    break;
            }
            formatData.AddField("", powerRampingStepText);

            string preambleInitialReceivedTargetPowerText = string.Empty;

            switch (ie.preambleInitialReceivedTargetPower)
            {
                case 0:
    
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 1:
    
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 2:
    
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 3:
    
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 4:
    
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 5:
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 6:
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 7:
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 8:
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 9:
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 10:
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 11:
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 12:
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 13:
    
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 14:
    
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                case 15:
                    
                    preambleInitialReceivedTargetPowerText = "";
                    break;
                default:
                    preambleInitialReceivedTargetPowerText = "";
                    break;
            }
            formatData.AddField("", preambleInitialReceivedTargetPowerText);
}

    	/// <summary>
	    /// Gets a short textual representation of this instance.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents this instance.
	    /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePowerRampingParameters ie)
        {
            return string.Empty;
        }

    	/// <summary>
	    /// Gets the name of this IE.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents class name.
	    /// </returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePowerRampingParameters ie)
        {
            return "";
        }
     }

    /// <summary>
    /// Decoder extension for custom data type IeCQI_ReportConfig_v1130
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_ReportConfig_v1130
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_v1130 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("", IeCQI_ReportPeriodic_v1130.GetValueText(ie.cqi_ReportPeriodic_v1130));
            NORRIRA.Decoder.Text.L3Eps.IeCQI_ReportPeriodic_v1130.FormatIE(ie.cqi_ReportPeriodic_v1130, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("", IeCQI_ReportBoth_r11.GetValueText(ie.cqi_ReportBoth_r11));
            NORRIRA.Decoder.Text.L3Eps.IeCQI_ReportBoth_r11.FormatIE(ie.cqi_ReportBoth_r11, formatData, context);
            formatData.EndIE();
}

    	/// <summary>
	    /// Gets a short textual representation of this instance.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents this instance.
	    /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_v1130 ie)
        {
            return string.Empty;
        }

    	/// <summary>
	    /// Gets the name of this IE.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents class name.
	    /// </returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_v1130 ie)
        {
            return "";
        }
     }

    /// <summary>
    /// Decoder extension for custom data type IeCQI_ReportConfigSCell_r10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_ReportConfigSCell_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfigSCell_r10 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Optional part
            if (ie.Optionalcqi_ReportModeAperiodic_r10 != null)
            {
				string cqi_ReportModeAperiodic_r10Text = string.Empty;
				cqi_ReportModeAperiodic_r10Text = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.CQI_ReportModeAperiodicTable.Lookup(ie.Optionalcqi_ReportModeAperiodic_r10.Value));
				formatData.AddField("", cqi_ReportModeAperiodic_r10Text);
            }
            formatData.AddField("", ie.nomPDSCH_RS_EPRE_Offset_r10);

            // Optional part
            if (ie.Optionalcqi_ReportPeriodicSCell_r10 != null)
            {
                formatData.BeginIE("", IeCQI_ReportPeriodic_r10.GetValueText(ie.Optionalcqi_ReportPeriodicSCell_r10));
                NORRIRA.Decoder.Text.L3Eps.IeCQI_ReportPeriodic_r10.FormatIE(ie.Optionalcqi_ReportPeriodicSCell_r10, formatData, context);
                formatData.EndIE();
            }

            // Optional part
            if (ie.Optionalpmi_RI_Report_r10 != null)
            {
                formatData.BeginIE("", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalpmi_RI_Report_r10));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalpmi_RI_Report_r10, formatData, context);
                formatData.EndIE();
            }
        }

    	/// <summary>
	    /// Gets a short textual representation of this instance.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents this instance.
	    /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfigSCell_r10 ie)
        {
            return string.Empty;
        }

    	/// <summary>
	    /// Gets the name of this IE.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents class name.
	    /// </returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfigSCell_r10 ie)
        {
            return "";
        }
     }

    /// <summary>
    /// Decoder extension for custom data type IeCSI_RS_Config_r10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSI_RS_Config_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_Config_r10 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Optional part
            if (ie.Optionalcsi_RS_r10 != null)  // if csi_RS_r10 present
            {
                string csiRsChoiceText = string.Empty;
				if (ie.Optionalcsi_RS_r10._choice_2 == 0)
				{
					csiRsChoiceText = "";
				}
				else if(ie.Optionalcsi_RS_r10._choice_2 == 1)
				{
					csiRsChoiceText = "";
				}
				else
				{
					csiRsChoiceText = "";
				}

                formatData.AddField("", csiRsChoiceText);

                bool set = ie.Optionalcsi_RS_r10.Optionalsetup != null;

                if (set)
                {
                    string antennaPortsCountText = String.Empty;
                    if (ie.Optionalcsi_RS_r10.Optionalsetup.antennaPortsCount_r10 == 0)
                    {
                       antennaPortsCountText = "";
                    }
                    else if (ie.Optionalcsi_RS_r10.Optionalsetup.antennaPortsCount_r10 == 1)
                    {
                      antennaPortsCountText = "";
                    
                    }
                    else if(ie.Optionalcsi_RS_r10.Optionalsetup.antennaPortsCount_r10 == 2)
                    {
                        antennaPortsCountText = "";
                    }
                    else if (ie.Optionalcsi_RS_r10.Optionalsetup.antennaPortsCount_r10 == 3)
                    {
                        antennaPortsCountText = "";
                    }
                    else
                    {
                        antennaPortsCountText = "";
                    }
                    formatData.AddField("", antennaPortsCountText);
                    formatData.AddField("", ie.Optionalcsi_RS_r10.Optionalsetup.resourceConfig_r10);
                    formatData.AddField("", ie.Optionalcsi_RS_r10.Optionalsetup.subframeConfig_r10);
                    formatData.AddField("", ie.Optionalcsi_RS_r10.Optionalsetup.p_C_r10);

                }
            }

            
            // Optional part
            if (ie.OptionalzeroTxPowerCSI_RS_r10 != null) // if zeroTxPowerCSI_RS_r10 present
            {
                string zeroTxPowerChoiceText = string.Empty;
				if (ie.OptionalzeroTxPowerCSI_RS_r10._choice_4 == 0)
				{
					zeroTxPowerChoiceText = "";
				}
				else if(ie.OptionalzeroTxPowerCSI_RS_r10._choice_4 == 1)
				{
					zeroTxPowerChoiceText = "";
				}
				else
				{
					zeroTxPowerChoiceText = "";
				}

                formatData.AddField("", zeroTxPowerChoiceText);

                bool set = ie.OptionalzeroTxPowerCSI_RS_r10.Optionalsetup_1 != null;

                if (set)
                {

                    StringBuilder builder = new StringBuilder();
                    bool exists = ie.OptionalzeroTxPowerCSI_RS_r10.Optionalsetup_1._BitStringArray_zeroTxPowerResourceConfigList_r10 != null;

                    if (exists)
                    {
                        foreach (var item in ie.OptionalzeroTxPowerCSI_RS_r10.Optionalsetup_1._BitStringArray_zeroTxPowerResourceConfigList_r10)
                        {
                            builder.Append(string.Format("{0}",  item));

                        }
                    }

                    string bitstring = builder.ToString();
                    string itemText = string.Empty;
                    if (exists)
                    {
                        formatData.BeginArray("", bitstring);
                        foreach (var item in ie.OptionalzeroTxPowerCSI_RS_r10.Optionalsetup_1._BitStringArray_zeroTxPowerResourceConfigList_r10)
                        {
                            itemText = string.Format("{0}", item);
                            formatData.BeginArrayItem(itemText);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.AddField("", ie.OptionalzeroTxPowerCSI_RS_r10.Optionalsetup_1.zeroTxPowerSubframeConfig_r10);

                }
            }
        }

    	/// <summary>
	    /// Gets a short textual representation of this instance.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents this instance.
	    /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_Config_r10 ie)
        {
            return string.Empty;
        }

    	/// <summary>
	    /// Gets the name of this IE.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents class name.
	    /// </returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_Config_r10 ie)
        {
            return "";
        }
     }

    /// <summary>
    /// Decoder extension for custom data type IeMeasResultsCDMA2000
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResultsCDMA2000
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultsCDMA2000 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string preRegistrationStatusHRPDText = string.Empty;
            switch (ie.preRegistrationStatusHRPD)
            {
                
                case 0:
                    preRegistrationStatusHRPDText = "";
                    break;
                default:
                    preRegistrationStatusHRPDText = "";
                    break;
            }
            formatData.AddField("", preRegistrationStatusHRPDText);
            formatData.BeginIE("", IeMeasResultListCDMA2000.GetValueText(ie.measResultListCDMA2000));
            NORRIRA.Decoder.Text.L3Eps.IeMeasResultListCDMA2000.FormatIE(ie.measResultListCDMA2000, formatData, context);
            formatData.EndIE();
        }

    	/// <summary>
	    /// Gets a short textual representation of this instance.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents this instance.
	    /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultsCDMA2000 ie)
        {
            return string.Empty;
        }

    	/// <summary>
	    /// Gets the name of this IE.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents class name.
	    /// </returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultsCDMA2000 ie)
        {
            return "";
        }
     }

    /// <summary>
    /// Decoder extension for custom data type IeMeasResultListUTRA
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResultListUTRA
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListUTRA ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeMeasResultUTRA item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    NORRIRA.Decoder.Text.L3Eps.IeMeasResultUTRA.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
}

    	/// <summary>
	    /// Gets a short textual representation of this instance.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents this instance.
	    /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListUTRA ie)
        {
            return string.Empty;
        }

    	/// <summary>
	    /// Gets the name of this IE.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents class name.
	    /// </returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListUTRA ie)
        {
            return "";
        }
     }

    /// <summary>
    /// Decoder extension for custom data type IeCSI_RS_ConfigZPToAddModList_r11
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSI_RS_ConfigZPToAddModList_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZPToAddModList_r11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZP_r11 item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    NORRIRA.Decoder.Text.L3Eps.IeCSI_RS_ConfigZP_r11.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

    	/// <summary>
	    /// Gets a short textual representation of this instance.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents this instance.
	    /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZPToAddModList_r11 ie)
        {
            return string.Empty;
        }

    	/// <summary>
	    /// Gets the name of this IE.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents class name.
	    /// </returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZPToAddModList_r11 ie)
        {
            return "";
        }
     }

    /// <summary>
    /// Decoder extension for custom data type IeARFCN_ValueEUTRA
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeARFCN_ValueEUTRA
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueEUTRA ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

    	/// <summary>
	    /// Gets a short textual representation of this instance.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents this instance.
	    /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueEUTRA ie)
        {
            string valueText = string.Empty;
            valueText = string.Format("{0}", ie.ARFCN_ValueEUTRA);

            return valueText;
        }

    	/// <summary>
	    /// Gets the name of this IE.
	    /// </summary>
	    /// <returns>
	    /// A <see cref="System.String"/> that represents class name.
	    /// </returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueEUTRA ie)
        {
            return "";
        }
     }
}
