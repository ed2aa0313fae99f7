namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapMimoUlBasicIe
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlBasicIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ie.Cid);
            formatData.AddField("UIUC", ie.Uiuc);
            formatData.AddField("Extended UIUC", ie.ExtendedUiuc);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Num Assign", ie.NumAssign);
            formatData.AddField("number of Burst Assignment", ie.numberOfBurstAssignment);
            String strIE = String.Empty;
            if (ie.BurstAssignmentList != null)
            {
                formatData.BeginArray("Burst Assignment List", String.Empty);
                foreach (var _IeUlMapBurstAssignment in ie.BurstAssignmentList)
                {
                    formatData.BeginArrayItem(strIE);
                    formatData.BeginIE(IeUlMapBurstAssignment.GetName(_IeUlMapBurstAssignment), IeUlMapBurstAssignment.GetValueText(_IeUlMapBurstAssignment));
                    IeUlMapBurstAssignment.FormatIE(_IeUlMapBurstAssignment, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlBasicIe ie)
        {
            return String.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlBasicIe ie)
        {
            return "UL-MAP MIMO Uplink Basic IE";
        }
    }
}
