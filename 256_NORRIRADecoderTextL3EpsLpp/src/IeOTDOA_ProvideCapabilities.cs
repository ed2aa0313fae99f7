using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3EpsLpp;
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTDOA_ProvideCapabilities
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_ProvideCapabilities ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText;

            if (ie.Optionalotdoa_Mode_ue_assisted != null)
            {
                formatData.AddField("otdoa-Mode-ue-assisted", ie.Optionalotdoa_Mode_ue_assisted);
            }
            if (ie.Optionalotdoa_Mode_NoName1 != null)
            {
                formatData.AddField("OTDOA-Mode", ie.Optionalotdoa_Mode_NoName1);
            }
            if (ie.Optionalotdoa_Mode_NoName2 != null)
            {
                formatData.AddField("OTDOA-Mode-StandAlone", ie.Optionalotdoa_Mode_NoName2);
            }

            if (ie.Optionalotdoa_Mode_NoName3 != null)
            {
                formatData.AddField("OTDOA-SupportedBandListEUTRA", ie.Optionalotdoa_Mode_NoName3);
            }

            if (ie.Optionalotdoa_Mode_NoName4 != null)
            {
                formatData.AddField("OTDOA-ProvibedCellSize", ie.Optionalotdoa_Mode_NoName4);
            }

            if (ie.Optionalotdoa_Mode_NoName5 != null)
            {
                formatData.AddField("otdoa-Mode-NoName5", ie.Optionalotdoa_Mode_NoName5);
            }

            if (ie.Optionalotdoa_Mode_NoName6 != null)
            {
                formatData.AddField("OTDOA-doInterFreqRSTD", ie.Optionalotdoa_Mode_NoName6);
            }

            if (ie.Optionalotdoa_Mode_NoName7 != null)
            {
                formatData.AddField("OTDOA-doAdditionalNeighCellInfo", ie.Optionalotdoa_Mode_NoName7);
            }

            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalsupportedBandListEUTRA != null)
                {
                    valueText = string.Empty;
                    if (ie.OptionalExtension.OptionalsupportedBandListEUTRA._sequence_1 != null)
                    {
                        formatData.BeginArray("supportedBandListEUTRA", valueText);
                        foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IeSupportedBandEUTRA i in ie.OptionalExtension.OptionalsupportedBandListEUTRA._sequence_1)
                        {
                            formatData.BeginArrayItem(valueText);
                            IeSupportedBandEUTRA.FormatIE(i, formatData, context);
                            formatData.EndArrayItem();

                        }
                        formatData.EndArray();
                    }
                }
                if (ie.OptionalExtension.OptionalsupportedBandListEUTRA_v9a0 != null)
                {
                    valueText = string.Empty;

                    if (ie.OptionalExtension.OptionalsupportedBandListEUTRA_v9a0._sequence_2 != null)
                    {
                        formatData.BeginArray("BandListExtensionEUTRA_v9a0", valueText);
                        foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IeSupportedBandEUTRA_v9a0 i in ie.OptionalExtension.OptionalsupportedBandListEUTRA_v9a0._sequence_2)
                        {
                            formatData.BeginArrayItem(valueText);
                            IeSupportedBandEUTRA_v9a0.FormatIE(i, formatData, context);
                            formatData.EndArrayItem();

                        }
                        formatData.EndArray();
                    }
                }


                if (ie.OptionalExtension.OptionalExtension2 != null)
                {
                    formatData.BeginIE("interFreqRSTDmeasurement-r10", IeDummyIE.GetValueText(ie.OptionalExtension.OptionalExtension2.interFreqRSTDmeasurement_r10));
                    IeDummyIE.FormatIE(ie.OptionalExtension.OptionalExtension2.interFreqRSTDmeasurement_r10, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalExtension.OptionalExtension3 != null)
                {
                    formatData.BeginIE("otdoa-AddNeighbourCellInfoList-r10", IeDummyIE.GetValueText(ie.OptionalExtension.OptionalExtension3.additionalNeighbourCellInfoList_r10));
                    IeDummyIE.FormatIE(ie.OptionalExtension.OptionalExtension3.additionalNeighbourCellInfoList_r10, formatData, context);
                    formatData.EndIE();
                }
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);

            }

        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_ProvideCapabilities ie)
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_ProvideCapabilities ie)
        {
            return "OTDOA-ProvideCapabilities";
        }
    }
}
