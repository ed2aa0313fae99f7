namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSS_GPSAssistanceData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSS_GPSAssistanceData ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.H == 0)
            {
                formatData.AddField("Acquisition Assistance", "Acquisition Assistance is not requested");
            }
            else
            {
                formatData.AddField("Acquisition Assistance", "Acquisition Assistance is requested");
            }
            if (ie.G == 0)
            {
                formatData.AddField("Reference Time", "Reference Time is not requested");
            }
            else
            {
                formatData.AddField("Reference Time", "Reference Time is requested");
            }
            if (ie.F == 0)
            {
                formatData.AddField("Reference Location", "Reference Location is not requested");
            }
            else
            {
                formatData.AddField("Reference Location", "Reference Location is requested");
            }
            if (ie.E == 0)
            {
                formatData.AddField("DGPS Corrections", "DGPS Corrections are not requested");
            }
            else
            {
                formatData.AddField("DGPS Corrections", "DGPS Corrections are requested");
            }
            if (ie.D == 0)
            {
                formatData.AddField("Navigation Model", "Navigation Model is not requested");
            }
            else
            {
                formatData.AddField("Navigation Model", "Navigation Model is requested");
            }
            if (ie.C == 0)
            {
                formatData.AddField("Ionospheric Model", "Ionospheric Model is not requested");
            }
            else
            {
                formatData.AddField("Ionospheric Model", "Ionospheric Model is requested");
            }
            if (ie.B == 0)
            {
                formatData.AddField("UTC Model", "UTC Model is not requested");
            }
            else
            {
                formatData.AddField("UTC Model", "UTC Model is requested");
            }
            if (ie.A == 0)
            {
                formatData.AddField("Almanac", "Almanac is not requested");
            }
            else
            {
                formatData.AddField("Almanac", "Almanac is requested");
            }
            formatData.AddField("P", ie.P);
            formatData.AddField("O", ie.O);
            formatData.AddField("N", ie.N);
            formatData.AddField("M", ie.M);
            formatData.AddField("L", ie.L);
            if (ie.K == 0)
            {
                formatData.AddField("Ephemeris Extension Check", "Ephemeris Extension Check is not requested");
            }
            else
            {
                formatData.AddField("Ephemeris Extension Check", "Ephemeris Extension Check is requested");
            }
            if (ie.J == 0)
            {
                formatData.AddField("Ephemeris Extension", "Ephemeris Extension is not requested");
            }
            else
            {
                formatData.AddField("Ephemeris Extension", "Ephemeris Extension is requested");
            }
            if (ie.I == 0)
            {
                formatData.AddField("Real-Time Integrity", "Real-Time Integrity is not requested");
            }
            else
            {
                formatData.AddField("Real-Time Integrity", "Real-Time Integrity requested");
            }
            if (ie.OptionalNavigationModel != null)
            {
                formatData.AddField("GPSWeekPart1", ie.OptionalNavigationModel.GPSWeekPart1);
                formatData.AddField("spare1", ie.OptionalNavigationModel.spare1);
                formatData.AddField("GPSWeekPart2", ie.OptionalNavigationModel.GPSWeekPart2);
                formatData.AddField("GPS_Toe", ie.OptionalNavigationModel.GPS_Toe);
                formatData.AddField("NSAT", ie.OptionalNavigationModel.NSAT);
                formatData.AddField("T_Toelimit", ie.OptionalNavigationModel.T_Toelimit);
                string strData = string.Empty;
                if (ie.OptionalNavigationModel.SatDataArray != null)
                {
                    formatData.BeginArray("SatDataArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeSS_GPSAssistanceData.TagNavigationModel.SatDataArrayElement SatDataArrayData in ie.OptionalNavigationModel.SatDataArray)
                    {
                        formatData.BeginArrayItem(strData);
                        formatData.AddField("spare", SatDataArrayData.spare);
                        formatData.AddField("SatID", SatDataArrayData.SatID);
                        formatData.AddField("IODE", SatDataArrayData.IODE);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalEphemerisExtension != null)
            {
                formatData.AddField("ValidityHours", ie.OptionalEphemerisExtension.ValidityHours);
            }
            if (ie.OptionalEphemerisExtensionCheck != null)
            {
                formatData.AddField("GPSEphemerisExtensionBeginTOW", ie.OptionalEphemerisExtensionCheck.GPSEphemerisExtensionBeginTOW);
                formatData.AddField("GPSEphemerisExtensionEndTOW", ie.OptionalEphemerisExtensionCheck.GPSEphemerisExtensionEndTOW);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSS_GPSAssistanceData ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSS_GPSAssistanceData ie)
        {
			return "GPS Assistance Data";
        }
    }
}
