using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeGANInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Roaming_RAT", string.Format("{0} ({1})", ie.Roaming_RAT, Tables.Roaming_RATGANTypeTable.Lookup(ie.Roaming_RAT)));
            formatData.BeginIE(Text.L3.IePlmnIdentity.GetName(ie.plmn), Text.L3.IePlmnIdentity.GetValueText(ie.plmn));
            Text.L3.IePlmnIdentity.FormatIE(ie.plmn, formatData, context);
            formatData.EndIE();
            formatData.AddField("LAC", ie.LAC);
            formatData.AddField("CellID", ie.CellID);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeGANInformation ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeGANInformation ie) { return "IeGANInformation"; }
    }
}
