namespace NORRIRA.Decoder.Messages.Caltavel
{
    // The field names and ranges that the CDMA PN scan report's range fault warnings name; the class stood nowhere
    // (the Strings of 131, which the file's usings also reach, is internal to that part). Texts written from the names.
    internal static class Strings
    {
        internal const string PropertyOutOfRange = "Property out of range";
        internal const string PropertyNotZero = "Property not zero";
        internal const string RssiOutOfRange = "RSSI out of range";
        internal const string TimeDelayOutOfRange = "Time delay out of range";
        internal const string CState_max199 = "0 to 199";
        internal const string CState_max1 = "0 to 1";
        internal const string Reserved = "Reserved, 0";
        internal const string Minus120 = "-120 to 0";
        internal const string MinusThree10To29 = "-310 to 29";
    }
}
