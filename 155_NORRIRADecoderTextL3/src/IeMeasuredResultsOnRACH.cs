using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    
    /// <summary>
    /// Code generator for L3 Formatter file
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResultsOnRACH
    {
        /// <summary>
        /// Format ie implementation.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACH ie, FormatData formatData, TextDecoderContext context)
        {
            var pF_modeSpecificInfoTableEnumString = string.Empty;

            if (ie._choice_2 == 0)
            {
                pF_modeSpecificInfoTableEnumString = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                pF_modeSpecificInfoTableEnumString = "tdd";
            }
            else
            {
                pF_modeSpecificInfoTableEnumString = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", pF_modeSpecificInfoTableEnumString);

            if (ie.Optionalfdd != null)
            {
                var pF_measurementQuantityTableEnumString = string.Empty;

                if (ie.Optionalfdd._choice_4 == 0)
                {
                    pF_measurementQuantityTableEnumString = "cpich-Ec-N0";
                }
                else if (ie.Optionalfdd._choice_4 == 1)
                {
                    pF_measurementQuantityTableEnumString = "cpich-RSCP";
                }
                else if (ie.Optionalfdd._choice_4 == 2)
                {
                    pF_measurementQuantityTableEnumString = "pathloss";
                }
                else if (ie.Optionalfdd._choice_4 == 3)
                {
                    pF_measurementQuantityTableEnumString = "spare";
                }
                else
                {
                    pF_measurementQuantityTableEnumString = "ERROR Unknown choice";
                }

                formatData.AddField("measurementQuantity", pF_measurementQuantityTableEnumString);

                if (ie.Optionalfdd.Optionalcpich_Ec_N0 != null)
                {
                    formatData.BeginIE("cpich-Ec-N0", IeCPICH_Ec_N0.GetValueText(ie.Optionalfdd.Optionalcpich_Ec_N0));
                    IeCPICH_Ec_N0.FormatIE(ie.Optionalfdd.Optionalcpich_Ec_N0, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalfdd.Optionalcpich_RSCP != null)
                {
                    formatData.BeginIE("cpich-RSCP", IeCPICH_RSCP.GetValueText(ie.Optionalfdd.Optionalcpich_RSCP));
                    IeCPICH_RSCP.FormatIE(ie.Optionalfdd.Optionalcpich_RSCP, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalfdd.Optionalpathloss != null)
                {
                    formatData.BeginIE("pathloss", IePathloss.GetValueText(ie.Optionalfdd.Optionalpathloss));
                    IePathloss.FormatIE(ie.Optionalfdd.Optionalpathloss, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionaltdd != null)
            {
                if (ie.Optionaltdd.OptionaltimeslotISCP != null)
                {
                    formatData.BeginIE("timeslotISCP", IeTimeslotISCP_List.GetValueText(ie.Optionaltdd.OptionaltimeslotISCP));
                    IeTimeslotISCP_List.FormatIE(ie.Optionaltdd.OptionaltimeslotISCP, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd.OptionalprimaryCCPCH_RSCP != null)
                {
                    formatData.BeginIE("primaryCCPCH-RSCP", IePrimaryCCPCH_RSCP.GetValueText(ie.Optionaltdd.OptionalprimaryCCPCH_RSCP));
                    IePrimaryCCPCH_RSCP.FormatIE(ie.Optionaltdd.OptionalprimaryCCPCH_RSCP, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalmonitoredCells != null)
            {
                formatData.BeginIE("monitoredCells", IeMonitoredCellRACH_List.GetValueText(ie.OptionalmonitoredCells));
                IeMonitoredCellRACH_List.FormatIE(ie.OptionalmonitoredCells, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// Get the NamedValue text representation.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACH ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name to display in the Tree.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACH ie)
        {
            return "MeasuredResultsOnRACH";
        }
    }
}
