using System.Text;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerSetup_vb50ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_vb50ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {

            if (ie.OptionalulOLTDInfoFDD != null)
            {
                formatData.BeginIE("ulOLTDInfoFDD", NORRIRA.Decoder.Text.L3.IeUL_OLTD_InfoFDD.GetValueText(ie.OptionalulOLTDInfoFDD));
                NORRIRA.Decoder.Text.L3.IeUL_OLTD_InfoFDD.FormatIE(ie.OptionalulOLTDInfoFDD, formatData,context);

                formatData.EndIE();
            }        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_vb50ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_vb50ext_IEs ie)
        {
            return "RadioBearerSetup_vb50ext_IEs";
        }

	}
}
