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
    //// LoggedMeasInfo_FDD                                                                  [IE]
    ////
    /// <summary>
    /// ASN.1 <i>LoggedMeasInfo_FDD</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasInfo_FDD
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeLoggedMeasInfo_FDD"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfo_FDD ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("relativeTimeStamp", ie.relativeTimeStamp);
            formatData.BeginIE("loggedMeasServingCellMeas", IeLoggedMeasServingCellMeas_FDD.GetValueText(ie.loggedMeasServingCellMeas));
            IeLoggedMeasServingCellMeas_FDD.FormatIE(ie.loggedMeasServingCellMeas, formatData, context);
            formatData.EndIE();
            if (ie.OptionalloggedMeasIntrafreqNeighbourList != null)
            {
                formatData.BeginIE("loggedMeasIntrafreqNeighbourList", IeLoggedMeasIntrafreqNeighbourList_FDD.GetValueText(ie.OptionalloggedMeasIntrafreqNeighbourList));
                IeLoggedMeasIntrafreqNeighbourList_FDD.FormatIE(ie.OptionalloggedMeasIntrafreqNeighbourList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalloggedMeasInterfreqList != null)
            {
                formatData.BeginIE("loggedMeasInterfreqList", IeLoggedMeasInterfreqList_FDD.GetValueText(ie.OptionalloggedMeasInterfreqList));
                IeLoggedMeasInterfreqList_FDD.FormatIE(ie.OptionalloggedMeasInterfreqList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalloggedMeasInterRATNeighbourMeas != null)
            {
                formatData.BeginIE("loggedMeasInterRATNeighbourMeas", IeLoggedMeasInterRATNeighbourMeas.GetValueText(ie.OptionalloggedMeasInterRATNeighbourMeas));
                IeLoggedMeasInterRATNeighbourMeas.FormatIE(ie.OptionalloggedMeasInterRATNeighbourMeas, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalloggedMeasLocationInfo != null)
            {
                formatData.BeginIE("loggedMeasLocationInfo", IeLoggedMeasLocationInfo.GetValueText(ie.OptionalloggedMeasLocationInfo));
                IeLoggedMeasLocationInfo.FormatIE(ie.OptionalloggedMeasLocationInfo, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Convert <see cref="IeLoggedMeasInfo_FDD"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfo_FDD ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeLoggedMeasInfo_FDD"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfo_FDD ie)
        {
            return "LoggedMeasInfo_FDD";
        }
    }
}
