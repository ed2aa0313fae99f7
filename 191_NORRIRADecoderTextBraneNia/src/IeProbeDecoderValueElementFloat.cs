namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using ToolSharedUtils = NORRIRA.Decoder.Messages.SharedUtility;
    using TypeMessages = NORRIRA.Decoder.Messages;

    /// <summary>
    /// This part of the class implements the Text Decoding parts.
    /// Add the user defined functions and overloads in this classes in a different file.
    /// This will help in regenerating and updating the Text Decoding layer.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderValueElementFloat
    {
        /// <summary>
        /// Gets the information element value as string.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this TypeMessages.BraneNia.IeProbeDecoderValueElementFloat ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of IeProbeDecoderValueElementFloat.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The name of IeProbeDecoderValueElementFloat.</returns>
        public static string GetName(this TypeMessages.BraneNia.IeProbeDecoderValueElementFloat ie)
        {
            return "VEFloat";
        }

        /// <summary>
        /// Add the IE fields in to the passed format data.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoding context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        public static void FormatIE(this TypeMessages.BraneNia.IeProbeDecoderValueElementFloat ie, FormatData formatData, TextDecoderContext context)
        {
            var name = new StringBuilder();

            foreach (var val in ie.VEName)
            {
                var hex = string.Empty;
                hex = TextUtility.FormatString("{0:X2}", val);
                name.Append(hex);
            }

            string veName;
            string veValue;

            veName = name.ToString();
            formatData.BeginArray("FloatValue", veName);
            formatData.EndArray();

            formatData.AddField("VEName", (object)ie.Index);
            veValue = string.Empty;

            veValue = TextUtility.FormatString("{0:f7}", ToolSharedUtils.Ieee754.Convert32BitToFloatingPoint(ie.VEValue));
            formatData.AddField("Value", veValue);
        }
    }
}
