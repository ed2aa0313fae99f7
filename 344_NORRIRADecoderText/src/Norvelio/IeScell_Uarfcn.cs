namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_Uarfcn
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeScell_Uarfcn.il"
this NORRIRA.Decoder.Messages.Datang.IeScell_Uarfcn ie, 
            #line (2,5)-(2,33) "Ies/IeScell_Uarfcn.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,34)-(2,64) "Ies/IeScell_Uarfcn.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(6,3) "Ies/IeScell_Uarfcn.il"
formatData.BeginIE(IeUarfcn.GetName(ie.Uarfcn), IeUarfcn.GetValueText(ie.Uarfcn));
            #line (7,2)-(7,47) "Ies/IeScell_Uarfcn.il"
IeUarfcn.FormatIE(ie.Uarfcn, formatData, context);

            #line (8,2)-(8,21) "Ies/IeScell_Uarfcn.il"
formatData.EndIE();
        }

        public static string GetValueText(
                #line (9,51)-(9,58) "Ies/IeScell_Uarfcn.il"
this NORRIRA.Decoder.Messages.Datang.IeScell_Uarfcn ie)
        {
            #line (10,2)-(10,15) "Ies/IeScell_Uarfcn.il"
return string.Empty;
        }

        public static string GetName(
                #line (11,50)-(11,64) "Ies/IeScell_Uarfcn.il"
this NORRIRA.Decoder.Messages.Datang.IeScell_Uarfcn ie)
        {
            #line (12,2)-(12,64) "Ies/IeScell_Uarfcn.il"
return "Ie Scell Uarfcn [Serving]";
        }
    }
}
