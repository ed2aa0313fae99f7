namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEagchConfigureInfo
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeEagchConfigureInfo.il"
this NORRIRA.Decoder.Messages.Norvelio.IeEagchConfigureInfo ie, 
            #line (2,12)-(2,40) "Ies/IeEagchConfigureInfo.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,41)-(2,71) "Ies/IeEagchConfigureInfo.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(4,34) "Ies/IeEagchConfigureInfo.il"
string rdi = string.Empty;

            #line (5,2)-(14,3) "Ies/IeEagchConfigureInfo.il"
if (ie.RdiIndicator == 0)
            {
                #line (6,3)-(6,24) "Ies/IeEagchConfigureInfo.il"
rdi = "EDCH RDI Flag";
            }
            #line (8,9)-(14,3) "Ies/IeEagchConfigureInfo.il"
else
            {
                #line (9,3)-(9,38) "Ies/IeEagchConfigureInfo.il"
rdi = "EDCH RDI Value";
            }

            #line (23,2)-(23,62) "Ies/IeEagchConfigureInfo.il"
formatData.AddField("<Ie EDCH RDI>", rdi);
            #line (24,2)-(24,83) "Ies/IeEagchConfigureInfo.il"
formatData.AddField(
                            #line (24,23)-(24,41) "Ies/IeEagchConfigureInfo.il"
"TPC Step Size(dB)",
                            #line (24,43)-(24,81) "Ies/IeEagchConfigureInfo.il"
string.Format("{0:F1}", ie.TpcStepSize));
            #line (25,2)-(25,95) "Ies/IeEagchConfigureInfo.il"
formatData.AddField(
                            #line (25,23)-(25,49) "Ies/IeEagchConfigureInfo.il"
"E-AGCH BLER Target(10^X)",
                            #line (25,51)-(25,93) "Ies/IeEagchConfigureInfo.il"
string.Format("{0:F1}", ie.EagchBlerTarget));
            #line (26,2)-(26,66) "Ies/IeEagchConfigureInfo.il"
formatData.AddField("E-AGCH Num", ie.EagchNum);

            #line (10,3)-(10,63) "Ies/IeEagchConfigureInfo.il"
string arrayItemName = string.Empty;

            if (ie.EagchSetConfiguration != null)
            {
                #line (11,3)-(13,7) "Ies/IeEagchConfigureInfo.il"
formatData.BeginArray(
                    #line (12,4)-(12,51) "Ies/IeEagchConfigureInfo.il"
"EAGCH Set Configurations ",
                    #line (13,4)-(13,22) "Ies/IeEagchConfigureInfo.il"
string.Empty);
                #line (14,3)-(16,4) "Ies/IeEagchConfigureInfo.il"
foreach (NORRIRA.Decoder.Messages.Norvelio.IeTrrcEagchSetConf item in ie.EagchSetConfiguration)
                {
                    #line (17,4)-(17,48) "Ies/IeEagchConfigureInfo.il"
formatData.BeginArrayItem(arrayItemName);
                    #line (18,4)-(18,57) "Ies/IeEagchConfigureInfo.il"
IeTrrcEagchSetConf.FormatIE(item, formatData, context);

                    #line (19,4)-(19,32) "Ies/IeEagchConfigureInfo.il"
formatData.EndArrayItem();
                }
                #line (20,3)-(20,24) "Ies/IeEagchConfigureInfo.il"
formatData.EndArray();
            }
        }

        public static string GetValueText(
                #line (27,57)-(27,64) "Ies/IeEagchConfigureInfo.il"
this NORRIRA.Decoder.Messages.Norvelio.IeEagchConfigureInfo ie)
        {
            #line (28,2)-(28,15) "Ies/IeEagchConfigureInfo.il"
return string.Empty;
        }

        public static string GetName(
                #line (29,56)-(29,70) "Ies/IeEagchConfigureInfo.il"
this NORRIRA.Decoder.Messages.Norvelio.IeEagchConfigureInfo ie)
        {
            #line (31,2)-(31,25) "Ies/IeEagchConfigureInfo.il"
return "Ie EAGCH Configure Info";
        }
    }
}
