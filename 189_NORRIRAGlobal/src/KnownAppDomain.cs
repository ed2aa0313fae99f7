/*
 * Provides a reversible per-character XOR transform for strings, plus an enum with two values.
 */
namespace NORRIRA.Global
{
    class XorText
    {
        public static string Transform(string text, int key)
        {
            char[] chars = text.ToCharArray();
            int index = 0;
            foreach (char ch in chars)
            {
                // Reapplying the same key restores the original text; the char cast keeps only the
                // low 16 bits of the result.
                chars[index] = (char)(ch ^ key);
                index++;
            }
            return new string(chars);
        }
    }

    public enum KnownAppDomain
    {
        None = 0,
        EquipmentServer = 1
    }
}
