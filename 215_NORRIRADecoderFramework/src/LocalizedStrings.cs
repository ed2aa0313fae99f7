namespace NORRIRA.Decoder.Framework
{
    /// <summary>
    /// Texts the message decoders' range warnings give (148's LG information elements). Written for this build from
    /// their names; the class stood nowhere.
    /// </summary>
    public static class LocalizedStrings
    {
        /// <summary>The field name of a value that is not valid.</summary>
        public static string InvalidValue
        {
            get { return "Invalid value"; }
        }

        /// <summary>The range of a value that is not valid.</summary>
        public static string ValueRange
        {
            get { return "of the field's valid values"; }
        }

        /// <summary>The field name of a value above its maximum (the maximum given as the range).</summary>
        public static string ValueMustNotBeGreaterThan
        {
            get { return "Value must not be greater than the maximum"; }
        }
    }
}
