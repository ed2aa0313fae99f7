namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 11.2.28b PSI3bis Contents
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSI3bis_Contents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI3bis_Contents ie, FormatData formatData, TextDecoderContext context)
        {
            { // Append NeighbourCellParameters array
                var separator = String.Empty;
                if (ie.NeighbourCellParameters != null)
                {
                    formatData.BeginArray("Neighbour Cell Parameters", separator);
                    foreach (var arrayElement in ie.NeighbourCellParameters)
                    {
                        formatData.BeginArrayItem(separator);
                        IeNeighbourCellParamsStruct.FormatIE(arrayElement, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            { // Append NeighbourCellParameters2 array
                var separator = String.Empty;
                if (ie.NeighbourCellParameters2 != null)
                {
                    formatData.BeginArray("Neighbour Cell Parameters 2", separator);
                    foreach (var arrayElement in ie.NeighbourCellParameters2)
                    {
                        formatData.BeginArrayItem(separator);
                        IeNeighbourCellParams2Struct.FormatIE(arrayElement, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            { // Append OptionalMORE1 if present
                if (ie.OptionalMORE1 != null && ie.OptionalMORE1.OptionalR98 != null)
                {
                    if (ie.OptionalMORE1.OptionalR98.OptionallsaParameters != null)
                    {
                        formatData.BeginIE(
                                IeLsaParameters.GetName(ie.OptionalMORE1.OptionalR98.OptionallsaParameters),
                                IeLsaParameters.GetValueText(ie.OptionalMORE1.OptionalR98.OptionallsaParameters));
                        IeLsaParameters.FormatIE(ie.OptionalMORE1.OptionalR98.OptionallsaParameters, formatData, context);
                        formatData.EndIE();
                    }

                    // Append OptionalMORE2 if present
                    if (ie.OptionalMORE1.OptionalR98.OptionalMORE2 != null && ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99 != null)
                    {
                        var separator2 = String.Empty;
                        if (ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.CompactNeighborCellParameters != null)
                        {
                            formatData.BeginArray("CompactNeighborCellParameters", separator2);
                            foreach (var octetArray in ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.CompactNeighborCellParameters)
                            {
                                formatData.BeginArrayItem(separator2);
                                formatData.BeginIE(IeCompactNeighborCellParams2Struct.GetName(octetArray), IeCompactNeighborCellParams2Struct.GetValueText(octetArray));
                                IeCompactNeighborCellParams2Struct.FormatIE(octetArray, formatData, context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }

                        // Append OptionalMORE3 if present
                        if (ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3 != null && ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4 != null)
                        {
                            if (ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalccnSupportDescriptionStruct != null)
                            {
                                formatData.BeginIE(
                                        IeCcnSupportDescriptionStruct.GetName(ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalccnSupportDescriptionStruct),
                                        IeCcnSupportDescriptionStruct.GetValueText(ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalccnSupportDescriptionStruct));
                                IeCcnSupportDescriptionStruct.FormatIE(ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalccnSupportDescriptionStruct, formatData, context);
                                formatData.EndIE();
                            }

                            // Append OptionalMORE4 if present
                            if (ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4 != null && ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5 != null)
                            {
                                { // Append IuModeNeighbourCellParametersArray array
                                    var separator3 = String.Empty;
                                    if (ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.IuModeNeighbourCellParametersArray != null)
                                    {
                                        formatData.BeginArray("IuModeNeighbourCellParametersArray", separator3);
                                        foreach (var octetArray in ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.IuModeNeighbourCellParametersArray)
                                        {
                                            formatData.BeginArrayItem(separator3);
                                            formatData.BeginIE(IeIuModeNeighbourCellParamsStruct.GetName(octetArray), IeIuModeNeighbourCellParamsStruct.GetValueText(octetArray));
                                            IeIuModeNeighbourCellParamsStruct.FormatIE(octetArray, formatData, context);
                                            formatData.EndIE();
                                            formatData.EndArrayItem();
                                        }

                                        formatData.EndArray();
                                    }
                                }

                                { // Append IuModeOnlyNeighbourCellParametersArray array
                                    var separator3 = String.Empty;
                                    if (ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.IuModeOnlyNeighbourCellParametersArray != null)
                                    {
                                        formatData.BeginArray("IuModeOnlyNeighbourCellParametersArray", separator3);
                                        foreach (var octetArray in ie.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.IuModeOnlyNeighbourCellParametersArray)
                                        {
                                            formatData.BeginArrayItem(separator3);
                                            formatData.BeginIE(IeIuModeOnlyNeighbourCellParamsStruct.GetName(octetArray), IeIuModeOnlyNeighbourCellParamsStruct.GetValueText(octetArray));
                                            IeIuModeOnlyNeighbourCellParamsStruct.FormatIE(octetArray, formatData, context);
                                            formatData.EndIE();
                                            formatData.EndArrayItem();
                                        }

                                        formatData.EndArray();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI3bis_Contents ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI3bis_Contents ie)
        {
            return "PSI3bis_Contents";
        }

    }
}
