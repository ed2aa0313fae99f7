using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_PhysChCapabilityTDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD ie, FormatData formatData, TextDecoderContext context)
        {

            // Mandatory -  (ENUMERATED)
            formatData.BeginIE("maxTS-PerFrame", IeMaxTS_PerFrame.GetValueText(ie.maxTS_PerFrame));
            ie.maxTS_PerFrame.FormatIE(formatData, context);
            formatData.EndIE();


            // Mandatory -  (ENUMERATED)
            string maxPhysChPerTimeslotText = string.Empty;
            maxPhysChPerTimeslotText = string.Format("{0}", MaxPhysChPerTimeslotTable.Lookup(ie.maxPhysChPerTimeslot));
            formatData.AddField("maxPhysChPerTimeslot", maxPhysChPerTimeslotText, new object[0]);


            // Mandatory -  (ENUMERATED)
            string minimumSFText = string.Empty;
            minimumSFText = string.Format("{0}", MinimumSF_ULTable.Lookup(ie.minimumSF));
            formatData.AddField("minimumSF", minimumSFText, new object[0]);


            // Mandatory -  (ENUMERATED)
            string supportOfPUSCHText = string.Empty;
            if (ie.supportOfPUSCH == UL_PhysChCapabilityTDD_supportOfPUSCH.False)
                supportOfPUSCHText = "False";

            else
                supportOfPUSCHText = "True";
            formatData.AddField("supportOfPUSCH", supportOfPUSCHText, new object[0]);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD ie)
        {
            string str = string.Empty;

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD ie)
        {
            return "UL_PhysChCapabilityTDD";
        }
    }
}
