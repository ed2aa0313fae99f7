namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_PccpchRscp
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeScell_PccpchRscp.il"
this NORRIRA.Decoder.Messages.Norvelio.IeScell_PccpchRscp ie, 
            #line (2,21)-(2,49) "Ies/IeScell_PccpchRscp.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,50)-(2,80) "Ies/IeScell_PccpchRscp.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(6,3) "Ies/IeScell_PccpchRscp.il"
formatData.BeginIE(IeRscpValue.GetName(ie.Rscp), IeRscpValue.GetValueText(ie.Rscp));
            #line (7,2)-(7,47) "Ies/IeScell_PccpchRscp.il"
IeRscpValue.FormatIE(ie.Rscp, formatData, context);

            #line (8,2)-(8,21) "Ies/IeScell_PccpchRscp.il"
formatData.EndIE();
        }

        public static string GetValueText(
                #line (9,51)-(9,58) "Ies/IeScell_PccpchRscp.il"
this NORRIRA.Decoder.Messages.Norvelio.IeScell_PccpchRscp ie)
        {
            #line (10,2)-(10,15) "Ies/IeScell_PccpchRscp.il"
return string.Empty;
        }

        public static string GetName(
                #line (11,50)-(11,64) "Ies/IeScell_PccpchRscp.il"
this NORRIRA.Decoder.Messages.Norvelio.IeScell_PccpchRscp ie)
        {
            #line (12,2)-(12,60) "Ies/IeScell_PccpchRscp.il"
return "Ie Scell PCCPCH RSCP [Serving]";
        }
    }
}
