/*
 * Turns QamBits values into modulation labels such as "QPSK" or "64QAM" through a table filled
 * once by the static constructor. Unlisted values return an empty string.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    using System.Collections.Generic;

    /// <summary>
    /// QamBits扩展方法类
    /// </summary>
    [System.CLSCompliant(false)]
    public static class ExtendsQamBits
    {
        /// <summary>
        /// 枚举类型转换
        /// </summary>
        private static Dictionary<QamBits, string> qamBitsStrings;

        /// <summary>
        /// 扩展方法返回枚举类型的字符串值
        /// </summary>
        /// <param name="value">QamBits枚举类型</param>
        /// <returns>转换后的值</returns>
        public static string StringValue(this QamBits value)
        {
            string str;
            // A missing key leaves str null, and the method then falls through to string.Empty.
            qamBitsStrings.TryGetValue(value, out str);

            if (str != null)
            {
                return str;
            }

            return string.Empty;
        }

        /// <summary>
        /// Runs once before the first StringValue call, then stores the finished table in
        /// qamBitsStrings.
        /// </summary>
        static ExtendsQamBits()
        {
            Dictionary<QamBits, string> dictionary = new Dictionary<QamBits, string>();

            // None is mapped to the text "None", so it returns that word, not the empty string
            // that unlisted values get.
            dictionary.Add(QamBits.None, "None");
            dictionary.Add(QamBits.SqnQpskBits, "QPSK");
            dictionary.Add(QamBits.SqnQam16Bits, "16QAM");
            dictionary.Add(QamBits.SqnQam64Bits, "64QAM");

            qamBitsStrings = dictionary;
        }
    }
}
