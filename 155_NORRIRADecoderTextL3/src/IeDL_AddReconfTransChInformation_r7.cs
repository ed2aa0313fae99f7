namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.Text;
    using System.CodeDom.Compiler;


    #line 2728 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_AddReconfTransChInformation_r7
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r7 ie, FormatData formatData, TextDecoderContext context)
        {
    #line 2730 "r0R449/L3/DL_DCCH.uper"
            formatData.BeginIE("dl-TransportChannelType", IeDL_TrCH_TypeId1_r5.GetValueText(ie.dl_TransportChannelType));
            IeDL_TrCH_TypeId1_r5.FormatIE(ie.dl_TransportChannelType, formatData, context);
            formatData.EndIE();
            string choice = string.Empty;
            if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r7._choice_2_chosen.Set_1)
            {
                choice = "explicit-config";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r7._choice_2_chosen.Set_2)
            {
                choice = "sameAsULTrCH";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r7._choice_2_chosen.Set_3)
            {
                choice = "hsdsch";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }
            formatData.AddField("tfs-SignallingMode", choice);
    #line 2747 "r0R449/L3/DL_DCCH.uper"
            if (ie.Optionalexplicit_config != null)
            {
                formatData.BeginIE("explicit-config", IeTransportFormatSet.GetValueText(ie.Optionalexplicit_config));
                IeTransportFormatSet.FormatIE(ie.Optionalexplicit_config, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsameAsULTrCH != null)
            {
                formatData.BeginIE("sameAsULTrCH", IeUL_TransportChannelIdentity.GetValueText(ie.OptionalsameAsULTrCH));
                IeUL_TransportChannelIdentity.FormatIE(ie.OptionalsameAsULTrCH, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhsdsch != null)
            {
                formatData.BeginIE("hsdsch", IeHSDSCH_Info_r7.GetValueText(ie.Optionalhsdsch));
                IeHSDSCH_Info_r7.FormatIE(ie.Optionalhsdsch, formatData, context);
                formatData.EndIE();
            }
    #line 2753 "r0R449/L3/DL_DCCH.uper"
            if (ie.Optionaldch_QualityTarget != null)
            {
                formatData.BeginIE("dch-QualityTarget", IeQualityTarget.GetValueText(ie.Optionaldch_QualityTarget));
                IeQualityTarget.FormatIE(ie.Optionaldch_QualityTarget, formatData, context);
                formatData.EndIE();
            }
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r7 ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r7 ie)
        {
            return "DL_AddReconfTransChInformation_r7";
        }
        #endregion
    #line default
        #endregion
    }
}
