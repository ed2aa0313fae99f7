using System;
using System.CodeDom.Compiler;
using System.Runtime.Versioning;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommBsic_16bit
    {
        public static void FormatIE(this Messages.Qualcomm.IeQualcommBsic_16bit ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.Qualcomm.IeQualcommBsic_16bit ie)
        {
            string value = string.Empty;
            value = string.Format("NCC={0} BCC ={1}", ie.NCC, ie.BCC);
            return value;
        }

        public static string GetName(this Messages.Qualcomm.IeQualcommBsic_16bit ie)
        {
            return "QualcommBsic";
        }
    }
}
