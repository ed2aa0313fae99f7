namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasObjectEUTRA
	{
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectEUTRA ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("carrierFreq", IeARFCN_ValueEUTRA.GetValueText(ie.carrierFreq));
            ie.carrierFreq.FormatIE(formatData, context); // Type2
            formatData.EndIE();
            string transmissionBandwidth = string.Format("{0}", AllowedMeasBandwidthTable.Lookup(ie.allowedMeasBandwidth));
            formatData.AddField("allowedMeasBandwidth", transmissionBandwidth);
            string presenceAntennaPort1 = string.Empty;
            if (ie.presenceAntennaPort1 == 0)
            {
                presenceAntennaPort1 = IeStrings.False;
            }
            else
            {
                presenceAntennaPort1 = IeStrings.True;
            }

            formatData.AddField("presenceAntennaPort1", presenceAntennaPort1);
            formatData.BeginIE("neighCellConfig", IeNeighCellConfig.GetValueText(ie.neighCellConfig));
            ie.neighCellConfig.FormatIE(formatData, context); // SimpleType
            formatData.EndIE();

            if (ie.OptionaloffsetFreq != null)
            {
                string offsetFreq = string.Format("{0}", Q_OffsetRangeTable.Lookup((NORRIRA.Decoder.Messages.L3Eps.Q_OffsetRange)ie.OptionaloffsetFreq));
                formatData.AddField("offsetFreq", offsetFreq);
            }

            if (ie.OptionalcellsToRemoveList != null)
            {
                formatData.BeginIE("cellsToRemoveList", IeCellIndexList.GetValueText(ie.OptionalcellsToRemoveList));
                ie.OptionalcellsToRemoveList.FormatIE(formatData, context); // SequenceOf
                formatData.EndIE();
            }

            if (ie.OptionalcellsToAddModList != null)
            {
                formatData.BeginIE("cellsToAddModList", IeCellsToAddModList.GetValueText(ie.OptionalcellsToAddModList));
                ie.OptionalcellsToAddModList.FormatIE(formatData, context); // SequenceOf
                formatData.EndIE();
            }

            if (ie.OptionalblackCellsToRemoveList != null)
            {
                formatData.BeginIE("blackCellsToRemoveList", IeCellIndexList.GetValueText(ie.OptionalblackCellsToRemoveList));
                ie.OptionalblackCellsToRemoveList.FormatIE(formatData, context); // SequenceOf
                formatData.EndIE();
            }

            if (ie.OptionalblackCellsToAddModList != null)
            {
                formatData.BeginIE("blackCellsToAddModList", IeBlackCellsToAddModList.GetValueText(ie.OptionalblackCellsToAddModList));
                ie.OptionalblackCellsToAddModList.FormatIE(formatData, context); // SequenceOf
                formatData.EndIE();
            }

            if (ie.OptionalcellForWhichToReportPRIBENIA != null)
            {
                formatData.BeginIE("cellForWhichToReportPRIBENIA", IePhysCellId.GetValueText(ie.OptionalcellForWhichToReportPRIBENIA));
                ie.OptionalcellForWhichToReportPRIBENIA.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock41 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock41.OptionalmeasCycleSCell_r10 != null)
                    {
                        string measCycleSCell_r10 = string.Format("{0}", MeasCycleSCell_r10Table.Lookup(ie.OptionalExtension.OptionalVersionBlock41.OptionalmeasCycleSCell_r10.Value));
                        formatData.AddField("measCycleSCell-r10", measCycleSCell_r10);
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock41.OptionalmeasSubframePatternConfigNeigh_r10 != null)
                    {
                        formatData.BeginIE("measSubframePatternConfigNeigh-r10", IeMeasSubframePatternConfigNeigh_r10.GetValueText(ie.OptionalExtension.OptionalVersionBlock41.OptionalmeasSubframePatternConfigNeigh_r10));
                        ie.OptionalExtension.OptionalVersionBlock41.OptionalmeasSubframePatternConfigNeigh_r10.FormatIE(formatData, context); // Type2
                        formatData.EndIE();
                    }
                }

                if (ie.OptionalExtension.OptionalVersionBlock42 != null && ie.OptionalExtension.OptionalVersionBlock42.OptionalwidebandRSRQ_Meas_r11 != null)
                {
                    string widebandRSRQ_Meas_r11 = string.Empty;
                    if (ie.OptionalExtension.OptionalVersionBlock42.OptionalwidebandRSRQ_Meas_r11 == 0)
                    {
                        widebandRSRQ_Meas_r11 = IeStrings.False;
                    }
                    else
                    {
                        widebandRSRQ_Meas_r11 = IeStrings.True;
                    }

                    formatData.AddField("widebandRSRQ-Meas-r11", widebandRSRQ_Meas_r11);
                }

                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectEUTRA ie)
    	{
    		return string.Empty;
    	}

    	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectEUTRA ie)
    	{
    		return "MeasObjectEUTRA";
    	}	
	}
}
