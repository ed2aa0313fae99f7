namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvDoPilotInfo_CandidateSet
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_CandidateSet ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"PN", ie.PN);
            formatData.BeginIE(@"Pilot Energy ", IeQualcommPowerValue_lin_x512.GetValueText(ie.pilotEnergy));
            IeQualcommPowerValue_lin_x512.FormatIE(ie.pilotEnergy, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeQualcommCdmaChannelWithBand.GetName(ie.CandidateChannel), IeQualcommCdmaChannelWithBand.GetValueText(ie.CandidateChannel));
            IeQualcommCdmaChannelWithBand.FormatIE(ie.CandidateChannel, formatData, context);
            formatData.EndIE();
            formatData.AddField(@"Drop Timer Active", ie.DropTimerActive);
            formatData.AddField(@"Drop Timer Expired", ie.DropTimerExpired);
            formatData.AddField(@"WinCenter*2", ie.WinCenter_x2);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_CandidateSet ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_CandidateSet ie)
        {
            return @"Candidate Set Message";
        }
    }
}
