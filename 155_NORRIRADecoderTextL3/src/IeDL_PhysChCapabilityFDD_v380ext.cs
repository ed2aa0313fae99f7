#pragma warning disable 162

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_PhysChCapabilityFDD_v380ext
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v380ext ie, 
          FormatData formatData, 
          TextDecoderContext context
        )
        {
            // optional
            if(ie.Optionaldummy!=null)
            {
                string _optional_dummy = string.Empty;
                _optional_dummy = string.Format("{0}",Tables.SupportOfDedicatedPilotsForChEstimationTable.Lookup(ie.Optionaldummy.Value));
                formatData.AddField("dummy", _optional_dummy);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v380ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v380ext ie) => 
          "DL_PhysChCapabilityFDD_v380ext";
    }
}
#pragma warning restore 162
