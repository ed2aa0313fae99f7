// Written: the POLQA lookup tables that the formatters call and that stood nowhere, in the form of the part's other
// POLQA tables (PolqaConfigurationResultTable); each value's text is its enum name in words (guess).
namespace NORRIRA.Decoder.Text.OnDevicePolqa.Tables
{
    using System;
    using System.Collections.Generic;

    public static class PolqaMeasurementModeTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode, string> table = new Dictionary<NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode, string>()
        {
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode.MeasurementModeOff, "Measurement mode off" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode.NarrowbandDLOnly, "Narrowband DL Only" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode.SuperwidebandDLOnly, "Superwideband DL Only" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode.ULOnly, "UL Only" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode.NarrowbandDLUL, "Narrowband DLUL" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode.SuperwidebandDLUL, "Superwideband DLUL" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode.NarrowbandULDL, "Narrowband ULDL" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode.SuperwidebandULDL, "Superwideband ULDL" }
        };

        public static string Lookup(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode), key) ? Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaMeasurementMode), key) : "Unknown Enumerated Value";
            }

            return value;
        }
    }

    public static class PolqaCalculationStatusTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus, string> table = new Dictionary<NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus, string>()
        {
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.Success, "Success" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.TooLongNegativeDelay, "Too long negative delay" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.TooLongPositiveDelay, "Too long positive delay" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.HighSilencePercentage, "High silence percentage" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.IsNaN, "Is na n" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.UndefinedCalculationError, "Undefined calculation error" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.ExceptionError, "Exception error" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.CompleteSilence, "Complete silence" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.SampleRatesNotCompatible, "Sample rates not compatible" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.FileLengthNotAsExpected, "File length not as expected" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.CrudeDelayOutOfRange, "Crude delay out of range" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.CalculationErrorFileOpenFailed, "Calculation error file open failed" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus.FileDroppedFromCalculationQueue, "File dropped from calculation queue" }
        };

        public static string Lookup(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus), key) ? Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationStatus), key) : "Unknown Enumerated Value";
            }

            return value;
        }
    }

    public static class PolqaCalculationModeTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationMode, string> table = new Dictionary<NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationMode, string>()
        {
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationMode.Level1, "Level1" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationMode.Level2, "Level2" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationMode.Level3, "Level3" }
        };

        public static string Lookup(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationMode key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationMode), key) ? Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaCalculationMode), key) : "Unknown Enumerated Value";
            }

            return value;
        }
    }

    public static class PolqaLogStateTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaLogState, string> table = new Dictionary<NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaLogState, string>()
        {
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaLogState.Idle, "Idle" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaLogState.Injecting, "Injecting" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaLogState.Recording, "Recording" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaLogState.Error, "Error" }
        };

        public static string Lookup(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaLogState key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaLogState), key) ? Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaLogState), key) : "Unknown Enumerated Value";
            }

            return value;
        }
    }

    public static class PolqaStartResponseCauseTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaStartResponseCause, string> table = new Dictionary<NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaStartResponseCause, string>()
        {
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaStartResponseCause.None, "None" },
            { NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaStartResponseCause.MissingConfiguration, "Missing configuration" }
        };

        public static string Lookup(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaStartResponseCause key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaStartResponseCause), key) ? Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDevicePolqa.PolqaStartResponseCause), key) : "Unknown Enumerated Value";
            }

            return value;
        }
    }
}
