namespace NORRIRA.Common.LANSARO.Gps
{
    /// <summary>
    /// Reads the fix mode of a GPS response (written: it stood nowhere; the PCTEL text decoder shows it).
    /// </summary>
    public static class ExtendsMode
    {
        /// <summary>The fix mode as shown (guess: "No fix", "2D", "3D", "Error").</summary>
        public static string GetStringValue(this Mode value)
        {
            switch (value)
            {
                case Mode.NoFix:
                    return "No fix";
                case Mode.Gps2D:
                    return "2D";
                case Mode.Gps3D:
                    return "3D";
                case Mode.Error:
                    return "Error";
                default:
                    return value.ToString();
            }
        }
    }
}
