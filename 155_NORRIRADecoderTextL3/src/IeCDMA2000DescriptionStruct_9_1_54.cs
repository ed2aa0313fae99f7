using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format and decoding methods for CDMA2000 Description  (IEI : -)
    ///        From TS44018_RR, section 9.1.54
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCDMA2000DescriptionStruct_9_1_54
    {
        /// <summary>
        /// This method parse and make a formatted text for IE 'CDMA2000 Description'
        ///        From TS44018_RR, section 9.1.54
        /// </summary>
        /// <param name='ie'>Information Element to be formatted</param>
        /// <param name='formatData'>FormatData object carrying the results of the formatting</param>
        /// <param name='context'>Context for decoding state</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCDMA2000DescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cdma2000frequencyband", ie.cdma2000frequencyband);

            formatData.AddField("cdma2000frequency", ie.cdma2000frequency);

            formatData.AddField("number_cdma2000_cells", ie.number_cdma2000_cells);

            string Cell_InfoText = string.Empty;
            if (ie.CellInfo != null)
            {
                formatData.BeginArray("CellInfo", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeCDMA2000DescriptionStruct_9_1_54.CellInfoElement anre in ie.CellInfo)
                {
                    formatData.BeginArrayItem(Cell_InfoText);

                    formatData.AddField("PilotPnOffset", anre.PilotPnOffset);

                    if (anre.OptionalMORE != null)
                    {
                        formatData.AddField("additionalInfoType", anre.OptionalMORE.additionalInfoType);

                        if (anre.OptionalMORE.Optional_1X_TD != null)
                        {
                            formatData.AddField("TD_MODE", anre.OptionalMORE.Optional_1X_TD.TD_MODE);

                            formatData.AddField("TD_POWER_LEVEL", anre.OptionalMORE.Optional_1X_TD.TD_POWER_LEVEL);
                        }

                        if (anre.OptionalMORE.Optional_1X_AUX != null)
                        {
                            formatData.AddField("QOF", anre.OptionalMORE.Optional_1X_AUX.QOF);

                            formatData.AddField("WALSH_LEN_A", anre.OptionalMORE.Optional_1X_AUX.WALSH_LEN_A);

                            formatData.BeginIE(SharedUtility.IeBitString.GetName(anre.OptionalMORE.Optional_1X_AUX.AUX_PILOT_WALSH), SharedUtility.IeBitString.GetValueText(anre.OptionalMORE.Optional_1X_AUX.AUX_PILOT_WALSH));
                            SharedUtility.IeBitString.FormatIE(anre.OptionalMORE.Optional_1X_AUX.AUX_PILOT_WALSH, formatData, context);
                            formatData.EndIE();
                        }

                        if (anre.OptionalMORE.Optional_1X_AUX_TD != null)
                        {
                            formatData.AddField("QOF", anre.OptionalMORE.Optional_1X_AUX_TD.QOF);

                            formatData.AddField("WALSH_LEN_B", anre.OptionalMORE.Optional_1X_AUX_TD.WALSH_LEN_B);

                            formatData.BeginIE(SharedUtility.IeBitString.GetName(anre.OptionalMORE.Optional_1X_AUX_TD.AUX_TD_WALSH), SharedUtility.IeBitString.GetValueText(anre.OptionalMORE.Optional_1X_AUX_TD.AUX_TD_WALSH));
                            SharedUtility.IeBitString.FormatIE(anre.OptionalMORE.Optional_1X_AUX_TD.AUX_TD_WALSH, formatData, context);
                            formatData.EndIE();

                            formatData.AddField("AUX_TD_POWER_LEVEL", anre.OptionalMORE.Optional_1X_AUX_TD.AUX_TD_POWER_LEVEL);

                            formatData.AddField("TD_MODE", anre.OptionalMORE.Optional_1X_AUX_TD.TD_MODE);
                        }

                        if (anre.OptionalMORE.OptionalSR3 != null)
                        {
                            formatData.AddField("SR3_PRIM_PILOT", anre.OptionalMORE.OptionalSR3.SR3_PRIM_PILOT);

                            formatData.AddField("SR3_PILOT_POWER1", anre.OptionalMORE.OptionalSR3.SR3_PILOT_POWER1);

                            formatData.AddField("SR3_PILOT_POWER2", anre.OptionalMORE.OptionalSR3.SR3_PILOT_POWER2);
                        }

                        if (anre.OptionalMORE.OptionalSR3_AUX != null)
                        {
                            formatData.AddField("SR3_PRIM_PILOT", anre.OptionalMORE.OptionalSR3_AUX.SR3_PRIM_PILOT);

                            formatData.AddField("SR3_PILOT_POWER1", anre.OptionalMORE.OptionalSR3_AUX.SR3_PILOT_POWER1);

                            formatData.AddField("SR3_PILOT_POWER2", anre.OptionalMORE.OptionalSR3_AUX.SR3_PILOT_POWER2);

                            formatData.AddField("QOF", anre.OptionalMORE.OptionalSR3_AUX.QOF);

                            formatData.AddField("WALSH_LEN_C", anre.OptionalMORE.OptionalSR3_AUX.WALSH_LEN_C);

                            formatData.BeginIE(SharedUtility.IeBitString.GetName(anre.OptionalMORE.OptionalSR3_AUX.AUX_WALSH_LEN), SharedUtility.IeBitString.GetValueText(anre.OptionalMORE.OptionalSR3_AUX.AUX_WALSH_LEN));
                            SharedUtility.IeBitString.FormatIE(anre.OptionalMORE.OptionalSR3_AUX.AUX_WALSH_LEN, formatData, context);
                            formatData.EndIE();

                            if (anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT1 != null)
                            {
                                formatData.AddField("QOF1", anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT1.QOF1);

                                formatData.AddField("WALSH_LENGTH1", anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT1.WALSH_LENGTH1);

                                formatData.BeginIE(SharedUtility.IeBitString.GetName(anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT1.AUX_PILOT_WALSH1), SharedUtility.IeBitString.GetValueText(anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT1.AUX_PILOT_WALSH1));
                                SharedUtility.IeBitString.FormatIE(anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT1.AUX_PILOT_WALSH1, formatData, context);
                                formatData.EndIE();
                            }

                            if (anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT2 != null)
                            {
                                formatData.AddField("QOF2", anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT2.QOF2);

                                formatData.AddField("WALSH_LENGTH2", anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT2.WALSH_LENGTH2);

                                formatData.BeginIE(SharedUtility.IeBitString.GetName(anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT2.AUX_PILOT_WALSH2), SharedUtility.IeBitString.GetValueText(anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT2.AUX_PILOT_WALSH2));
                                SharedUtility.IeBitString.FormatIE(anre.OptionalMORE.OptionalSR3_AUX.OptionalPILOT2.AUX_PILOT_WALSH2, formatData, context);
                                formatData.EndIE();
                            }
                        }
                    }

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        /// <summary>
        /// This method returns the value part in text format
        ///        From TS44018_RR, section 9.1.54
        /// </summary>
        /// <param name='ie'>Information element whose value is to be formatted</param>
        /// <returns>A text string representing the information element</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCDMA2000DescriptionStruct_9_1_54 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method returns the name of the information element
        ///        From TS44018_RR, section 9.1.54
        /// </summary>
        /// <param name='ie'>Information element whose name is needed</param>
        /// <returns>Name of the information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCDMA2000DescriptionStruct_9_1_54 ie)
        {
            return "CDMA2000 Description";
        }
    }
}
