namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for MBMS-NeighbouringCellSCCPCH-v770ext
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_NeighbouringCellSCCPCH_v770ext
    {
        /// <summary>
        /// Formats the specified MBMS_NeighbouringCellSCCPCH_v770ext.
        /// </summary>
        /// <param name="ie">The MBMS_NeighbouringCellSCCPCH_v770ext.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeMBMS_NeighbouringCellSCCPCH_v770ext ie, FormatData formatData, TextDecoderContext context)
        { 
            if(ie.OptionalsecondaryCCPCH_Info != null)
            {
                 formatData.BeginIE("secondaryCCPCH-Info", IeMBMS_CommonPhyChIdentity.GetValueText(ie.OptionalsecondaryCCPCH_Info));
                IeMBMS_CommonPhyChIdentity.FormatIE(ie.OptionalsecondaryCCPCH_Info, formatData, context); 
                formatData.EndIE();
            }
            formatData.BeginIE("secondaryCCPCH-InfoDiff", IeSecondaryCCPCHInfoDiff_MBMS.GetValueText(ie.secondaryCCPCH_InfoDiff));
            IeSecondaryCCPCHInfoDiff_MBMS.FormatIE(ie.secondaryCCPCH_InfoDiff, formatData, context); 
            formatData.EndIE();
            string mms_sccpchpwroffsetdiffStr;
            MBMS_SCCPCHPwrOffsetDiff? mms_sccpchpwroffsetdiff = ie.OptionalsecondaryCCPCHPwrOffsetDiff;
            if (mms_sccpchpwroffsetdiff!=null)
            {
                mms_sccpchpwroffsetdiffStr = string.Empty;
                mms_sccpchpwroffsetdiffStr = string.Format("{0}", Text.L3.Tables.MBMS_SCCPCHPwrOffsetDiffTable.Lookup(ie.OptionalsecondaryCCPCHPwrOffsetDiff.Value));
                formatData.AddField("secondaryCCPCHPwrOffsetDiff", mms_sccpchpwroffsetdiffStr);
            }
            if(ie.Optionallayer1Combining != null)
            {
                 string fieldValueText = string.Empty;
                if (ie.Optionallayer1Combining._choice_2 == 0)
                {
                    fieldValueText = "fdd";
                }
                else if (ie.Optionallayer1Combining._choice_2 == 1)
                {
                    fieldValueText = "tdd";
                }
                else
                {
                    fieldValueText = "ERROR Unknown choice";
                }
                formatData.AddField("layer1Combining", fieldValueText);
                if(ie.Optionallayer1Combining.Optionalfdd != null)
                {
                    string softcombtimingoffStr;
                    softcombtimingoffStr = string.Empty;
                    softcombtimingoffStr = string.Format("{0}", Text.L3.Tables.MBMS_SoftComb_TimingOffsetTable.Lookup(ie.Optionallayer1Combining.Optionalfdd.softComb_TimingOffset));
                    formatData.AddField("softComb-TimingOffset", softcombtimingoffStr);
                     formatData.BeginIE("mbms-L1CombiningTransmTimeDiff", IeMBMS_L1CombiningTransmTimeDiff.GetValueText(ie.Optionallayer1Combining.Optionalfdd.mbms_L1CombiningTransmTimeDiff));
                    IeMBMS_L1CombiningTransmTimeDiff.FormatIE(ie.Optionallayer1Combining.Optionalfdd.mbms_L1CombiningTransmTimeDiff, formatData, context); 
                    formatData.EndIE();
                    if(ie.Optionallayer1Combining.Optionalfdd.Optionalmbms_L1CombiningSchedule != null)
                    {
                         formatData.BeginIE("mbms-L1CombiningSchedule", IeMBMS_L1CombiningSchedule.GetValueText(ie.Optionallayer1Combining.Optionalfdd.Optionalmbms_L1CombiningSchedule));
                        IeMBMS_L1CombiningSchedule.FormatIE(ie.Optionallayer1Combining.Optionalfdd.Optionalmbms_L1CombiningSchedule, formatData, context); 
                        formatData.EndIE();
                    }
                }
            }
            formatData.BeginIE("mbms-L23Configuration", IeMBMS_L23Configuration.GetValueText(ie.mbms_L23Configuration));
            IeMBMS_L23Configuration.FormatIE(ie.mbms_L23Configuration, formatData, context); 
            formatData.EndIE();
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The MBMS_NeighbouringCellSCCPCH_v770ext.</param>
        /// <returns>The text describing the value of the provided MBMS_NeighbouringCellSCCPCH_v770ext</returns>
        public static string GetValueText( this Messages.L3.IeMBMS_NeighbouringCellSCCPCH_v770ext ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The MBMS_NeighbouringCellSCCPCH_v770ext.</param>
        /// <returns>The name of the provided MBMS_NeighbouringCellSCCPCH_v770ext</returns>
        public static string GetName( this Messages.L3.IeMBMS_NeighbouringCellSCCPCH_v770ext ie)
        {
            return "MBMS_NeighbouringCellSCCPCH_v770ext";
        }
    }
}
