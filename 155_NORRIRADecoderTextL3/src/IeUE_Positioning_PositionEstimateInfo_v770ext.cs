using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extensions to access <see cref="IeUE_Positioning_PositionEstimateInfo_v770ext"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_PositionEstimateInfo_v770ext
    {
        /// <summary>
        /// Format the message elements into text format
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_PositionEstimateInfo_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            string fd_referenceTimeOptions = string.Empty;
            if (ie._choice_2 == 0)
            {
                fd_referenceTimeOptions = "earlier-than-r7";
            }
            else if (ie._choice_2 == 1)
            {
                fd_referenceTimeOptions = "r7";
            }
            else
            {
                fd_referenceTimeOptions = "ERROR Unknown choice";
            }
            formatData.AddField("referenceTimeOptions", fd_referenceTimeOptions);
            if (ie.Optionalr7 != null)
            {
                string fd_referenceTime = string.Empty;
                if (ie.Optionalr7._choice_4 == 0)
                {
                    fd_referenceTime = "utran-GANSSReferenceTimeResult";
                }
                else if (ie.Optionalr7._choice_4 == 1)
                {
                    fd_referenceTime = "ganssReferenceTimeOnly";
                }
                else
                {
                    fd_referenceTime = "ERROR Unknown choice";
                }
                formatData.AddField("referenceTime", fd_referenceTime);
                if (ie.Optionalr7.Optionalutran_GANSSReferenceTimeResult != null)
                {
                    formatData.BeginIE("utran-GANSSReferenceTimeResult", ie.Optionalr7.Optionalutran_GANSSReferenceTimeResult.GetValueText());
                    ie.Optionalr7.Optionalutran_GANSSReferenceTimeResult.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalr7.OptionalganssReferenceTimeOnly != null)
                {
                    formatData.BeginIE("ganssReferenceTimeOnly", ie.Optionalr7.OptionalganssReferenceTimeOnly.GetValueText());
                    ie.Optionalr7.OptionalganssReferenceTimeOnly.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("positionEstimate", ie.Optionalr7.positionEstimate.GetValueText());
                ie.Optionalr7.positionEstimate.FormatIE(formatData, context);
                formatData.EndIE();
            }
            StringBuilder fd_positionData_Sb = new StringBuilder();
            if (ie._BitStringArray_positionData != null)
            {
                foreach (byte temp in ie._BitStringArray_positionData)
                {
                    fd_positionData_Sb.Append(string.Format("{0}", temp));
                }
            }
            string fd_positionData = fd_positionData_Sb.ToString();
            {    // Begin block to treat each value
                string fd_temp_value = string.Empty;
                if (ie._BitStringArray_positionData != null)
                {
                    formatData.BeginArray("positionData", fd_positionData);
                    foreach (byte temp in ie._BitStringArray_positionData)
                    {
                        fd_temp_value = string.Format("{0}", temp);
                        formatData.BeginArrayItem(fd_temp_value);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (ie.OptionalvelocityEstimate != null)
                {
                    formatData.BeginIE("velocityEstimate", ie.OptionalvelocityEstimate.GetValueText());
                    ie.OptionalvelocityEstimate.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty != null)
                {
                    formatData.BeginIE("ue-Positioning-GPS-ReferenceTimeUncertainty", ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty.GetValueText());
                    ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }    // End block to treat each value
        }

        /// <summary>
        /// Get the value, or values of the message element as a string.
        /// Typically this is the class name without the 'Ie' prefix,
        /// or the single value of a primitive type wrapper.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_PositionEstimateInfo_v770ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the message element for use in simple text logs.
        /// Typically this is the class name without the 'Ie' prefix.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_PositionEstimateInfo_v770ext ie)
        {
            return "UE_Positioning_PositionEstimateInfo_v770ext";
        }
    }
}
