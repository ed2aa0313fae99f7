namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsupaStatisticInfo
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeHsupaStatisticInfo.il"
this NORRIRA.Decoder.Messages.Norvelio.IeHsupaStatisticInfo ie, 
            #line (2,18)-(2,46) "Ies/IeHsupaStatisticInfo.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,47)-(2,77) "Ies/IeHsupaStatisticInfo.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (5,2)-(5,88) "Ies/IeHsupaStatisticInfo.il"
formatData.AddField("EdchTransmissionRate", ie.EdchTransmissionRate);

            #line (6,2)-(6,107) "Ies/IeHsupaStatisticInfo.il"
formatData.AddField("FirstTransmissionAckedRate", ie.FirstTransmissionAckedRate);

            #line (8,2)-(8,113) "Ies/IeHsupaStatisticInfo.il"
formatData.AddField("SecondTransmissionAckedRate", ie.SecondTransmissionAckedRate);

            #line (7,2)-(7,113) "Ies/IeHsupaStatisticInfo.il"
formatData.AddField("MoreTransmissionsAckedRate", ie.MoreTransmissionsAckedRate);

            #line (9,2)-(9,100) "Ies/IeHsupaStatisticInfo.il"
formatData.AddField("TransmittedTbsAmount", ie.TransmittedTbsAmount);

            #line (10,2)-(10,107) "Ies/IeHsupaStatisticInfo.il"
formatData.AddField("FirstTransmissionAckedTbs", ie.FirstTransmissionAckedTbs);

            #line (11,2)-(11,110) "Ies/IeHsupaStatisticInfo.il"
formatData.AddField("SecondTransmissionAckedTbs", ie.SecondTransmissionAckedTbs);

            #line (12,2)-(12,113) "Ies/IeHsupaStatisticInfo.il"
formatData.AddField("MoreTransmissionsAckedTbs", ie.MoreTransmissionsAckedTbs);

            #line (13,2)-(13,92) "Ies/IeHsupaStatisticInfo.il"
formatData.AddField("FailedTransmissionTbs", ie.FailedTransmissionTbs);

            #line (14,2)-(14,62) "Ies/IeHsupaStatisticInfo.il"
formatData.AddField("GrantTtiPercent", ie.GrantTtiPercent);
        }

        public static string GetValueText(
                #line (15,59)-(15,66) "Ies/IeHsupaStatisticInfo.il"
this NORRIRA.Decoder.Messages.Norvelio.IeHsupaStatisticInfo ie)
        {
            #line (16,2)-(16,15) "Ies/IeHsupaStatisticInfo.il"
return string.Empty;
        }

        public static string GetName(
                #line (17,58)-(17,72) "Ies/IeHsupaStatisticInfo.il"
this NORRIRA.Decoder.Messages.Norvelio.IeHsupaStatisticInfo ie)
        {
            #line (19,2)-(19,23) "Ies/IeHsupaStatisticInfo.il"
return "HSUPA Statistic Info";
        }
    }
}
