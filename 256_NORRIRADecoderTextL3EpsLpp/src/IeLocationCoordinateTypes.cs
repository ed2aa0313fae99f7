using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// IeLocationCoordinateTypes text decoding extension methods.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeLocationCoordinateTypes
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationCoordinateTypes ie, FormatData formatData, TextDecoderContext context)
        {
            string ellipsoidPoint = string.Empty;
            if (ie.ellipsoidPoint == 0)
            {
                ellipsoidPoint = "Not supported";
            }
            else
            {
                ellipsoidPoint = "Supported";
            }
            formatData.AddField("Ellipsoid Point", ellipsoidPoint);

            string ellipsoidPointWithUncertaintyCircle = string.Empty;
            if (ie.ellipsoidPointWithUncertaintyCircle == 0)
            {
                ellipsoidPointWithUncertaintyCircle = "Not supported";
            }
            else
            {
                ellipsoidPointWithUncertaintyCircle = "Supported";
            }
            formatData.AddField("Ellipsoid Point With Uncertainty Circle", ellipsoidPointWithUncertaintyCircle);

            string ellipsoidPointWithUncertaintyEllipse = string.Empty;
            if (ie.ellipsoidPointWithUncertaintyEllipse == 0)
            {
                ellipsoidPointWithUncertaintyEllipse = "Not supported";
            }
            else
            {
                ellipsoidPointWithUncertaintyEllipse = "Supported";
            }
            formatData.AddField("Ellipsoid Point With Uncertainty Ellipse", ellipsoidPointWithUncertaintyEllipse);

            string polygon = string.Empty;
            if (ie.polygon == 0)
            {
                polygon = "Not supported";
            }
            else
            {
                polygon = "Supported";
            }
            formatData.AddField("Polygon", polygon);

            string ellipsoidPointWithAltitude = string.Empty;
            if (ie.ellipsoidPointWithAltitude == 0)
            {
                ellipsoidPointWithAltitude = "Not supported";
            }
            else
            {
                ellipsoidPointWithAltitude = "Supported";
            }
            formatData.AddField("Ellipsoid Point With Altitude", ellipsoidPointWithAltitude);

            string ellipsoidPointWithAltitudeAndUncertaintyEllipsoid = string.Empty;
            if (ie.ellipsoidPointWithAltitudeAndUncertaintyEllipsoid == 0)
            {
                ellipsoidPointWithAltitudeAndUncertaintyEllipsoid = "Not supported";
            }
            else
            {
                ellipsoidPointWithAltitudeAndUncertaintyEllipsoid = "Supported";
            }
            formatData.AddField("Ellipsoid Point With Altitude And Uncertainty Ellipsoid", ellipsoidPointWithAltitudeAndUncertaintyEllipsoid);

            string ellipsoidArc = string.Empty;
            if (ie.ellipsoidArc == 0)
            {
                ellipsoidArc = "Not supported";
            }
            else
            {
                ellipsoidArc = "Supported";
            }
            formatData.AddField("Ellipsoid Arc", ellipsoidArc);

            if (ie.OptionalExtension != null)
            {
                //extension-addition
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        /// <summary>
        /// Returns the text value of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationCoordinateTypes"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationCoordinateTypes ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationCoordinateTypes"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationCoordinateTypes ie)
        {
            return "IeLocationCoordinateTypes";
        }
    }
}
