namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCctrchSir
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeCctrchSir.il"
this NORRIRA.Decoder.Messages.Datang.IeCctrchSir ie, 
            #line (2,12)-(2,40) "Ies/IeCctrchSir.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,41)-(2,71) "Ies/IeCctrchSir.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(4,41) "Ies/IeCctrchSir.il"
formatData.AddField("sir_raw", ie.Sir_raw);
        }

        public static string GetValueText(
                #line (5,40)-(5,47) "Ies/IeCctrchSir.il"
this NORRIRA.Decoder.Messages.Datang.IeCctrchSir ie)
        {
            #line (6,2)-(6,32) "Ies/IeCctrchSir.il"
string valueText = string.Empty;

            #line (7,2)-(9,3) "Ies/IeCctrchSir.il"
if (ie.Sir_raw != 255)
            {
                #line (8,3)-(8,74) "Ies/IeCctrchSir.il"
valueText = string.Format("{0} dB", ((ie.Sir_raw - 23) / 2.0));
            }
            #line (9,10)-(11,3) "Ies/IeCctrchSir.il"
else
            {
                #line (10,3)-(10,53) "Ies/IeCctrchSir.il"
valueText = "SIR value is not measured";
            }

            #line (12,3)-(12,18) "Ies/IeCctrchSir.il"
return valueText;
        }

        public static string GetName(
                #line (14,39)-(14,46) "Ies/IeCctrchSir.il"
this NORRIRA.Decoder.Messages.Datang.IeCctrchSir ie)
        {
            #line (15,2)-(15,22) "Ies/IeCctrchSir.il"
return "Ie CCTRCH SIR";
        }
    }
}
