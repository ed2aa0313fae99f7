using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.L3{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementIdentity_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementIdentity_r9 ie, FormatData formatData, TextDecoderContext context)
        {
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementIdentity_r9 ie)
        {
            String iName = String.Empty;
            iName = String.Format(@"{0}", ie.MeasurementIdentity_r9);
            return iName;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementIdentity_r9 ie)
        {
            return "MeasurementIdentity_r9";
        }
    }
}
