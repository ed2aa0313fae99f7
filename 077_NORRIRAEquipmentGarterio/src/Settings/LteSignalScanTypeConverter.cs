namespace NORRIRA.Equipment.Garterio.Settings
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using NORRIRA.Equipment.Frames.Garterio.Enums;

    /// <summary>
    /// Shows a signal scan type by its text (ExtendsLteSignalScanType.StringValue) and reads it back from that text.
    /// Written from its one caller, SignalScanSettingsBase.ScanType; the class stood nowhere.
    /// </summary>
    public class LteSignalScanTypeConverter : EnumConverter
    {
        public LteSignalScanTypeConverter()
            : base(typeof(LteSignalScanType))
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is LteSignalScanType)
            {
                return ((LteSignalScanType)value).StringValue();
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                foreach (LteSignalScanType scanType in Enum.GetValues(typeof(LteSignalScanType)))
                {
                    if (scanType.StringValue() == text)
                    {
                        return scanType;
                    }
                }
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
