using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFACH_MeasurementOccasionInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFACH_MeasurementOccasionInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string flagString;
            if(ie.OptionalfACH_meas_occasion_coeff.HasValue)
            {
                formatData.AddField("fACH-meas-occasion-coeff", ie.OptionalfACH_meas_occasion_coeff);
            }

            flagString = String.Empty;
            if (ie.inter_freq_FDD_meas_ind  == 0)
            {
                  flagString = "False";
            }
            else
            {
                  flagString = "True";
            }
            formatData.AddField("inter-freq-FDD-meas-ind", flagString);
            
            flagString = String.Empty;
            if (ie.inter_freq_TDD_meas_ind == 0)
            {
                  flagString = "False";
            }
            else
            {
                  flagString = "True";
            }
            formatData.AddField("inter-freq-TDD-meas-ind", flagString);

            if(ie.Optionalinter_RAT_meas_ind != null)
            {
                string label = string.Empty;
                if(ie.Optionalinter_RAT_meas_ind._sequence_1 != null)
                {
                    formatData.BeginArray("inter-RAT-meas-ind", string.Empty );
                    foreach(var RAT_Type_1 in ie.Optionalinter_RAT_meas_ind._sequence_1)
                    {
                        label = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RAT_TypeTable.Lookup(RAT_Type_1));
                        formatData.BeginArrayItem(label);

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFACH_MeasurementOccasionInfo ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFACH_MeasurementOccasionInfo ie)
        {
            return "FACH_MeasurementOccasionInfo";
        }
    }
}
