namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMprachDescriptionStruct
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMprachDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalfrequencyParameters != null)
            {
                formatData.BeginIE(IeFrequencyParameters.GetName(ie.OptionalfrequencyParameters), IeFrequencyParameters.GetValueText(ie.OptionalfrequencyParameters));
                IeFrequencyParameters.FormatIE(ie.OptionalfrequencyParameters, formatData, context);
                formatData.EndIE();
            }

            formatData.AddField("MPRACH_TIMESLOT", $"{ie.MPRACH_TIMESLOT}");
            formatData.AddField("USF", ie.USF);
            if (ie.OptionalnoMprach != null)
            {
                formatData.BeginIE("No MPRACH access parameters present", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnoMprach));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnoMprach, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalMPRACH != null)
            {
                formatData.BeginIE("MPRACH access parameters present", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalMPRACH.mprach));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalMPRACH.mprach, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeMprachControlParameters.GetName(ie.OptionalMPRACH.mprachControlParameters), IeMprachControlParameters.GetValueText(ie.OptionalMPRACH.mprachControlParameters));
                IeMprachControlParameters.FormatIE(ie.OptionalMPRACH.mprachControlParameters, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMprachDescriptionStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMprachDescriptionStruct ie)
        {
            return "MPRACH Description Struct";
        }

        #endregion
    }
}
