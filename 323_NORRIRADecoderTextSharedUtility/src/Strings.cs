namespace NORRIRA.Decoder.Text.SharedUtility
{
    /// <summary>
    ///  The field names under which the text decoders write a position report's values.
    /// </summary>
    public static class Strings
    {
        public const string Latitude = "Latitude";
        public const string Longitude = "Longitude";
        public const string Speed = "Speed";
        public const string Heading = "Heading";
        public const string Altitude = "Altitude";
        public const string NumberOfSatelites = "Number of satellites";
        public const string QualityIndicator = "Quality indicator";
    }
}
