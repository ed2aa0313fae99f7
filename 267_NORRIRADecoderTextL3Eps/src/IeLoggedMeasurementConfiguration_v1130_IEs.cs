using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" ) ]
    public static class IeLoggedMeasurementConfiguration_v1130_IEs
    {
        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeLoggedMeasurementConfiguration_v1130_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            if ( ie.Optionalplmn_IdentityList_r11 != null )
            {
                formatData.BeginIE ( "plmn_IdentityList_r11", IePLMN_IdentityList3_r11.GetValueText ( ie.Optionalplmn_IdentityList_r11 ) );
                IePLMN_IdentityList3_r11.FormatIE ( ie.Optionalplmn_IdentityList_r11, formatData, context );
                formatData.EndIE ();
            }

            if (ie.OptionalareaConfiguration_v1130 != null)
            {
                formatData.BeginIE("areaConfiguration_v1130", IeAreaConfiguration_v1130.GetValueText(ie.OptionalareaConfiguration_v1130));
                IeAreaConfiguration_v1130.FormatIE(ie.OptionalareaConfiguration_v1130, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeLoggedMeasurementConfiguration_v1130_IEs ie )
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeLoggedMeasurementConfiguration_v1130_IEs ie )
        {
            return "LoggedMeasurementConfiguration_v1130_IEs";
        }
    }
}
