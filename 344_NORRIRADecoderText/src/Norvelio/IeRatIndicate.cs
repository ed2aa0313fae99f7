namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRatIndicate
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeRatIndicate.il"
this NORRIRA.Decoder.Messages.Norvelio.IeRatIndicate ie, 
            #line (2,21)-(2,49) "Ies/IeRatIndicate.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,50)-(2,80) "Ies/IeRatIndicate.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(4,31) "Ies/IeRatIndicate.il"
formatData.AddField("RAT", ie.Rat);
        }

        public static string GetValueText(
                #line (5,43)-(5,50) "Ies/IeRatIndicate.il"
this NORRIRA.Decoder.Messages.Norvelio.IeRatIndicate ie)
        {
            #line (6,2)-(6,15) "Ies/IeRatIndicate.il"
return string.Empty;
        }

        public static string GetName(
                #line (7,42)-(7,56) "Ies/IeRatIndicate.il"
this NORRIRA.Decoder.Messages.Norvelio.IeRatIndicate ie)
        {
            #line (8,2)-(8,16) "Ies/IeRatIndicate.il"
return "Ie RAT";
        }
    }
}
