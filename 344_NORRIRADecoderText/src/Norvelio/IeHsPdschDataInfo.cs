namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsPdschDataInfo
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeHsPdschDataInfo.il"
this NORRIRA.Decoder.Messages.Datang.IeHsPdschDataInfo ie, 
            #line (2,18)-(2,46) "Ies/IeHsPdschDataInfo.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,47)-(2,77) "Ies/IeHsPdschDataInfo.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(6,3) "Ies/IeHsPdschDataInfo.il"
formatData.AddField("numPdschDataInfo", ie.NumPdschDataInfo);

            #line (7,2)-(9,3) "Ies/IeHsPdschDataInfo.il"
if (ie.PdschDataInfo != null)
            {
                #line (8,3)-(8,63) "Ies/IeHsPdschDataInfo.il"
string arrayItemName = string.Empty;

                #line (9,3)-(15,7) "Ies/IeHsPdschDataInfo.il"
formatData.BeginArray("PdschDataInfo", string.Empty);
                #line (16,3)-(26,4) "Ies/IeHsPdschDataInfo.il"
foreach (NORRIRA.Decoder.Messages.Norvelio.IeHsPdschDataInfoItem item in ie.PdschDataInfo)
                {
                    #line (17,4)-(17,47) "Ies/IeHsPdschDataInfo.il"
formatData.BeginArrayItem(arrayItemName);
                    #line (19,4)-(23,5) "Ies/IeHsPdschDataInfo.il"
formatData.BeginIE(
                        #line (20,5)-(20,32) "Ies/IeHsPdschDataInfo.il"
IeHsPdschDataInfoItem.GetName(item),
                        #line (21,5)-(21,42) "Ies/IeHsPdschDataInfo.il"
IeHsPdschDataInfoItem.GetValueText(item));
                    #line (24,4)-(24,53) "Ies/IeHsPdschDataInfo.il"
IeHsPdschDataInfoItem.FormatIE(item, formatData, context);

                    #line (25,4)-(25,26) "Ies/IeHsPdschDataInfo.il"
formatData.EndIE();

                    #line (26,4)-(26,32) "Ies/IeHsPdschDataInfo.il"
formatData.EndArrayItem();
                }

                #line (27,3)-(27,23) "Ies/IeHsPdschDataInfo.il"
formatData.EndArray();
            }
        }

        public static string GetValueText(
                #line (29,51)-(29,58) "Ies/IeHsPdschDataInfo.il"
this NORRIRA.Decoder.Messages.Datang.IeHsPdschDataInfo ie)
        {
            #line (30,2)-(30,15) "Ies/IeHsPdschDataInfo.il"
return string.Empty;
        }

        public static string GetName(
                #line (31,50)-(31,64) "Ies/IeHsPdschDataInfo.il"
this NORRIRA.Decoder.Messages.Datang.IeHsPdschDataInfo ie)
        {
            #line (33,2)-(33,26) "Ies/IeHsPdschDataInfo.il"
return "Ie HSPDSCH Data Info";
        }
    }
}
