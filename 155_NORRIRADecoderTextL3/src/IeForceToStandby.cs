#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeForceToStandby
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeForceToStandby ie, FormatData formatData, TextDecoderContext context)
        {
			// ForceToStandbyValue : ForceToStandbyValue
			formatData.AddField(@"Force to standby value", string.Format("({0}) {1}", ie.ForceToStandbyValue, Tables.ForceToStandbyValueTable.Lookup(ie.ForceToStandbyValue)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeForceToStandby ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeForceToStandby ie)
        {
            return "Force to standby";
        }
    }
}
