using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_EventResults
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResults ie, FormatData formatData, TextDecoderContext context)
        {
            string id;
            id = string.Empty;
            id = string.Format("{0}", EventIDInterRATTable.Lookup(ie.eventID));
            formatData.AddField("eventID", id, new object[0]);
            formatData.BeginIE("eutra-EventResultsList", IeEutra_EventResultList.GetValueText(ie.eutra_EventResultsList));
            ie.eutra_EventResultsList.FormatIE(formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResults ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResults ie)
        {
            return "EUTRA_EventResults";
        }
    }
}
