namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmTlli
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeGsmTlli.il"
this NORRIRA.Decoder.Messages.Norvelio.IeGsmTlli ie, 
            #line (2,12)-(2,40) "Ies/IeGsmTlli.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,41)-(2,71) "Ies/IeGsmTlli.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(4,34) "Ies/IeGsmTlli.il"
formatData.AddField("TLLI", ie.Tlli);
        }

        public static string GetValueText(
                #line (5,40)-(5,47) "Ies/IeGsmTlli.il"
this NORRIRA.Decoder.Messages.Norvelio.IeGsmTlli ie)
        {
            #line (6,2)-(6,15) "Ies/IeGsmTlli.il"
return string.Empty;
        }

        public static string GetName(
                #line (7,39)-(7,53) "Ies/IeGsmTlli.il"
this NORRIRA.Decoder.Messages.Norvelio.IeGsmTlli ie)
        {
            #line (8,2)-(8,12) "Ies/IeGsmTlli.il"
return "TLLI";
        }
    }
}
