using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extensions to access <see cref="IeUE_Positioning_GANSS_MeasuredResults"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_MeasuredResults
    {
        /// <summary>
        /// Format the message elements into text format
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_MeasuredResults ie, FormatData formatData, TextDecoderContext context)
        {
            string fd_referenceTime = string.Empty;
            if (ie._choice_2 == 0)
            {
                fd_referenceTime = "utran-GANSSReferenceTimeResult";
            }
            else if (ie._choice_2 == 1)
            {
                fd_referenceTime = "ganssReferenceTimeOnly";
            }
            else
            {
                fd_referenceTime = "ERROR Unknown choice";
            }
            formatData.AddField("referenceTime", fd_referenceTime);
            if (ie.Optionalutran_GANSSReferenceTimeResult != null)
            {
                formatData.BeginIE("utran-GANSSReferenceTimeResult", ie.Optionalutran_GANSSReferenceTimeResult.GetValueText());
                ie.Optionalutran_GANSSReferenceTimeResult.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalganssReferenceTimeOnly != null)
            {
                formatData.BeginIE("ganssReferenceTimeOnly", ie.OptionalganssReferenceTimeOnly.GetValueText());
                ie.OptionalganssReferenceTimeOnly.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("ganssGenericMeasurementInfo", ie.ganssGenericMeasurementInfo.GetValueText());
            ie.ganssGenericMeasurementInfo.FormatIE(formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Get the value, or values of the message element as a string.
        /// Typically this is the class name without the 'Ie' prefix,
        /// or the single value of a primitive type wrapper.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_MeasuredResults ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the message element for use in simple text logs.
        /// Typically this is the class name without the 'Ie' prefix.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_MeasuredResults ie)
        {
            return "UE_Positioning_GANSS_MeasuredResults";
        }
    }
}
