namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapUlSoundingCmdIe
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlSoundingCmdIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ie.Cid);
            formatData.AddField("UIUC", ie.Uiuc);
            formatData.AddField("Extended-2 UIUC", ie.Extended2Uiuc);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Send Sounding Report", ie.SendSoundingReport);
            formatData.AddField("Sounding Relevance", ie.SoundingRelevance);
            formatData.AddField("Respond Next Frame", ie.RespondNextFrame);
            formatData.AddField("Inc Addition Feedback", ie.IncAdditionFeedback);
            formatData.BeginIE(IeUlMapSoundingDataUnion.GetName(ie.SoundingInfo), IeUlMapSoundingDataUnion.GetValueText(ie.SoundingInfo));
            IeUlMapSoundingDataUnion.FormatIE(ie.SoundingInfo, formatData, context);
            formatData.EndIE();
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlSoundingCmdIe ie)
        {
            return String.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlSoundingCmdIe ie)
        {
            return "UL-MAP Sounding Command IE";
        }
    }
}
