namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_Srxlev
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeScell_Srxlev.il"
this NORRIRA.Decoder.Messages.Datang.IeScell_Srxlev ie, 
            #line (2,20)-(2,48) "Ies/IeScell_Srxlev.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,49)-(2,79) "Ies/IeScell_Srxlev.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(4,54) "Ies/IeScell_Srxlev.il"
formatData.AddField("Srxlev", ie.Srxlev);
        }

        public static string GetValueText(
                #line (5,50)-(5,57) "Ies/IeScell_Srxlev.il"
this NORRIRA.Decoder.Messages.Datang.IeScell_Srxlev ie)
        {
            #line (6,2)-(6,15) "Ies/IeScell_Srxlev.il"
return string.Empty;
        }

        public static string GetName(
                #line (7,49)-(7,63) "Ies/IeScell_Srxlev.il"
this NORRIRA.Decoder.Messages.Datang.IeScell_Srxlev ie)
        {
            #line (8,2)-(8,27) "Ies/IeScell_Srxlev.il"
return "Ie Scell Srxlev [Serving]";
        }
    }
}
