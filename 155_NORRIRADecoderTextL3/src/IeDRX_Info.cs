namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDRX_Info
    {
        /// <summary>
        /// Formats all the Text for IEs included in this one.
        /// </summary>
        /// <param name="ie">the IE that we should be outputting Text for.</param>
        /// <param name="formatData">the format data interface into which text will be output and which will manage hiding and showing buttons.</param>
        /// <param name="context">the context for this operation, containing the message and other helpful information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDRX_Info ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            #region Sequence DRX-Info
            //IE UE_DRX_Cycle
            {
                tempString = string.Empty;

                tempString = string.Format("{0}", UE_DRX_CycleTable.Lookup(ie.ue_drx_Cycle));
                formatData.AddField("ue-drx-Cycle", tempString);
            }
            //End of IE UE_DRX_Cycle
            //IE UE_DRX_Cycle_InactivityThreshold
            {
                tempString = string.Empty;

                tempString = string.Format("{0}", UE_DRX_Cycle_InactivityThresholdTable.Lookup(ie.ue_drx_Cycle_InactivityThreshold));
                formatData.AddField("ue-drx-Cycle-InactivityThreshold", tempString);
            }
            //End of IE UE_DRX_Cycle_InactivityThreshold
            //IE UE_GrantMonitoring_InactivityThreshold
            {
                tempString = string.Empty;

                tempString = string.Format("{0}", UE_GrantMonitoring_InactivityThresholdTable.Lookup(ie.ue_GrantMonitoring_InactivityThreshold));
                formatData.AddField("ue-GrantMonitoring-InactivityThreshold", tempString);
            }
            //End of IE UE_GrantMonitoring_InactivityThreshold
            //IE SimpleBoolean
            {
                tempString = string.Empty;
                if (ie.ue_drx_GrantMonitoring == 0)
                {
                    tempString = "False";
                }
                else
                {
                    tempString = "True";
                }
                formatData.AddField("ue-drx-GrantMonitoring", tempString);
            }
            //End of IE SimpleBoolean
            #endregion
        }

        /// <summary>
        /// Gets the "Value" column text for this IE. This method is used to supply an overview text whether the IE is collapsed or expanded.
        /// </summary>
        /// <param name="ie">the IE that we should get the value string of</param>
        /// <returns>the "Value" column text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDRX_Info ie)
        {
            string tempString = string.Empty;
            //DRX-Info (Sequence)
            return tempString;
        }

        /// <summary>
        /// Gets the "Name" column text for this IE.
        /// </summary>
        /// <param name="ie">The IE to get the Name value from</param>
        /// <returns>the "Name" column text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDRX_Info ie)
        {
            return "DRX_Info";
        }
    }
}
