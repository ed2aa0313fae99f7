namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1HsdpaDecodeStatusContentsVersion2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaDecodeStatusContentsVersion2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CellId", ie.CellId);
            formatData.AddField("NumOfSamples", ie.NumOfSamples);
            formatData.AddField("Info", ie.Info);
            String item = string.Empty;
            if (ie.DecodeStatus != null)
            {
                formatData.BeginArray("Decode Status", string.Empty);
                foreach (var item1 in ie.DecodeStatus)
                {
                    formatData.BeginArrayItem(item);
                    String tempString___0 = string.Empty;
                    tempString___0 = String.Format("{0}", HsdpaPhyChanTypeTable.Lookup(item1.hsdpaPhyChanType));
                    formatData.AddField("hsdpaPhyChanType", tempString___0);
                    if (item1.OptionalDecodeStatusHsScch != null)
                    {
                        formatData.BeginIE(IeDecodeStatusHsScch.GetName(item1.OptionalDecodeStatusHsScch), IeDecodeStatusHsScch.GetValueText(item1.OptionalDecodeStatusHsScch));
                        item1.OptionalDecodeStatusHsScch.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    if (item1.OptionalDecodeStatusHsPdsch != null)
                    {
                        formatData.BeginIE(IeDecodeStatusHsPdsch.GetName(item1.OptionalDecodeStatusHsPdsch), IeDecodeStatusHsPdsch.GetValueText(item1.OptionalDecodeStatusHsPdsch));
                        item1.OptionalDecodeStatusHsPdsch.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            return;
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaDecodeStatusContentsVersion2 ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaDecodeStatusContentsVersion2 ie)
        {
            return "L1 HSDPA Decode Status Contents";
        }
    }
}
