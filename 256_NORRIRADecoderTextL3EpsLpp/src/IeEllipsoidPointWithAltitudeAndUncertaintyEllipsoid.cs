using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region EllipsoidPointWithAltitudeAndUncertaintyEllipsoid format extension...

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid
    {
        #region EllipsoidPointWithAltitudeAndUncertaintyEllipsoid FormatIE...

        public static void FormatIE(this Messages.L3EpsLpp.IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid ie, FormatData formatData, TextDecoderContext context)
        {
            string latitudeSignDescription = string.Empty;
            string altitudeDirection = string.Empty;

            switch (ie.latitudeSign)
            {
                case 0:
                    latitudeSignDescription = "North";
                    break;
                case 1:
                    latitudeSignDescription = "South";
                    break;
                default:
                    latitudeSignDescription = "North";
                    break;
            }

            formatData.AddField("latitudeSign", latitudeSignDescription);
            formatData.AddField("degreesLatitude", ie.degreesLatitude);
            formatData.AddField("degreesLongitude", ie.degreesLongitude);
            
            switch (ie.altitudeDirection)
            {
                case 0:
                    altitudeDirection = "height";
                    break;
                case 1:
                    altitudeDirection = "depth";
                    break;
                default:
                    altitudeDirection = "height";
                    break;
            }
	    
            formatData.AddField("altitudeDirection", altitudeDirection);
            formatData.AddField("altitude", ie.altitude);
            formatData.AddField("uncertaintySemiMajor", ie.uncertaintySemiMajor);
            formatData.AddField("uncertaintySemiMinor", ie.uncertaintySemiMinor);
            formatData.AddField("orientationMajorAxis", ie.orientationMajorAxis);            
            formatData.AddField("uncertaintyAltitude", ie.uncertaintyAltitude);
            formatData.AddField("confidence", ie.confidence);
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid ie)
        {
            return "EllipsoidPointWithAltitudeAndUncertaintyEllipsoid";
        }

        #endregion
    }

    #endregion
}
