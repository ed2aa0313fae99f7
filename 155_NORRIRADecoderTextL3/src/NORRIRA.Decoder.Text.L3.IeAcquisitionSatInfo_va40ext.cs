using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAcquisitionSatInfo_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalazimuthAndElevation != null)
            {
                formatData.BeginIE("azimuthAndElevation", IeAzimuthAndElevation_va40ext.GetValueText(ie.OptionalazimuthAndElevation));
                IeAzimuthAndElevation_va40ext.FormatIE(ie.OptionalazimuthAndElevation, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo_va40ext ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo_va40ext ie)
        {
            return "AcquisitionSatInfo_va40ext";
        }



    }
}
