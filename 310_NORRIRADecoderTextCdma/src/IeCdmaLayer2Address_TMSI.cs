using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Cdma Layer 2 Address - TMSI ie
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaLayer2Address_TMSI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_TMSI ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalZONE != null)
            {

                formatData.BeginIE(IeVariableBitField.GetName(ie.OptionalZONE.TMSI_ZONE), IeVariableBitField.GetValueText(ie.OptionalZONE.TMSI_ZONE));
                IeVariableBitField.FormatIE(ie.OptionalZONE.TMSI_ZONE, formatData, context);
                formatData.EndIE();
            }


            formatData.BeginIE(IeVariableBitField.GetName(ie.TMSI_CODE_ADDR), IeVariableBitField.GetValueText(ie.TMSI_CODE_ADDR));
            IeVariableBitField.FormatIE(ie.TMSI_CODE_ADDR, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_TMSI ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_TMSI ie)
        {
            return "CdmaLayer2Address_TMSI";
        }
    }
}
