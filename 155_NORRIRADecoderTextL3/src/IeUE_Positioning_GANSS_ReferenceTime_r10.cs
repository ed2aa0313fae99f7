using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE UE-Positioning-GANSS-ReferenceTime-r10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_ReferenceTime_r10
    {
        /// <summary>
        /// Format IE UE-Positioning-GANSS-ReferenceTime-r10
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceTime_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.OptionalganssDay)
            {
                formatData.AddField("ganssDay", ie.OptionalganssDay);
            }
            if (null != ie.Optionalganss_Day_Cycle_Number)
            {
                formatData.AddField("ganss-Day-Cycle-Number", ie.Optionalganss_Day_Cycle_Number);
            }
            formatData.AddField("ganssTod", ie.ganssTod);
            if (null != ie.OptionalganssTodUncertainty)
            {
                formatData.AddField("ganssTodUncertainty", ie.OptionalganssTodUncertainty);
            }
            if (null != ie.OptionalganssTimeId)
            {
                formatData.AddField("ganssTimeId", ie.OptionalganssTimeId);
            }
            if (null != ie.Optionalutran_ganssreferenceTime)
            {
                formatData.AddField("timingOfCellFrames", ie.Optionalutran_ganssreferenceTime.timingOfCellFrames);
                string utran_ganssreferenceTimeText = string.Empty;
                if (ie.Optionalutran_ganssreferenceTime._choice_2 == 0)
                    utran_ganssreferenceTimeText = "fdd";
                else if (ie.Optionalutran_ganssreferenceTime._choice_2 == 1)
                    utran_ganssreferenceTimeText = "tdd";
                else
                    utran_ganssreferenceTimeText = "ERROR Unknown choice";
                formatData.AddField("mode", utran_ganssreferenceTimeText);
                if (null != ie.Optionalutran_ganssreferenceTime.Optionalfddprimary_CPICH_Info)
                {
                    formatData.BeginIE("primary-CPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalutran_ganssreferenceTime.Optionalfddprimary_CPICH_Info));
                    IePrimaryCPICH_Info.FormatIE(ie.Optionalutran_ganssreferenceTime.Optionalfddprimary_CPICH_Info, formatData, context);
                    formatData.EndIE();
                }
                if (null != ie.Optionalutran_ganssreferenceTime.OptionaltddcellParameters)
                {
                    formatData.BeginIE("cellParameters", IeCellParametersID.GetValueText(ie.Optionalutran_ganssreferenceTime.OptionaltddcellParameters));
                    IeCellParametersID.FormatIE(ie.Optionalutran_ganssreferenceTime.OptionaltddcellParameters, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("referenceSfn", ie.Optionalutran_ganssreferenceTime.referenceSfn);
            }
            if (ie.Optionaltutran_ganss_driftRate.HasValue)
            {
                string valueText = string.Empty;
                valueText = string.Format("{0}", Tutran_Ganss_DriftRateTable.Lookup(ie.Optionaltutran_ganss_driftRate.Value));
                formatData.AddField("tutran-ganss-driftRate", valueText);
            }
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceTime_r10 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceTime_r10 ie)
        {
            return "UE_Positioning_GANSS_ReferenceTime_r10";
        }

    }
}
