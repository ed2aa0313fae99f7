using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_MeasuredResults_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredResults_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("eutraMeasuredResultList", IeEUTRA_MeasuredResultList_vb50ext.GetValueText(ie.eutraMeasuredResultList));
            IeEUTRA_MeasuredResultList_vb50ext.FormatIE(ie.eutraMeasuredResultList, formatData, context);
            
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredResults_vb50ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredResults_vb50ext ie)
        {
            return "EUTRA_MeasuredResults_vb50ext";
        }
    }
}
