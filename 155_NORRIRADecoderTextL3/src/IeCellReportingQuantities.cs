namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Returns IE values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellReportingQuantities
    {
        /// <summary>
        /// Adds the IE fields to the format data
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellReportingQuantities ie, FormatData formatData, TextDecoderContext context)
        {
            string strIEdummy;
            strIEdummy = string.Empty;
            strIEdummy = string.Format("{0}", Tables.SFN_SFN_OTD_TypeTable.Lookup(ie.dummy));
            formatData.AddField("dummy", strIEdummy);
            string buffIEcellIdentity_reportingIndicator;
            buffIEcellIdentity_reportingIndicator = string.Empty;
            if (ie.cellIdentity_reportingIndicator == 0)
            {
                buffIEcellIdentity_reportingIndicator = "False";
            }
            else
            {
                buffIEcellIdentity_reportingIndicator = "True";
            }
            formatData.AddField("cellIdentity-reportingIndicator", buffIEcellIdentity_reportingIndicator);

            string buffIEcellSynchronisationInfoReportingIndicator;
            buffIEcellSynchronisationInfoReportingIndicator = string.Empty;
            if (ie.cellSynchronisationInfoReportingIndicator == 0)
            {
                buffIEcellSynchronisationInfoReportingIndicator = "False";
            }
            else
            {
                buffIEcellSynchronisationInfoReportingIndicator = "True";
            }
            formatData.AddField("cellSynchronisationInfoReportingIndicator", buffIEcellSynchronisationInfoReportingIndicator);

            string buffIEmodeSpecificInfo;
            buffIEmodeSpecificInfo = string.Empty;
            if (ie._choice_2 == 0)
            {
                buffIEmodeSpecificInfo = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                buffIEmodeSpecificInfo = "tdd";
            }
            else
            {
                buffIEmodeSpecificInfo = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", buffIEmodeSpecificInfo);
            
            if (ie.Optionalfdd != null)
            {
                string buffIEfddcpich_Ec_N0_reportingIndicator;
                buffIEfddcpich_Ec_N0_reportingIndicator = string.Empty;
                if (ie.Optionalfdd.cpich_Ec_N0_reportingIndicator == 0)
                {
                    buffIEfddcpich_Ec_N0_reportingIndicator = "False";
                }
                else
                {
                    buffIEfddcpich_Ec_N0_reportingIndicator = "True";
                }
                formatData.AddField("cpich-Ec-N0-reportingIndicator", buffIEfddcpich_Ec_N0_reportingIndicator);

                string buffIEfddcpich_RSCP_reportingIndicator;
                buffIEfddcpich_RSCP_reportingIndicator = string.Empty;
                if (ie.Optionalfdd.cpich_RSCP_reportingIndicator == 0)
                {
                    buffIEfddcpich_RSCP_reportingIndicator = "False";
                }
                else
                {
                    buffIEfddcpich_RSCP_reportingIndicator = "True";
                }
                formatData.AddField("cpich-RSCP-reportingIndicator", buffIEfddcpich_RSCP_reportingIndicator);

                string buffIEfddpathloss_reportingIndicator;
                buffIEfddpathloss_reportingIndicator = string.Empty;
                if (ie.Optionalfdd.pathloss_reportingIndicator == 0)
                {
                    buffIEfddpathloss_reportingIndicator = "False";
                }
                else
                {
                    buffIEfddpathloss_reportingIndicator = "True";
                }
                formatData.AddField("pathloss-reportingIndicator", buffIEfddpathloss_reportingIndicator);
            }

            if (ie.Optionaltdd != null)
            {
                string buffIEtddtimeslotISCP_reportingIndicator;
                buffIEtddtimeslotISCP_reportingIndicator = string.Empty;
                if (ie.Optionaltdd.timeslotISCP_reportingIndicator == 0)
                {
                    buffIEtddtimeslotISCP_reportingIndicator = "False";
                }
                else
                {
                    buffIEtddtimeslotISCP_reportingIndicator = "True";
                }
                formatData.AddField("timeslotISCP-reportingIndicator", buffIEtddtimeslotISCP_reportingIndicator);

                string buffIEtddproposedTGSN_ReportingRequired;
                buffIEtddproposedTGSN_ReportingRequired = string.Empty;
                if (ie.Optionaltdd.proposedTGSN_ReportingRequired == 0)
                {
                    buffIEtddproposedTGSN_ReportingRequired = "False";
                }
                else
                {
                    buffIEtddproposedTGSN_ReportingRequired = "True";
                }
                formatData.AddField("proposedTGSN-ReportingRequired", buffIEtddproposedTGSN_ReportingRequired);

                string buffIEtddprimaryCCPCH_RSCP_reportingIndicator;
                buffIEtddprimaryCCPCH_RSCP_reportingIndicator = string.Empty;
                if (ie.Optionaltdd.primaryCCPCH_RSCP_reportingIndicator == 0)
                {
                    buffIEtddprimaryCCPCH_RSCP_reportingIndicator = "False";
                }
                else
                {
                    buffIEtddprimaryCCPCH_RSCP_reportingIndicator = "True";
                }
                formatData.AddField("primaryCCPCH-RSCP-reportingIndicator", buffIEtddprimaryCCPCH_RSCP_reportingIndicator);

                string buffIEtddpathloss_reportingIndicator;
                buffIEtddpathloss_reportingIndicator = string.Empty;
                if (ie.Optionaltdd.pathloss_reportingIndicator == 0)
                {
                    buffIEtddpathloss_reportingIndicator = "False";
                }
                else
                {
                    buffIEtddpathloss_reportingIndicator = "True";
                }
                formatData.AddField("pathloss-reportingIndicator", buffIEtddpathloss_reportingIndicator);
            }
        }

        /// <summary>
        /// Return the IE value
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellReportingQuantities ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the IE name
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellReportingQuantities ie)
        {
            return "CellReportingQuantities";
        }
    }
}
