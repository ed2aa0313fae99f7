namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsdpaCategory
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeHsdpaCategory.il"
this NORRIRA.Decoder.Messages.Norvelio.IeHsdpaCategory ie, 
            #line (2,19)-(2,47) "Ies/IeHsdpaCategory.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,48)-(2,78) "Ies/IeHsdpaCategory.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(4,67) "Ies/IeHsdpaCategory.il"
formatData.AddField("HS-DSCH Category", ie.HsDschCategory);
        }

        public static string GetValueText(
                #line (5,49)-(5,56) "Ies/IeHsdpaCategory.il"
this NORRIRA.Decoder.Messages.Norvelio.IeHsdpaCategory ie)
        {
            #line (6,2)-(6,15) "Ies/IeHsdpaCategory.il"
return string.Empty;
        }

        public static string GetName(
                #line (7,48)-(7,62) "Ies/IeHsdpaCategory.il"
this NORRIRA.Decoder.Messages.Norvelio.IeHsdpaCategory ie)
        {
            #line (8,2)-(8,20) "Ies/IeHsdpaCategory.il"
return "HSDSCH Category";
        }
    }
}
