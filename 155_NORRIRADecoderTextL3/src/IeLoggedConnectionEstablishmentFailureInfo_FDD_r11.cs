namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeLoggedConnectionEstablishmentFailureInfo_FDD_r11 inserter code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedConnectionEstablishmentFailureInfo_FDD_r11
    {
        /// <summary>
        /// Adds this IE object's data to formatData.
        /// </summary>
        /// <param name="ie">The IE object to format.</param>
        /// <param name="formatData">The FormatData reference to which data is added.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_FDD_r11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("loggedConnectionEstablishmentFailureAccessInfo-FDD", IeLoggedConnectionEstablishmentFailureAccessInfo_FDD.GetValueText(ie.loggedConnectionEstablishmentFailureAccessInfo_FDD));
            IeLoggedConnectionEstablishmentFailureAccessInfo_FDD.FormatIE(ie.loggedConnectionEstablishmentFailureAccessInfo_FDD, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("loggedMeasFailedCellMeas", IeLoggedMeasServingCellMeas_FDD.GetValueText(ie.loggedMeasFailedCellMeas));
            IeLoggedMeasServingCellMeas_FDD.FormatIE(ie.loggedMeasFailedCellMeas, formatData, context);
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
                formatData.BeginIE("loggedMeasInterRATNeighbourMeas", IeLoggedMeasInterRATNeighbourMeas_r11.GetValueText(ie.OptionalloggedMeasInterRATNeighbourMeas));
                IeLoggedMeasInterRATNeighbourMeas_r11.FormatIE(ie.OptionalloggedMeasInterRATNeighbourMeas, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalloggedConnectionEstablishmentFailureLocationInfo != null)
            {
                formatData.BeginIE("loggedConnectionEstablishmentFailureLocationInfo", IeLoggedConnectionEstablishmentFailureLocationInfo.GetValueText(ie.OptionalloggedConnectionEstablishmentFailureLocationInfo));
                IeLoggedConnectionEstablishmentFailureLocationInfo.FormatIE(ie.OptionalloggedConnectionEstablishmentFailureLocationInfo, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns the short value text for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_FDD_r11 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_FDD_r11 ie)
        {
            return "LoggedConnectionEstablishmentFailureInfo_FDD_r11";
        }
    }
}
