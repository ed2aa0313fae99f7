namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    ////
    //// DL_AddReconfTransChInformation_r5                                                   [IE]
    ////
    /// <summary>
    /// ASN.1 <i>DL_AddReconfTransChInformation_r5</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_AddReconfTransChInformation_r5
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeDL_AddReconfTransChInformation_r5"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r5 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.BeginIE("dl-TransportChannelType", IeDL_TrCH_TypeId1_r5.GetValueText(ie.dl_TransportChannelType));
            IeDL_TrCH_TypeId1_r5.FormatIE(ie.dl_TransportChannelType, formatData, context);
            formatData.EndIE();
#pragma warning disable 162
            string tfs_SignallingMode = string.Empty;
            if (ie._choice_2 == 0)
            {
                tfs_SignallingMode = "explicit-config";
            }
            else if (ie._choice_2 == 1)
            {
                tfs_SignallingMode = "sameAsULTrCH";
            }
            else if (ie._choice_2 == 2)
            {
                tfs_SignallingMode = "hsdsch";
            }
            else
            {
                tfs_SignallingMode = "ERROR Unknown choice";
            }
            formatData.AddField("tfs-SignallingMode", tfs_SignallingMode);
#pragma warning restore 162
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
                formatData.BeginIE("hsdsch", IeHSDSCH_Info.GetValueText(ie.Optionalhsdsch));
                IeHSDSCH_Info.FormatIE(ie.Optionalhsdsch, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldch_QualityTarget != null)
            {
                formatData.BeginIE("dch-QualityTarget", IeQualityTarget.GetValueText(ie.Optionaldch_QualityTarget));
                IeQualityTarget.FormatIE(ie.Optionaldch_QualityTarget, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Convert <see cref="IeDL_AddReconfTransChInformation_r5"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r5 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeDL_AddReconfTransChInformation_r5"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r5 ie)
        {
            return "DL_AddReconfTransChInformation_r5";
        }
    }
}
