namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region <using directives>

    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;
    using Utility = NORRIRA.Decoder.Framework.Text.TextUtility;

    #endregion

    /// <summary>
    /// The IE Formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHorizontalWithVerticalVelocity
    {
        /// <summary>
        /// Format IeHorizontalWithVerticalVelocity
        /// </summary>
        /// <param name="ie">
        /// The structure of the IE.
        /// </param>
        /// <param name="formatData">
        /// The generic format data.
        /// </param>
        /// <param name="context">
        /// The generic decoder context.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalWithVerticalVelocity ie, FormatData formatData, TextDecoderContext context)
        {
            string text = string.Empty;
            switch (ie.verticalDirection)
            {
                case 0:
                    {
                        text = "Upward";
                    }

                    break;
                case 1:
                    {
                        text = "Downward";
                    }

                    break;
                default:
                    {
                        text = "Reserved";
                    }

                    break;
            }

            //// properties
            formatData.AddField("bearing", ie.bearing);
            formatData.AddField("horizontalSpeed", ie.horizontalSpeed);
            formatData.AddField("verticalDirection", text);
            formatData.AddField("verticalSpeed", ie.verticalSpeed);
        }

        /// <summary>
        /// Get ValuList Text
        /// </summary>
        /// <param name="ie">
        /// The IE.
        /// </param>
        /// <returns>
        /// An empty string.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalWithVerticalVelocity ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name.
        /// </summary>
        /// <param name="ie">
        /// The IE.
        /// </param>
        /// <returns>
        /// The IE Name.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalWithVerticalVelocity ie)
        {
            return "HorizontalWithVerticalVelocity";
        }
    }
}
