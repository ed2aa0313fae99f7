namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedConnectionEstablishmentFailureAccessInfo_TDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureAccessInfo_TDD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("numberOfRRCMsgTransmitted", ie.numberOfRRCMsgTransmitted);
            var valueText = string.Empty;
            if (ie.fpachReceived == 0)
            {
                valueText = "False";
            }
            else
            {
                valueText = "True";
            }

            formatData.AddField("fpachReceived", valueText);
            var valueText2 = string.Empty;
            if (ie.Optionale_RUCCHFailure.HasValue)
            {
                if (ie.Optionale_RUCCHFailure == 0 || ie.Optionale_RUCCHFailure.HasValue == false)
                {
                    valueText2 = "False";
                }
                else
                {
                    valueText2 = "True";
                }

                formatData.AddField("e-RUCCHFailure", valueText2);
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureAccessInfo_TDD ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureAccessInfo_TDD ie)
        {
            return "LoggedConnectionEstablishmentFailureAccessInfo_TDD";
        }
    }

}
