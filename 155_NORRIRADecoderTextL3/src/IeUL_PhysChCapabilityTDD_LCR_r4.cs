namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using System.Linq;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "UL-PhysChCapabilityTDD-LCR-r4" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_PhysChCapabilityTDD_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string valText = string.Empty;

            formatData.BeginIE("maxTS-PerSubFrame", IeMaxTS_PerSubFrame_r4.GetValueText(ie.maxTS_PerSubFrame));
            IeMaxTS_PerSubFrame_r4.FormatIE(ie.maxTS_PerSubFrame, formatData, context);
            formatData.EndIE();
            valText = string.Empty;
            valText = string.Format("{0}", Tables.MaxPhysChPerTimeslotTable.Lookup(ie.maxPhysChPerTimeslot));
            formatData.AddField("maxPhysChPerTimeslot", valText);
            valText = string.Empty;
            valText = string.Format("{0}", Tables.MinimumSF_ULTable.Lookup(ie.minimumSF));
            formatData.AddField("minimumSF", valText);
            valText = string.Empty;

            if (ie.supportOfPUSCH == 0)
            { 
                valText = "False";
            }
            else
            { 
                valText = "True";
            }
            formatData.AddField("supportOfPUSCH", valText);
            valText = string.Empty;

            if (ie.supportOf8PSK == 0)
            { 
                valText = "False";
            }
            else
            { 
                valText = "True";
            }
            formatData.AddField("supportOf8PSK", valText);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_LCR_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_LCR_r4 ie)
        {
            return "UL_PhysChCapabilityTDD_LCR_r4";
        }
    }
}
