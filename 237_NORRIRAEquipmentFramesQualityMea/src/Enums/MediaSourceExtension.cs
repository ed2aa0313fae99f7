/*
 * Turns MediaSource values into short display names for the known media sources.
 */
namespace NORRIRA.Equipment.Frames.QualityMeasurement.Enums
{
    public static class MediaSourceExtension
    {
        public static string StringValue(this MediaSource type)
        {
            switch (type)
            {
                case MediaSource.MeltaFen:
                    return "MeltaFen";
                case MediaSource.Pjsip:
                    return "Pjsip";
            	case MediaSource.ODM:
                    return "ODM";
				case MediaSource.Terratec:
                    return "Terratec";
                case MediaSource.AcuR2:
                    return "AcuR2";
                // The Aqm member is shown in upper case as "AQM", so the output does not always
                // match the enum member name.
                case MediaSource.Aqm:
                    return "AQM";
                case MediaSource.F3607:
                    return "F3607";
                case MediaSource.CallGenerator:
                    return "CallGenerator";
                case MediaSource.Rmu:
                    return "Rmu";
                case MediaSource.Mtp4:
                    return "Mtp4";
                // Any value not listed above, such as MediaSource.Invalid, becomes "unknown".
                default:
                    return "unknown";
            }
        }

    }
}
