using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Cdma Layer 2 Address - IMSI_CLASS_0 ie
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaLayer2Address_IMSI_CLASS_0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_IMSI_CLASS_0 ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("IMSI_CLASS_0_TYPE", ie.IMSI_CLASS_0_TYPE);

            if (ie.OptionalIMSI_S != null)
            {

                formatData.AddField("IMSI_S", ie.OptionalIMSI_S.IMSI_S);
            }

            if (ie.OptionalIMSI_S_AND_IMSI_11_12 != null)
            {

                formatData.AddField("IMSI_11_12", ie.OptionalIMSI_S_AND_IMSI_11_12.IMSI_11_12);
                formatData.AddField("IMSI_S", ie.OptionalIMSI_S_AND_IMSI_11_12.IMSI_S);

            }

            if (ie.OptionalIMSI_S_AND_GALSAREN != null)
            {
                formatData.AddField("GALSAREN", ie.OptionalIMSI_S_AND_GALSAREN.GALSAREN);
                formatData.AddField("IMSI_S", ie.OptionalIMSI_S_AND_GALSAREN.IMSI_S);

            }

            if (ie.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN != null)
            {

                formatData.AddField("GALSAREN", ie.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN.GALSAREN);
                formatData.AddField("IMSI_11_12", ie.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN.IMSI_11_12);
                formatData.AddField("IMSI_S", ie.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN.IMSI_S);

            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_IMSI_CLASS_0 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_IMSI_CLASS_0 ie)
        {
            return "IMSI_CLASS_0";
        }
    }
}
