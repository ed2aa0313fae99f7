// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelReconfiguration_v770ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            High_MobilityDetected? _ueMobilityStateIndicatorTest = ie.OptionalueMobilityStateIndicator;
            if (_ueMobilityStateIndicatorTest != null)
            {
                string _ueMobilityStateIndicatorString = string.Empty;
                _ueMobilityStateIndicatorString = string.Format("{0}", Tables.High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));
                formatData.AddField("ueMobilityStateIndicator", _ueMobilityStateIndicatorString);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v770ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v770ext_IEs ie)
        {
            string name = "PhysicalChannelReconfiguration_v770ext_IEs";
            return name;
        }
    }
}
