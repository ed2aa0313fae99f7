namespace NORRIRA.Equipment.DRT.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The texts of the part (its designer class stood nowhere; written from the members its code reads and the message
    /// templates its validators name). Each member reads the resource of its own name from Resources.resx; the Localized*
    /// attributes read the same base name.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("NORRIRA.Equipment.DRT.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string BEGIN_STRING
        {
            get { return ResourceManager.GetString("BEGIN_STRING", Culture); }
        }

        internal static string END_STRING
        {
            get { return ResourceManager.GetString("END_STRING", Culture); }
        }

        internal static string BandAdded
        {
            get { return ResourceManager.GetString("BandAdded", Culture); }
        }

        internal static string BandChannelInfo
        {
            get { return ResourceManager.GetString("BandChannelInfo", Culture); }
        }

        internal static string ChannelInfo
        {
            get { return ResourceManager.GetString("ChannelInfo", Culture); }
        }

        internal static string ErrCouldNotStartRssiScaning
        {
            get { return ResourceManager.GetString("ErrCouldNotStartRssiScaning", Culture); }
        }

        internal static string PreambleScanSettingsDisplayName
        {
            get { return ResourceManager.GetString("PreambleScanSettingsDisplayName", Culture); }
        }

        internal static string RssiScanSettingsDisplayName
        {
            get { return ResourceManager.GetString("RssiScanSettingsDisplayName", Culture); }
        }

        internal static string SignalScanSettingsDisplayName
        {
            get { return ResourceManager.GetString("SignalScanSettingsDisplayName", Culture); }
        }

        internal static string SpectrumScanSettingsDisplayName
        {
            get { return ResourceManager.GetString("SpectrumScanSettingsDisplayName", Culture); }
        }

        internal static string ScannerShutDownError
        {
            get { return ResourceManager.GetString("ScannerShutDownError", Culture); }
        }

        internal static string SendChassiFrame
        {
            get { return ResourceManager.GetString("SendChassiFrame", Culture); }
        }

        internal static string SendStartPreambleScanFrameError
        {
            get { return ResourceManager.GetString("SendStartPreambleScanFrameError", Culture); }
        }

        internal static string StopRssiScan
        {
            get { return ResourceManager.GetString("StopRssiScan", Culture); }
        }

        internal static string StopSpectrumScan
        {
            get { return ResourceManager.GetString("StopSpectrumScan", Culture); }
        }

        internal static string ErrCouldNotStartScanning
        {
            get { return ResourceManager.GetString("ErrCouldNotStartScanning", Culture); }
        }

        internal static string ErrUnitNotConnected
        {
            get { return ResourceManager.GetString("ErrUnitNotConnected", Culture); }
        }

        internal static string StopPreambleScan
        {
            get { return ResourceManager.GetString("StopPreambleScan", Culture); }
        }

        internal static string StopSignalScan
        {
            get { return ResourceManager.GetString("StopSignalScan", Culture); }
        }

        // The message templates of the range validators, read by name.

        internal static string StringAverageTimeValidation
        {
            get { return ResourceManager.GetString("StringAverageTimeValidation", Culture); }
        }

        internal static string StringBlockTimeValidation
        {
            get { return ResourceManager.GetString("StringBlockTimeValidation", Culture); }
        }

        internal static string StringLTEDecodeThresholdValidation
        {
            get { return ResourceManager.GetString("StringLTEDecodeThresholdValidation", Culture); }
        }

        internal static string StringLTETopNValueValidation
        {
            get { return ResourceManager.GetString("StringLTETopNValueValidation", Culture); }
        }

        internal static string StringMeasurementPointsValidation
        {
            get { return ResourceManager.GetString("StringMeasurementPointsValidation", Culture); }
        }

        internal static string StringNumAvgValidation
        {
            get { return ResourceManager.GetString("StringNumAvgValidation", Culture); }
        }

        internal static string StringOffsetTimeValidation
        {
            get { return ResourceManager.GetString("StringOffsetTimeValidation", Culture); }
        }

        internal static string StringPrimaryDetectThresholdValidation
        {
            get { return ResourceManager.GetString("StringPrimaryDetectThresholdValidation", Culture); }
        }

        internal static string StringSecondaryDetectThresholdValidation
        {
            get { return ResourceManager.GetString("StringSecondaryDetectThresholdValidation", Culture); }
        }

        internal static string StringWiMAXTopNValueValidation
        {
            get { return ResourceManager.GetString("StringWiMAXTopNValueValidation", Culture); }
        }
    }
}
