namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_PhysChCapabilityInfoTDD_768
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityInfoTDD_768 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("maxTS-PerFrame", IeMaxTS_PerFrame.GetValueText(ie.maxTS_PerFrame));
            IeMaxTS_PerFrame.FormatIE(ie.maxTS_PerFrame, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("maxPhysChPerFrame", IeMaxPhysChPerFrame_768.GetValueText(ie.maxPhysChPerFrame));
            IeMaxPhysChPerFrame_768.FormatIE(ie.maxPhysChPerFrame, formatData, context);
            formatData.EndIE();
            string fieldValue = string.Empty;
            fieldValue = string.Format("{0}", Tables.MinimumSF_DL_768Table.Lookup(ie.minimumSF));
            formatData.AddField("minimumSF", fieldValue);
            string fieldValue1 = string.Empty;
            if (ie.supportOfPDSCH == 0)
            {
                fieldValue1 = "False";
            }
            else
            {
                fieldValue1 = "True";
            }
            formatData.AddField("supportOfPDSCH", fieldValue1);
            formatData.BeginIE("maxPhysChPerTS", IeMaxPhysChPerTS_768.GetValueText(ie.maxPhysChPerTS));
            IeMaxPhysChPerTS_768.FormatIE(ie.maxPhysChPerTS, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityInfoTDD_768 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityInfoTDD_768 ie)
        {
            return "DL_PhysChCapabilityInfoTDD_768";
        }
    }
}
