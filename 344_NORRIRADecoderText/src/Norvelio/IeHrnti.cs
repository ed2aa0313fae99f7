namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHrnti
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeHrnti.il"
this NORRIRA.Decoder.Messages.Datang.IeHrnti ie, 
            #line (2,12)-(2,40) "Ies/IeHrnti.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,41)-(2,71) "Ies/IeHrnti.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(4,41) "Ies/IeHrnti.il"
formatData.AddField("HRNTI_Flag", ie.HrntiFlag);

            #line (5,2)-(7,3) "Ies/IeHrnti.il"
if (ie.OptionalHrnti != null)
            {
                #line (6,3)-(6,65) "Ies/IeHrnti.il"
formatData.AddField("HRNTI", ie.OptionalHrnti.Hrnti);
            }
        }

        public static string GetValueText(
                #line (8,39)-(8,46) "Ies/IeHrnti.il"
this NORRIRA.Decoder.Messages.Datang.IeHrnti ie)
        {
            #line (9,2)-(9,15) "Ies/IeHrnti.il"
return string.Empty;
        }

        public static string GetName(
                #line (10,38)-(10,52) "Ies/IeHrnti.il"
this NORRIRA.Decoder.Messages.Datang.IeHrnti ie)
        {
            #line (11,2)-(11,20) "Ies/IeHrnti.il"
return "HRNTI";
        }
    }
}
