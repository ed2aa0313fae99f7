using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'E_AGCH_Information'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_AGCH_Information
    {

        public static void FormatIE(this Messages.L3.IeE_AGCH_Information ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("e-AGCH-ChannelisationCode", IeE_AGCH_ChannelisationCode.GetValueText(ie.e_AGCH_ChannelisationCode));
            NORRIRA.Decoder.Text.L3.IeE_AGCH_ChannelisationCode.FormatIE(ie.e_AGCH_ChannelisationCode, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this Messages.L3.IeE_AGCH_Information ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3.IeE_AGCH_Information ie)
        {
            return "E_AGCH_Information";
        }

    }
}
