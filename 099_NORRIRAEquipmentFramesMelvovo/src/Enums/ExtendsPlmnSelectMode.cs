/*
 * Turns PlmnSelectMode values into their text names through a table set up in a field initializer.
 * Any value the table does not list returns an empty string.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    using System.Collections.Generic;

    /// <summary>
    /// PlmnSelectMode扩展方法类
    /// </summary>
    [System.CLSCompliant(false)]
    public static class ExtendsPlmnSelectMode
    {
        /// <summary>
        /// 枚举类型转换
        /// </summary>
        private static Dictionary<PlmnSelectMode, string> plmnSelectMode = new Dictionary<PlmnSelectMode, string>()
        {
            { PlmnSelectMode.Automatic,"Automatic" },
            { PlmnSelectMode.Manual,"Manual" },
            { PlmnSelectMode.Deregister,"Deregister" },
            { PlmnSelectMode.SetFormat, "SetFormat" },
            { PlmnSelectMode.ManualAutomatic, "ManualAutomatic" }
        };

        /// <summary>
        /// 扩展方法返回枚举类型的字符串值
        /// </summary>
        /// <param name="value">PlmnSelectMode枚举类型</param>
        /// <returns>转换后的值</returns>
        public static string StringValue(this PlmnSelectMode value)
        {
            string str;
            // For an unlisted value, for example an integer cast to PlmnSelectMode, str stays null
            // and the method returns "".
            plmnSelectMode.TryGetValue(value, out str);

            if (str != null)
            {
                return str;
            }

            return string.Empty;
        }
    }
}
