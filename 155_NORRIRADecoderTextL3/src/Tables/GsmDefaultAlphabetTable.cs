/*
 * Maps 7-bit GSM default alphabet codes to display characters using a dictionary that is built
 * once, when the class is first used. Lookup is the only public entry point. It returns the mapped
 * string for keys 0 to 127 and an underscore for any other key, so a caller always gets a
 * one-character string.
 */
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    /// <summary>
    /// GSM 7 bit Default Alphabet
    /// </summary>
    public static class GsmDefaultAlphabetTable
    {
        /// <summary>
        /// Filled by CreateDictionary during static initialisation. No member writes to it after
        /// that, so every lookup reads the same 128 entries.
        /// </summary>
        private static readonly Dictionary<uint, string> GSMDefaultAlphabet = CreateDictionary();

        /// <summary>
        /// The attribute is needed because the key parameter is uint, which is not CLS-compliant.
        /// For example, Lookup(65) returns "A", while Lookup(128) returns "_" because the table
        /// stops at 127.
        /// </summary>
        [System.CLSCompliant(false)]
        public static string Lookup(uint key)
        {
            string value;
            // TryGetValue avoids a KeyNotFoundException. A miss falls back to the underscore that
            // several table entries also map to, so an underscore in the output cannot tell an
            // unknown key from a mapped one.
            if (!GSMDefaultAlphabet.TryGetValue(key, out value))
            {
                value = "_";
            }
            return value;
        }

        /// <summary>
        /// Builds one entry for each code from 0 to 127, in ascending order. Dictionary.Add throws
        /// on a repeated key. A duplicated line here would therefore make the type initializer
        /// fail, and every later Lookup call would throw TypeInitializationException.
        /// </summary>
        private static Dictionary<uint, string> CreateDictionary()
        {
            Dictionary<uint, string> table = new Dictionary<uint, string>();
            table.Add(0, "@");
            table.Add(1, "£");
            table.Add(2, "$");
            table.Add(3, "¥");
            table.Add(4, "è");
            table.Add(5, "é");
            table.Add(6, "ù");
            table.Add(7, "ì");
            table.Add(8, "ò");
            table.Add(9, "Ç");
            // Codes 10 and 12 both produce a newline.
            table.Add(10, "\n");
            table.Add(11, "Ø");
            table.Add(12, "\n");
            // Codes 13, 16 to 27 and 30 map to the underscore placeholder rather than to a visible
            // character.
            table.Add(13, "_");
            table.Add(14, "Å");
            table.Add(15, "å");
            table.Add(16, "_");
            table.Add(17, "_");
            table.Add(18, "_");
            table.Add(19, "_");
            table.Add(20, "_");
            table.Add(21, "_");
            table.Add(22, "_");
            table.Add(23, "_");
            table.Add(24, "_");
            table.Add(25, "_");
            table.Add(26, "_");
            table.Add(27, "_");
            table.Add(28, "Æ");
            table.Add(29, "æ");
            table.Add(30, "_");
            table.Add(31, "É");
            // From 32 upward the entries mostly match ASCII order. The exceptions include 36, 64,
            // 91 to 96 and 123 to 127.
            table.Add(32, " ");
            table.Add(33, "!");
            table.Add(34, "\"");
            table.Add(35, "#");
            table.Add(36, "¤");
            table.Add(37, "%");
            table.Add(38, "&");
            table.Add(39, "'");
            table.Add(40, "(");
            table.Add(41, ")");
            table.Add(42, "*");
            table.Add(43, "+");
            table.Add(44, ",");
            table.Add(45, "-");
            table.Add(46, ".");
            table.Add(47, "/");
            table.Add(48, "0");
            table.Add(49, "1");
            table.Add(50, "2");
            table.Add(51, "3");
            table.Add(52, "4");
            table.Add(53, "5");
            table.Add(54, "6");
            table.Add(55, "7");
            table.Add(56, "8");
            table.Add(57, "9");
            table.Add(58, ":");
            table.Add(59, ";");
            table.Add(60, "<");
            table.Add(61, "=");
            table.Add(62, ">");
            table.Add(63, "?");
            table.Add(64, "¡");
            table.Add(65, "A");
            table.Add(66, "B");
            table.Add(67, "C");
            table.Add(68, "D");
            table.Add(69, "E");
            table.Add(70, "F");
            table.Add(71, "G");
            table.Add(72, "H");
            table.Add(73, "I");
            table.Add(74, "J");
            table.Add(75, "K");
            table.Add(76, "L");
            table.Add(77, "M");
            table.Add(78, "N");
            table.Add(79, "O");
            table.Add(80, "P");
            table.Add(81, "Q");
            table.Add(82, "R");
            table.Add(83, "S");
            table.Add(84, "T");
            table.Add(85, "U");
            table.Add(86, "V");
            table.Add(87, "W");
            table.Add(88, "X");
            table.Add(89, "Y");
            table.Add(90, "Z");
            table.Add(91, "Ä");
            table.Add(92, "Ö");
            table.Add(93, "Ñ");
            table.Add(94, "Ü");
            table.Add(95, "§");
            table.Add(96, "¿");
            table.Add(97, "a");
            table.Add(98, "b");
            table.Add(99, "c");
            table.Add(100, "d");
            table.Add(101, "e");
            table.Add(102, "f");
            table.Add(103, "g");
            table.Add(104, "h");
            table.Add(105, "i");
            table.Add(106, "j");
            table.Add(107, "k");
            table.Add(108, "l");
            table.Add(109, "m");
            table.Add(110, "n");
            table.Add(111, "o");
            table.Add(112, "p");
            table.Add(113, "q");
            table.Add(114, "r");
            table.Add(115, "s");
            table.Add(116, "t");
            table.Add(117, "u");
            table.Add(118, "v");
            table.Add(119, "w");
            table.Add(120, "x");
            table.Add(121, "y");
            table.Add(122, "z");
            table.Add(123, "ä");
            table.Add(124, "ö");
            table.Add(125, "ñ");
            table.Add(126, "ü");
            table.Add(127, "à");
            return table;
        }
    }
}
