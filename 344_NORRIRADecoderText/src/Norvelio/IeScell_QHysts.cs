namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_QHysts
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeScell_QHysts.il"
this NORRIRA.Decoder.Messages.Datang.IeScell_QHysts ie, 
            #line (2,19)-(2,47) "Ies/IeScell_QHysts.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,48)-(2,78) "Ies/IeScell_QHysts.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(4,51) "Ies/IeScell_QHysts.il"
formatData.AddField("Qhysts", ie.QHysts);
        }

        public static string GetValueText(
                #line (5,49)-(5,56) "Ies/IeScell_QHysts.il"
this NORRIRA.Decoder.Messages.Datang.IeScell_QHysts ie)
        {
            #line (6,2)-(6,15) "Ies/IeScell_QHysts.il"
return string.Empty;
        }

        public static string GetName(
                #line (7,48)-(7,62) "Ies/IeScell_QHysts.il"
this NORRIRA.Decoder.Messages.Datang.IeScell_QHysts ie)
        {
            #line (8,2)-(8,27) "Ies/IeScell_QHysts.il"
return "Ie Scell Qhysts [Serving]";
        }
    }
}
