namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapFastTrackingIe
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapFastTrackingIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ie.Cid);
            formatData.AddField("UIUC", ie.Uiuc);
            formatData.AddField("Extended UIUC", ie.ExtendedUiuc);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Map Index", ie.MapIndex);
            formatData.AddField("number of Correction Data", ie.numberOfCorrectionData);
            String strIE = String.Empty;
            if (ie.CorrectionDataList != null)
            {
                formatData.BeginArray("Correction Data List", String.Empty);
                foreach (var _IeUlMapCorrectionData in ie.CorrectionDataList)
                {
                    formatData.BeginArrayItem(strIE);
                    formatData.BeginIE(IeUlMapCorrectionData.GetName(_IeUlMapCorrectionData), IeUlMapCorrectionData.GetValueText(_IeUlMapCorrectionData));
                    IeUlMapCorrectionData.FormatIE(_IeUlMapCorrectionData, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapFastTrackingIe ie)
        {
            return String.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapFastTrackingIe ie)
        {
            return "UL-MAP Fast Tracking IE";
        }
    }
}
