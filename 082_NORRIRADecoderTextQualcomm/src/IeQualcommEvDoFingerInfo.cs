namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;

    /// <summary>
    /// Text Formatting for IieQualcommEvDoFingerInfo IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommEvDoFingerInfo
    {
        /// <summary>
        /// Formats IE into a FormatData object
        /// </summary>
        /// <param name="ie">the message IE</param>
        /// <param name="formatData">the FormatData object</param>
        /// <param name="context">TextDecoder Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoFingerInfo ie, FormatData formatData, TextDecoderContext context)
        {
			
            /* Sub Fields */
            string PilotPNDisplay = string.Empty;
			if(ie.PilotPN == 65535)
			{
				PilotPNDisplay = "Unknown";
			}
			else
			{
			   PilotPNDisplay = string.Format("{0:D4}", ie.PilotPN);
			}
			formatData.AddField("PilotPN", PilotPNDisplay);
            if(ie.OptionalVALID != null)
			{
				formatData.AddField("RTC_Offset_x8", string.Format("{0:F3}", ie.OptionalVALID.RTC_Offset_x8 / 8.0));
				formatData.BeginIE("C2I", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_lin_x512.GetValueText(ie.OptionalVALID.C2I));
				NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_lin_x512.FormatIE(ie.OptionalVALID.C2I, formatData, context);
				formatData.EndIE();
				formatData.AddField("FingerIndex", ie.OptionalVALID.FingerIndex);
				formatData.AddField("Diversity", string.Format("{0} ({1})", ie.OptionalVALID.Diversity, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommDiversityTable.Lookup(ie.OptionalVALID.Diversity)));
				formatData.AddField("Antenna", string.Format("{0} ({1})", ie.OptionalVALID.Antenna, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommAntennaTable.Lookup(ie.OptionalVALID.Antenna)));
				formatData.AddField("LockFlag", string.Format("{0} ({1})", ie.OptionalVALID.LockFlag, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommFingerLockTable.Lookup(ie.OptionalVALID.LockFlag)));
				formatData.AddField("AspIndex", ie.OptionalVALID.AspIndex);
				formatData.AddField("RpcCellIndex", ie.OptionalVALID.RpcCellIndex);
				if(ie.OptionalVALID.OptionalDIVERSITY != null)
				{
					formatData.BeginIE("C2I_Antenna0", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_lin_x512.GetValueText(ie.OptionalVALID.OptionalDIVERSITY.C2I_Antenna0));
					NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_lin_x512.FormatIE(ie.OptionalVALID.OptionalDIVERSITY.C2I_Antenna0, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("C2I_Antenna1", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_lin_x512.GetValueText(ie.OptionalVALID.OptionalDIVERSITY.C2I_Antenna1));
					NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_lin_x512.FormatIE(ie.OptionalVALID.OptionalDIVERSITY.C2I_Antenna1, formatData, context);
					formatData.EndIE();
				}
			}
			

        }

        /// <summary>
        /// Method to get the value text of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoFingerInfo ie)
        {
            
			return string.Empty;
        }

        /// <summary>
        /// Method to get the name of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoFingerInfo ie)
        {
            
            return "IeQualcommEvDoFingerInfo";
        }


    }
}
