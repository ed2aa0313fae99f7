using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;   

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IeVelocityEstimateCc
    {
        /// <summary>Format the content of the IeVelocityEstimateCc, and attaches 
        /// it to the FormatData</summary>
        /// <param name="ie">the object to be formated</param>
        /// <param name="formatData">the formatData that the information should
        /// be attached to</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeVelocityEstimateCc ie, 
            Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TypeOfVelocity", ie.TypeOfVelocity);
            if (ie.OptionalHorizontalVelocity != null)
            {
                formatData.AddField("Bearing", ie.OptionalHorizontalVelocity.Bearing);
                formatData.AddField("HorizontalSpeed", ie.OptionalHorizontalVelocity.HorizontalSpeed);
            }
            
            
            if (ie.OptionalHorizontalWithVerticalVelocity != null)
            {
                formatData.AddField("Bearing", ie.OptionalHorizontalWithVerticalVelocity.Bearing);
                formatData.AddField("HorizontalSpeed", ie.OptionalHorizontalWithVerticalVelocity.HorizontalSpeed);
                formatData.AddField("VerticalSpeed", ie.OptionalHorizontalWithVerticalVelocity.VerticalSpeed);
            }
            
            
            if (ie.OptionalHorizontalVelocityWithUncertainty != null)
            {
                formatData.AddField("Bearing", ie.OptionalHorizontalVelocityWithUncertainty.Bearing);
                formatData.AddField("HorizontalSpeed", ie.OptionalHorizontalVelocityWithUncertainty.HorizontalSpeed);
                formatData.AddField("UncertaintySpeed", ie.OptionalHorizontalVelocityWithUncertainty.UncertaintySpeed);
            }
            
            if (ie.OptionalHorizontalWithVerticalVelocityAndUncertainty != null)
            {
                formatData.AddField("Bearing", ie.OptionalHorizontalWithVerticalVelocityAndUncertainty.Bearing);
                formatData.AddField("HorizontalSpeed", ie.OptionalHorizontalWithVerticalVelocityAndUncertainty.HorizontalSpeed);
                formatData.AddField("VerticalSpeed", ie.OptionalHorizontalWithVerticalVelocityAndUncertainty.VerticalSpeed);
                formatData.AddField("HorizontalUncertaintySpeed", ie.OptionalHorizontalWithVerticalVelocityAndUncertainty.HorizontalUncertaintySpeed);
                formatData.AddField("VerticalUncertaintySpeed", ie.OptionalHorizontalWithVerticalVelocityAndUncertainty.VerticalUncertaintySpeed);
            }
            

            if (ie.Optionaladdress != null)
            {
                formatData.BeginIE(ie.Optionaladdress.GetName(), ie.Optionaladdress.GetValueText());
                ie.Optionaladdress.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>Gets the value text of the IeVelocityEstimateCc.</summary>
        /// <param name="ie">the value to get the value text for</param>
        /// <returns>The string value that represents the value of the IeVelocityEstimateCc</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeVelocityEstimateCc ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of this IeVelocityEstimateCc.</summary>
        /// <param name="ie">the value to get the name for</param>
        /// <returns>The string value that represents the name of the IeVelocityEstimateCc</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeVelocityEstimateCc ie)
        {
            return "Velocity Estimate";
        }
    }
}
