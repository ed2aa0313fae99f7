using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Cdma Layer 2 Address - IMSI ie
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaLayer2Address_IMSI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_IMSI ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("IMSI_CLASS", ie.IMSI_CLASS);

            if (ie.Optionalclass0 != null)
            {

                formatData.BeginIE(IeCdmaLayer2Address_IMSI_CLASS_0.GetName(ie.Optionalclass0), IeCdmaLayer2Address_IMSI_CLASS_0.GetValueText(ie.Optionalclass0));
                IeCdmaLayer2Address_IMSI_CLASS_0.FormatIE(ie.Optionalclass0, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalclass1 != null)
            {

                formatData.BeginIE(IeCdmaLayer2Address_IMSI_CLASS_1.GetName(ie.Optionalclass1), IeCdmaLayer2Address_IMSI_CLASS_1.GetValueText(ie.Optionalclass1));
                IeCdmaLayer2Address_IMSI_CLASS_1.FormatIE(ie.Optionalclass1, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_IMSI ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_IMSI ie)
        {
            return "IMSI";
        }
    }
}
