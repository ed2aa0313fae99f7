using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using SM = NORRIRA.Decoder.Messages.SharedUtility;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    using L3 = NORRIRA.Decoder.Messages.L3;
    /// <summary>
    /// 3GPP TS 25.331 V3.12.0 (2001-03)
    /// Word coded IE, Variable length
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeSysInfoType5_va80ext_IEs
    {
        //10.2.48.8.8	SysInfoType5_va80ext_IEs
        public static void FormatIE( this L3.IeSysInfoType5_va80ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
            if( ie.OptionalmultipleFrequencyBandIndicatorListFDD != null )
            {
                formatData.BeginIE( "multipleFrequencyBandIndicatorListFDD", IeMultipleFrequencyBandIndicatorListFDD.GetValueText( ie.OptionalmultipleFrequencyBandIndicatorListFDD ) );
                IeMultipleFrequencyBandIndicatorListFDD.FormatIE( ie.OptionalmultipleFrequencyBandIndicatorListFDD, formatData, context );
                formatData.EndIE();
            }
        }

        public static string GetValueText( this L3.IeSysInfoType5_va80ext_IEs ie )
        {
            return string.Empty;
        }

        public static string GetName( this L3.IeSysInfoType5_va80ext_IEs ie )
        {
            return "SysInfoType5_va80ext_IEs";
        }
    }
}
