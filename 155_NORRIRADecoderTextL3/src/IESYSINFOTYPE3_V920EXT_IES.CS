#pragma warning disable 108

using System.IO;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// File generated using EMPSL 2.0
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeSysInfoType3_v920ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v920ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalimsEmergencySupportIndicator != null)
            {
                formatData.BeginIE("imsEmergencySupportIndicator: supported", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalimsEmergencySupportIndicator));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalimsEmergencySupportIndicator, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v920ext_IEs ie)
        {
            string valueString = string.Empty;

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v920ext_IEs ie)
        {
            return "SysInfoType3_v920ext_IEs";
        }

    }
}
