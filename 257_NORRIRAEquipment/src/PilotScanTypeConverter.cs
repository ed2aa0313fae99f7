namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Services.Scan.Enums;

    /// <summary>
    /// Shows the pilot scan types of the PCTEL pilot settings' ScanType by their descriptions (written: it stood
    /// nowhere; its callers name it only as the property's type converter).
    /// </summary>
    public class PilotScanTypeConverter : EnumDescriptionConverter
    {
        public PilotScanTypeConverter()
            : base(typeof(PilotScanType))
        {
        }

        public PilotScanTypeConverter(Type type)
            : base(type)
        {
        }
    }
}
