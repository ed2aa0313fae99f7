using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRB_COUNT_C_Information
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeRB_COUNT_C_Information ie, FormatData formatData, TextDecoderContext context )
        {
    formatData.BeginIE("rb-Identity", IeRB_Identity.GetValueText(ie.rb_Identity) );
    IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);
            formatData.EndIE();
    formatData.BeginIE("count-C-UL", IeCOUNT_C.GetValueText(ie.count_C_UL) );
    IeCOUNT_C.FormatIE(ie.count_C_UL, formatData, context);
            formatData.EndIE();
    formatData.BeginIE("count-C-DL", IeCOUNT_C.GetValueText(ie.count_C_DL) );
    IeCOUNT_C.FormatIE(ie.count_C_DL, formatData, context);
            formatData.EndIE();
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeRB_COUNT_C_Information ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeRB_COUNT_C_Information ie )
        {
            string ieName = "RB_COUNT_C_Information";

            return ieName;
        }
    }
}
