#pragma warning disable 0162

namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3Eps;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasConfig
    {

        /// <summary> Retrieves the value and type label of the input ASN.1 IE.
        /// </summary>
        /// <param name="ie">The input ASN.1 IE to be retrieved.</param>
        /// <param name="formatData">The data structure for display.</param>
        /// <param name="context">The context of the message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasConfig ie, 
            FormatData formatData, TextDecoderContext context)
            {
                if (ie.OptionalmeasObjectToRemoveList != null)
                {
                    formatData.BeginIE("0:24:1:7:272:1173460296:1514910977:3", IeMeasObjectToRemoveList.GetValueText(ie.OptionalmeasObjectToRemoveList));
                    IeMeasObjectToRemoveList.FormatIE(ie.OptionalmeasObjectToRemoveList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalmeasObjectToAddModList != null)
                {
                    formatData.BeginIE("0:24:1:7:272:2475138579:854788174:3", IeMeasObjectToAddModList.GetValueText(ie.OptionalmeasObjectToAddModList));
                    IeMeasObjectToAddModList.FormatIE(ie.OptionalmeasObjectToAddModList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalreportConfigToRemoveList != null)
                {
                    formatData.BeginIE("0:24:1:7:272:247356246:2390709086:3", IeReportConfigToRemoveList.GetValueText(ie.OptionalreportConfigToRemoveList));
                    IeReportConfigToRemoveList.FormatIE(ie.OptionalreportConfigToRemoveList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalreportConfigToAddModList != null)
                {
                    formatData.BeginIE("0:24:1:7:272:2474735356:1353032635:3", IeReportConfigToAddModList.GetValueText(ie.OptionalreportConfigToAddModList));
                    IeReportConfigToAddModList.FormatIE(ie.OptionalreportConfigToAddModList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalmeasIdToRemoveList != null)
                {
                    formatData.BeginIE("0:24:1:7:272:1958061422:61466386:2", IeMeasIdToRemoveList.GetValueText(ie.OptionalmeasIdToRemoveList));
                    IeMeasIdToRemoveList.FormatIE(ie.OptionalmeasIdToRemoveList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalmeasIdToAddModList != null)
                {
                    formatData.BeginIE("0:24:1:7:273:1802117360:624073394:3", IeMeasIdToAddModList.GetValueText(ie.OptionalmeasIdToAddModList));
                    IeMeasIdToAddModList.FormatIE(ie.OptionalmeasIdToAddModList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalquantityConfig != null)
                {
                    formatData.BeginIE("0:24:1:7:272:748306110:941243452:3", IeQuantityConfig.GetValueText(ie.OptionalquantityConfig));
                    IeQuantityConfig.FormatIE(ie.OptionalquantityConfig, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalmeasGapConfig != null)
                {
                    formatData.BeginIE("0:24:1:7:272:2578697897:1131243248:3", IeMeasGapConfig.GetValueText(ie.OptionalmeasGapConfig));
                    IeMeasGapConfig.FormatIE(ie.OptionalmeasGapConfig, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionals_Measure != null)
                {
                    formatData.BeginIE("0:24:1:7:272:2437730188:1538309355:3", IeRSRP_Range.GetValueText(ie.Optionals_Measure));
                    IeRSRP_Range.FormatIE(ie.Optionals_Measure, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalpreRegistrationInfoHRPD != null)
                {
                    formatData.BeginIE("0:24:1:7:272:2945419927:1579460225:3", IePreRegistrationInfoHRPD.GetValueText(ie.OptionalpreRegistrationInfoHRPD));
                    IePreRegistrationInfoHRPD.FormatIE(ie.OptionalpreRegistrationInfoHRPD, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalspeedStatePars != null)
                {
                    string speedStateStatus = string.Empty;
                    if (ie.OptionalspeedStatePars._choice_2 == 0)
                    {
                        speedStateStatus = "Release";
                    }
                    else if (ie.OptionalspeedStatePars._choice_2 == 1)
                    {
                        speedStateStatus = "Setup";
                    }
                    formatData.AddField("0:24:1:7:272:43982:1771:5", speedStateStatus);
                    if (ie.OptionalspeedStatePars.Optionalsetup != null)
                    {
                        formatData.BeginIE("0:24:1:7:272:3555393994:1037522582:3", IeMobilityStateParameters.GetValueText(ie.OptionalspeedStatePars.Optionalsetup.mobilityStateParameters));
                        IeMobilityStateParameters.FormatIE(ie.OptionalspeedStatePars.Optionalsetup.mobilityStateParameters, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("0:24:1:7:272:2302791415:1577337970:3", IeSpeedStateScaleFactors.GetValueText(ie.OptionalspeedStatePars.Optionalsetup.timeToTrigger_SF));
                        IeSpeedStateScaleFactors.FormatIE(ie.OptionalspeedStatePars.Optionalsetup.timeToTrigger_SF, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.OptionalExtension != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock40 != null && ie.OptionalExtension.OptionalVersionBlock40.OptionalmeasObjectToAddModList_v9e0 != null)
                    {
                        formatData.BeginIE("0:24:1:7:272:3075045067:1580031953:3", IeMeasObjectToAddModList_v9e0.GetValueText(ie.OptionalExtension.OptionalVersionBlock40.OptionalmeasObjectToAddModList_v9e0));
                        IeMeasObjectToAddModList_v9e0.FormatIE(ie.OptionalExtension.OptionalVersionBlock40.OptionalmeasObjectToAddModList_v9e0, formatData, context);
                        formatData.EndIE();
                    }
                    IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                }
            }

        /// <summary> Retrieve the value of the ASN.1 IE.
        /// </summary>
        /// <param name="ie">The input ASN.1 IE to be retrieved.</param>
        /// <returns> The retrieved value as the specified type string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasConfig ie)
            {
                return string.Empty;
            }

        /// <summary> Retrieve the type label of the ASN.1 IE.
        /// </summary>
        /// <param name="ie">The input ASN.1 IE to be retrieved.</param>
        /// <returns> The retrieved type label as string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasConfig ie)
            {
                return string.Empty;
            }

    }
}
