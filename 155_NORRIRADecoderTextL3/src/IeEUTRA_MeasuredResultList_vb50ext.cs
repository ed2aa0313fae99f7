using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeEUTRA_MeasuredResultList_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredResultList_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            string occurNameArrayEUTRA_MeasuredResult_vb50ext = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("EUTRA-MeasuredResultList-vb50ext", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredResult_vb50ext itemArrayEUTRA_MeasuredResult_vb50ext in ie._sequence_1)
                {
                    formatData.BeginArrayItem(occurNameArrayEUTRA_MeasuredResult_vb50ext);
                    IeEUTRA_MeasuredResult_vb50ext.FormatIE(itemArrayEUTRA_MeasuredResult_vb50ext, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredResultList_vb50ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredResultList_vb50ext ie)
        {
            return "EUTRA_MeasuredResultList_vb50ext";
        }
    }
}
