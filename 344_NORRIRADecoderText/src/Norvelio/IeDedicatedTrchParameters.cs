namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDedicatedTrchParameters
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeDedicatedTrchParameters.il"
this NORRIRA.Decoder.Messages.Datang.IeDedicatedTrchParameters ie, 
            #line (2,30)-(2,58) "Ies/IeDedicatedTrchParameters.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,59)-(2,89) "Ies/IeDedicatedTrchParameters.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (5,2)-(5,92) "Ies/IeDedicatedTrchParameters.il"
formatData.AddField("numberOfTransportChannels", ie.NumberOfTransportChannels);

            #line (7,2)-(7,79) "Ies/IeDedicatedTrchParameters.il"
if (ie.OptionalTransportChannels != null)
            {
                #line (8,3)-(8,62) "Ies/IeDedicatedTrchParameters.il"
string arrayItemName = string.Empty;

                #line (9,3)-(13,7) "Ies/IeDedicatedTrchParameters.il"
formatData.BeginArray(
                    #line (10,4)-(10,32) "Ies/IeDedicatedTrchParameters.il"
"TransportChannels",
                    #line (11,4)-(11,22) "Ies/IeDedicatedTrchParameters.il"
string.Empty);
                #line (14,3)-(24,4) "Ies/IeDedicatedTrchParameters.il"
foreach (NORRIRA.Decoder.Messages.Datang.IeDedicatedTrchParameters.TransportChannelsElement item in ie.OptionalTransportChannels)
                {
                    #line (15,4)-(15,47) "Ies/IeDedicatedTrchParameters.il"
formatData.BeginArrayItem(arrayItemName);

                    #line (16,4)-(16,64) "Ies/IeDedicatedTrchParameters.il"
formatData.AddField("transportChannelId", item.TransportChannelId);
                    #line (17,4)-(20,97) "Ies/IeDedicatedTrchParameters.il"
formatData.AddField(
                        #line (18,5)-(18,32) "Ies/IeDedicatedTrchParameters.il"
"TransportChannelDirection",
                        #line (19,5)-(20,96) "Ies/IeDedicatedTrchParameters.il"
string.Format(
                            #line (19,19)-(19,30) "Ies/IeDedicatedTrchParameters.il"
"{0} ({1})",
                            #line (20,19)-(20,53) "Ies/IeDedicatedTrchParameters.il"
item.TransportChannelDirection,
                            #line (20,55)-(20,95) "Ies/IeDedicatedTrchParameters.il"
Tables.TransportChannelDirectionTable.Lookup(item.TransportChannelDirection)));

                    #line (23,4)-(23,32) "Ies/IeDedicatedTrchParameters.il"
formatData.EndArrayItem();
                }
                #line (24,3)-(24,23) "Ies/IeDedicatedTrchParameters.il"
formatData.EndArray();
            }
        }

        public static string GetValueText(
                #line (26,63)-(26,70) "Ies/IeDedicatedTrchParameters.il"
this NORRIRA.Decoder.Messages.Datang.IeDedicatedTrchParameters ie)
        {
            #line (27,2)-(27,15) "Ies/IeDedicatedTrchParameters.il"
return string.Empty;
        }

        public static string GetName(
                #line (28,62)-(28,76) "Ies/IeDedicatedTrchParameters.il"
this NORRIRA.Decoder.Messages.Datang.IeDedicatedTrchParameters ie)
        {
            #line (30,2)-(30,30) "Ies/IeDedicatedTrchParameters.il"
return "Ie Dedicated TRCH Params";
        }
    }
}
