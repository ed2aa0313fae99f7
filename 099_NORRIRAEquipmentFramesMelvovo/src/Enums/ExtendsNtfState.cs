/*
 * Turns NtfState values into readable status text through a table filled once by the static
 * constructor. Values the table does not list return an empty string, never null.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    using System.Collections.Generic;

    /// <summary>
    /// NtfState扩展方法类
    /// </summary>
    [System.CLSCompliant(false)]
    public static class ExtendsNtfState
    {
        /// <summary>
        /// 枚举类型转换
        /// </summary>
        private static Dictionary<NtfState, string> ntfStateStrings;

        /// <summary>
        /// 扩展方法返回枚举类型的字符串值
        /// </summary>
        /// <param name="value">NtfState枚举类型</param>
        /// <returns>转换后的值</returns>
        public static string StringValue(this NtfState value)
        {
            string str;
            // TryGetValue leaves str null for an unlisted value, such as an integer cast to
            // NtfState, and the check below turns that null into "".
            ntfStateStrings.TryGetValue(value, out str);

            if (null == str)
            {
                return string.Empty;
            }
            else
            {
                return str;
            }
        }

        /// <summary>
        /// Runs once before the first StringValue call. A repeated key in these Add calls would
        /// make type initialization fail, and every later call would fail with it.
        /// </summary>
        static ExtendsNtfState()
        {
            Dictionary<NtfState, string> dictionary = new Dictionary<NtfState, string>();

            dictionary.Add(NtfState.ThpNtfDisabled, "THP_NTF Disabled");
            dictionary.Add(NtfState.ThpNtfEnabled, "THP_NTF Enabled");
            dictionary.Add(NtfState.ThpNtfEnabledIfhost, "THP_NTF Enabled IF HOST");
            dictionary.Add(NtfState.Invalid, "Invalid");

            ntfStateStrings = dictionary;
        }
    }
}
