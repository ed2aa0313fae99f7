namespace NORRIRA.Common.LANSARO.Gps
{
    /// <summary>
    /// Reads the reporting mode of a GPS response (written: it stood nowhere; the PCTEL text decoder shows it).
    /// </summary>
    public static class ExtendsCurrentMode
    {
        /// <summary>The mode's name in words, e.g. "New data" (guess: worded as the message status is).</summary>
        public static string GetDescription(this CurrentMode value)
        {
            string name = value.ToString();
            var text = new System.Text.StringBuilder(name.Length + 8);
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (i > 0 && char.IsUpper(c) && !char.IsUpper(name[i - 1]))
                {
                    text.Append(' ').Append(char.ToLowerInvariant(c));
                }
                else
                {
                    text.Append(c);
                }
            }
            return text.ToString();
        }
    }
}
