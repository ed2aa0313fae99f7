#pragma warning disable
/////////////////////////////////////////////////////////////////////////////
//  Generated Code - Regular code regeneration will destroy any changes
using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetupComplete_v690ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalueCapabilityContainer != null))
            {
                ie.OptionalueCapabilityContainer.containing.FormatIE(formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v690ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v690ext_IEs ie)
        {
            return "RRCConnectionSetupComplete_v690ext_IEs";
        }
    }
}
#pragma warning restore
