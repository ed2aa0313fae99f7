namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapHoAnchorActiveIe
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActiveIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ie.Cid);
            formatData.AddField("UIUC", ie.Uiuc);
            formatData.AddField("Extended-2 UIUC", ie.Extended2Uiuc);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("number of HO-Anchor Active Data", ie.numberOfHoAnchorActData);
            String strIE = String.Empty;
            if (ie.HoAnchorActDataList != null)
            {
                formatData.BeginArray("HO Anchor Active Data List", String.Empty);
                foreach (var _IeUlMapHoAnchorActData in ie.HoAnchorActDataList)
                {
                    formatData.BeginArrayItem(strIE);
                    formatData.BeginIE(IeUlMapHoAnchorActData.GetName(_IeUlMapHoAnchorActData), IeUlMapHoAnchorActData.GetValueText(_IeUlMapHoAnchorActData));
                    IeUlMapHoAnchorActData.FormatIE(_IeUlMapHoAnchorActData, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActiveIe ie)
        {
            return String.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActiveIe ie)
        {
            return "UL-MAP HO Anchor Active IE";
        }
    }
}
