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
    public static class IeEllipsoidPointWithAltitude
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEllipsoidPointWithAltitude ie, FormatData formatData, TextDecoderContext context)
        {
            {
                //// properties
                string textLatitudeSign = string.Empty;
                switch (ie.latitudeSign)
                {
                    case 0:
                        textLatitudeSign = "North";
                        break;
                    case 1:
                        textLatitudeSign = "South";
                        break;
                    default:
                        textLatitudeSign = "Reserved";
                        break;
                }

                formatData.AddField("latitudeSign [Ellipsoid Point With Altitude]", textLatitudeSign);

                formatData.AddField("degreesLatitude [Ellipsoid Point With Altitude]", ie.degreesLatitude);
                formatData.AddField("degreesLongitude [Ellipsoid Point With Altitude]", ie.degreesLongitude);

                string textAltitudeDirection = string.Empty;
                switch (ie.altitudeDirection)
                {
                    case 0:
                        textAltitudeDirection = "Height";
                        break;
                    case 1:
                        textAltitudeDirection = "Depth";
                        break;
                    default:
                        textAltitudeDirection = "Reserved";
                        break;
                }

                formatData.AddField("altitudeDirection [Ellipsoid Point With Altitude]", textAltitudeDirection);
                formatData.AddField("altitude [Ellipsoid Point With Altitude]", ie.altitude);
            }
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEllipsoidPointWithAltitude ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEllipsoidPointWithAltitude ie)
        {
            return "EllipsoidPointWithAltitude";
        }
    }
}
