namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCarrierFreqInfo
    {
        public static void FormatIE(this Messages.L3Eps.IeInterFreqCarrierFreqInfo ie,
            Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(ie.dl_CarrierFreq.GetName(), ie.dl_CarrierFreq.GetValueText());
            ie.dl_CarrierFreq.FormatIE(formatData, context);
            formatData.EndIE();

            //q_RxLevMin
            formatData.BeginIE(ie.q_RxLevMin.GetName(), ie.q_RxLevMin.GetValueText());
            ie.q_RxLevMin.FormatIE(formatData, context);
            formatData.EndIE();

            //p_Max
            if (ie.Optionalp_Max != null)
            {
                formatData.BeginIE(ie.Optionalp_Max.GetName(), ie.Optionalp_Max.GetValueText());
                ie.Optionalp_Max.FormatIE(formatData, context);
                formatData.EndIE();
            }

            //t_ReselectionEUTRA
            formatData.BeginIE(ie.t_ReselectionEUTRA.GetName(), ie.t_ReselectionEUTRA.GetValueText());
            ie.t_ReselectionEUTRA.FormatIE(formatData, context);
            formatData.EndIE();


            //t_ReselectionEUTRA_SF
            if (ie.Optionalt_ReselectionEUTRA_SF != null)
            {
                while (true)
                {
                    formatData.BeginIE(ie.Optionalt_ReselectionEUTRA_SF.GetName(), ie.Optionalt_ReselectionEUTRA_SF.GetValueText());
                    ie.Optionalt_ReselectionEUTRA_SF.FormatIE(formatData, context);
                    formatData.EndIE();
                    break;
                }
            }

            formatData.BeginIE(ie.threshX_High.GetName(), ie.threshX_High.GetValueText());
            ie.threshX_High.FormatIE(formatData, context);
            formatData.EndIE();

            formatData.BeginIE(ie.threshX_Low.GetName(), ie.threshX_Low.GetValueText());
            ie.threshX_Low.FormatIE(formatData, context);
            formatData.EndIE();


            //Allowed measurement bandwidth
            string allowedBandwidth = string.Format(CultureInfo.InvariantCulture, "{0}",
                    AllowedMeasBandwidthTable.Lookup(ie.allowedMeasBandwidth));
            formatData.AddField("allowedMeasBandwidth", allowedBandwidth);

            string presenceAntennaPortText;
            if (ie.presenceAntennaPort1 == false)
            {
                presenceAntennaPortText = "FALSE";
            }
            else
            {
                presenceAntennaPortText = "TRUE";
            }
            formatData.AddField("presenceAntennaPort1", presenceAntennaPortText);

            if (ie.OptionalcellReselectionPriority != null)
            {
                formatData.BeginIE(ie.OptionalcellReselectionPriority.GetName(), ie.OptionalcellReselectionPriority.GetValueText());
                ie.OptionalcellReselectionPriority.FormatIE(formatData, context);
                formatData.EndIE();
            }

            //neighCellConfig
            formatData.BeginIE(ie.neighCellConfig.GetName(), ie.neighCellConfig.GetValueText());
            ie.neighCellConfig.FormatIE(formatData, context);
            formatData.EndIE();

            if (ie.Optionalq_OffsetFreq != null)
            {
                string offsetRangeStr = string.Format(CultureInfo.InvariantCulture, "{0}",
                  Q_OffsetRangeTable.Lookup(ie.Optionalq_OffsetFreq.Value));

                formatData.AddField(ie.Optionalq_OffsetFreq.GetName(), offsetRangeStr);
            }


            //interFreqNeighCellList
            if (ie.OptionalinterFreqNeighCellList != null)
            {
                formatData.BeginIE(ie.OptionalinterFreqNeighCellList.GetName(), ie.OptionalinterFreqNeighCellList.GetValueText());

                ie.OptionalinterFreqNeighCellList.FormatIE(formatData, context);

                formatData.EndIE();
            }

            if (ie.OptionalinterFreqBlackCellList != null)
            {
                formatData.BeginIE(ie.OptionalinterFreqBlackCellList.GetName(), ie.OptionalinterFreqBlackCellList.GetValueText());
                ie.OptionalinterFreqBlackCellList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                //Version Block 10
                if (ie.OptionalExtension.OptionalVersionBlock10 != null)
                {
                    //q_QualMin_r9
                    if (ie.OptionalExtension.OptionalVersionBlock10.Optionalq_QualMin_r9 != null)
                    {
                        formatData.BeginIE(ie.OptionalExtension.OptionalVersionBlock10.Optionalq_QualMin_r9.GetName(),
                            ie.OptionalExtension.OptionalVersionBlock10.Optionalq_QualMin_r9.GetValueText());
                        ie.OptionalExtension.OptionalVersionBlock10.Optionalq_QualMin_r9.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    //threshX_Q_r9
                    if (ie.OptionalExtension.OptionalVersionBlock10.OptionalthreshX_Q_r9 != null)
                    {
                        formatData.BeginIE(ie.OptionalExtension.OptionalVersionBlock10.OptionalthreshX_Q_r9.threshX_HighQ_r9.GetName(),
                            ie.OptionalExtension.OptionalVersionBlock10.OptionalthreshX_Q_r9.threshX_HighQ_r9.GetValueText());
                        ie.OptionalExtension.OptionalVersionBlock10.OptionalthreshX_Q_r9.threshX_HighQ_r9.FormatIE(formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE(ie.OptionalExtension.OptionalVersionBlock10.OptionalthreshX_Q_r9.threshX_LowQ_r9.GetName(),
                            ie.OptionalExtension.OptionalVersionBlock10.OptionalthreshX_Q_r9.threshX_LowQ_r9.GetValueText());
                        ie.OptionalExtension.OptionalVersionBlock10.OptionalthreshX_Q_r9.threshX_LowQ_r9.FormatIE(
                            formatData, context);
                        formatData.EndIE();
                    }
                }

                //Version block 11
                {
                    //q_QualMinWB_r11
                    if ((ie.OptionalExtension.OptionalVersionBlock11 != null)
                        && (ie.OptionalExtension.OptionalVersionBlock11.Optionalq_QualMinWB_r11 != null))
                    {
                        formatData.BeginIE(ie.OptionalExtension.OptionalVersionBlock11.Optionalq_QualMinWB_r11.GetName(),
                            ie.OptionalExtension.OptionalVersionBlock11.Optionalq_QualMinWB_r11.GetValueText());
                        ie.OptionalExtension.OptionalVersionBlock11.Optionalq_QualMinWB_r11.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                }

                //unknownExtensionAddition
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this Messages.L3Eps.IeInterFreqCarrierFreqInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeInterFreqCarrierFreqInfo ie)
        {
            return "InterFreqCarrierFreqInfo";
        }
        

    }
}
