using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE VelocityEstimate
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVelocityEstimate
    {
        /// <summary>
        /// Format IE VelocityEstimate
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeVelocityEstimate ie, FormatData formatData, TextDecoderContext context)
        {
            string VelocityEstimateText = string.Empty;
            if (ie._choice_2 == 0)
                VelocityEstimateText = "horizontalVelocity";
            else if (ie._choice_2 == 1)
                VelocityEstimateText = "horizontalWithVerticalVelocity";
            else if (ie._choice_2 == 2)
                VelocityEstimateText = "horizontalVelocityWithUncertainty";
            else if (ie._choice_2 == 3)
                VelocityEstimateText = "horizontalWithVerticalVelocityAndUncertainty";
            else
                VelocityEstimateText = "ERROR Unknown choice";
            formatData.AddField("VelocityEstimate", VelocityEstimateText);
            if (null != ie.OptionalhorizontalVelocity)
            {
                formatData.BeginIE("horizontalVelocity", IeHorizontalVelocity.GetValueText(ie.OptionalhorizontalVelocity));
                IeHorizontalVelocity.FormatIE(ie.OptionalhorizontalVelocity, formatData, context);
                formatData.EndIE();
            }
            if (null != ie.OptionalhorizontalWithVerticalVelocity)
            {
                formatData.BeginIE("horizontalWithVerticalVelocity", IeHorizontalWithVerticalVelocity.GetValueText(ie.OptionalhorizontalWithVerticalVelocity));
                IeHorizontalWithVerticalVelocity.FormatIE(ie.OptionalhorizontalWithVerticalVelocity, formatData, context);
                formatData.EndIE();
            }
            if (null != ie.OptionalhorizontalVelocityWithUncertainty)
            {
                formatData.BeginIE("horizontalVelocityWithUncertainty", IeHorizontalVelocityWithUncertainty.GetValueText(ie.OptionalhorizontalVelocityWithUncertainty));
                IeHorizontalVelocityWithUncertainty.FormatIE(ie.OptionalhorizontalVelocityWithUncertainty, formatData, context);
                formatData.EndIE();
            }
            if (null != ie.OptionalhorizontalWithVerticalVelocityAndUncertainty)
            {
                formatData.BeginIE("horizontalWithVerticalVelocityAndUncertainty", IeHorizontalWithVerticalVelocityAndUncertainty.GetValueText(ie.OptionalhorizontalWithVerticalVelocityAndUncertainty));
                IeHorizontalWithVerticalVelocityAndUncertainty.FormatIE(ie.OptionalhorizontalWithVerticalVelocityAndUncertainty, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeVelocityEstimate ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeVelocityEstimate ie)
        {
            return "VelocityEstimate";
        }

    }
}
