/*
 * Turns RlcMode values into the short labels "UM", "AM" and "TM" through a table set up in a field
 * initializer. Any other value returns an empty string.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    using System.Collections.Generic;

    /// <summary>
    /// RlcMode扩展方法类
    /// </summary>
    [System.CLSCompliant(false)]
    public static class ExtendsRlcMode
    {
        /// <summary>
        /// 枚举类型转换
        /// </summary>
        private static Dictionary<RlcMode, string> rlcModeStrings = new Dictionary<RlcMode, string>()
        {
            { RlcMode.SqnRlcModeUm, "UM" }, { RlcMode.SqnRlcModeAm, "AM" }, { RlcMode.SqnRlcModeTm, "TM" }
        };

        /// <summary>
        /// 扩展方法返回枚举类型的字符串值
        /// </summary>
        /// <param name="value">RlcMode枚举类型</param>
        /// <returns>转换后的值</returns>
        public static string StringValue(this RlcMode value)
        {
            string str;
            // An unlisted value, such as an integer cast to RlcMode, leaves str null, and the
            // method returns "".
            rlcModeStrings.TryGetValue(value, out str);

            if (str != null)
            {
                return str;
            }

            return string.Empty;
        }
    }
}
