using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// IeLocationCoordinates text decoding extension methods.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeLocationCoordinates
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationCoordinates ie, FormatData formatData, TextDecoderContext context)
        {
            string optionalValueText = string.Empty;
            if (ie.OptionalNormalScope != null)
            {
                //OptionalValueText
                optionalValueText = string.Empty;
                switch (ie.OptionalNormalScope._choice_2)
                {
                    case 0:
                        optionalValueText = "Ellipsoid Point";
                        break;
                    case 1:
                        optionalValueText = "Ellipsoid Point With Uncertainty Circle";
                        break;
                    case 2:
                        optionalValueText = "Ellipsoid Point With Uncertainty Ellipse";
                        break;
                    case 3:
                        optionalValueText = "Polygon";
                        break;
                    case 4:
                        optionalValueText = "Ellipsoid Point With Altitude";
                        break;
                    case 5:
                        optionalValueText = "Ellipsoid Point With Altitude And Uncertainty Ellipsoid";
                        break;
                    case 6:
                        optionalValueText = "Ellipsoid Arc";
                        break;
                    default:
                        optionalValueText = "Extended";
                        break;
                }
                formatData.AddField("IeLocationCoordinates", optionalValueText);
                if (ie.OptionalNormalScope.OptionalellipsoidPoint != null)
                {
                    formatData.BeginIE("Ellipsoid Point", IeEllipsoid_Point.GetValueText(ie.OptionalNormalScope.OptionalellipsoidPoint));
                    IeEllipsoid_Point.FormatIE(ie.OptionalNormalScope.OptionalellipsoidPoint, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalellipsoidPointWithUncertaintyCircle != null)
                {
                    formatData.BeginIE("Ellipsoid Point With Uncertainty Circle", IeEllipsoid_PointWithUncertaintyCircle.GetValueText(ie.OptionalNormalScope.OptionalellipsoidPointWithUncertaintyCircle));
                    IeEllipsoid_PointWithUncertaintyCircle.FormatIE(ie.OptionalNormalScope.OptionalellipsoidPointWithUncertaintyCircle, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalellipsoidPointWithUncertaintyEllipse != null)
                {
                    formatData.BeginIE("Ellipsoid Point With Uncertainty Ellipse", IeEllipsoidPointWithUncertaintyEllipse.GetValueText(ie.OptionalNormalScope.OptionalellipsoidPointWithUncertaintyEllipse));
                    IeEllipsoidPointWithUncertaintyEllipse.FormatIE(ie.OptionalNormalScope.OptionalellipsoidPointWithUncertaintyEllipse, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.Optionalpolygon != null)
                {
                    formatData.BeginIE("Polygon", IePolygon.GetValueText(ie.OptionalNormalScope.Optionalpolygon));
                    IePolygon.FormatIE(ie.OptionalNormalScope.Optionalpolygon, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalellipsoidPointWithAltitude != null)
                {
                    formatData.BeginIE("Ellipsoid Point With Altitude", IeEllipsoidPointWithAltitude.GetValueText(ie.OptionalNormalScope.OptionalellipsoidPointWithAltitude));
                    IeEllipsoidPointWithAltitude.FormatIE(ie.OptionalNormalScope.OptionalellipsoidPointWithAltitude, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid != null)
                {
                    formatData.BeginIE("Ellipsoid Point With Altitude And Uncertainty Ellipsoid", IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid.GetValueText(ie.OptionalNormalScope.OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid));
                    IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid.FormatIE(ie.OptionalNormalScope.OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalellipsoidArc != null)
                {
                    formatData.BeginIE("Ellipsoid Arc", IeEllipsoidArc.GetValueText(ie.OptionalNormalScope.OptionalellipsoidArc));
                    IeEllipsoidArc.FormatIE(ie.OptionalNormalScope.OptionalellipsoidArc, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalExtendedScope != null)
            {
                formatData.AddField("Optional Extended Scope", "Extended");
                formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns the text value of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationCoordinates"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationCoordinates ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationCoordinates"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationCoordinates ie)
        {
            return "IeLocationCoordinates";
        }
    }
}
