namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDpchRscp
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeDpchRscp.il"
this NORRIRA.Decoder.Messages.Norvelio.IeDpchRscp ie, 
            #line (2,12)-(2,40) "Ies/IeDpchRscp.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,41)-(2,71) "Ies/IeDpchRscp.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(4,46) "Ies/IeDpchRscp.il"
formatData.AddField("numTimeslots", ie.NumTimeslots);

            #line (7,2)-(9,3) "Ies/IeDpchRscp.il"
if (ie.OptionalDpchRscpValues != null)
            {
                #line (8,3)-(8,63) "Ies/IeDpchRscp.il"
string arrayItemName = string.Empty;

                #line (9,3)-(14,7) "Ies/IeDpchRscp.il"
formatData.BeginArray("OptionalDpchRscpValues", string.Empty);
                #line (15,3)-(27,4) "Ies/IeDpchRscp.il"
foreach (NORRIRA.Decoder.Messages.Norvelio.IeDpchRscp.DpchRscpValuesElement item in ie.OptionalDpchRscpValues)
                {
                    #line (16,4)-(16,47) "Ies/IeDpchRscp.il"
formatData.BeginArrayItem(arrayItemName);

                    #line (17,4)-(17,61) "Ies/IeDpchRscp.il"
formatData.AddField("timeslot", item.Timeslot);
                    #line (19,4)-(23,5) "Ies/IeDpchRscp.il"
formatData.BeginIE(
                        #line (20,5)-(20,31) "Ies/IeDpchRscp.il"
IeRscpValue.GetName(item.Rscp),
                        #line (21,5)-(21,39) "Ies/IeDpchRscp.il"
IeRscpValue.GetValueText(item.Rscp));
                    #line (24,4)-(24,46) "Ies/IeDpchRscp.il"
IeRscpValue.FormatIE(item.Rscp, formatData, context);

                    #line (25,4)-(25,26) "Ies/IeDpchRscp.il"
formatData.EndIE();

                    #line (26,4)-(26,32) "Ies/IeDpchRscp.il"
formatData.EndArrayItem();
                }

                #line (27,3)-(27,23) "Ies/IeDpchRscp.il"
formatData.EndArray();
            }
        }

        public static string GetValueText(
                #line (29,47)-(29,54) "Ies/IeDpchRscp.il"
this NORRIRA.Decoder.Messages.Norvelio.IeDpchRscp ie)
        {
            #line (30,2)-(30,15) "Ies/IeDpchRscp.il"
return string.Empty;
        }

        public static string GetName(
                #line (31,46)-(31,60) "Ies/IeDpchRscp.il"
this NORRIRA.Decoder.Messages.Norvelio.IeDpchRscp ie)
        {
            #line (33,2)-(33,20) "Ies/IeDpchRscp.il"
return "Ie DPCH RSCP";
        }
    }
}
