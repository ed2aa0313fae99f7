#region Using Directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpNASMap_t
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpNASMap_t ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string alternateIndex = String.Empty;
            if (ie.Contents != null)
            {
                formatData.BeginArray("Contents",
                                      String.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation
                    contents in ie.Contents)
                {
                    formatData.BeginArrayItem(alternateIndex);
                    formatData.BeginIE(
                        NORRIRA.Decoder.Text.L3.IeCnCommonGsmMapNasSystemInformation.GetName(contents),
                        NORRIRA.Decoder.Text.L3.IeCnCommonGsmMapNasSystemInformation.GetValueText(
                            contents));
                    NORRIRA.Decoder.Text.L3.IeCnCommonGsmMapNasSystemInformation.FormatIE(contents,
                                                                  formatData,
                                                                  context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpNASMap_t ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpNASMap_t ie)
        {
            return "Tvp NASMapItem";
        }
    }
}
