/*
 * Adds Name and ShortDescription extension methods for ContextType. Both read one static table
 * that maps five ContextType values to a (name, short description) pair. The static constructor
 * builds the table before either method first reads it. Each name is the enum's invariant-culture
 * text. Short descriptions come from localized resources for RefinementInternal,
 * ApplicationInternal and ContainerInformationElement, and repeat the name for None and Event.
 * Lookups never throw for an unknown value and return string.Empty instead.
 */
using NORRIRA.Domain.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;

// ReSharper disable once CheckNamespace

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// 定义关于枚举ContextType的扩展方法
    /// </summary>
    public static class ExtendsContextType
    {
        #region 其他
        #region MEMBERS

        /// <summary>
        /// 命令类型字符列表
        /// </summary>
        private static readonly Dictionary<ContextType, Tuple<string, string>> ContextTypeStrings;
        #endregion

        #region 扩展方法

        /// <summary>
        /// Context类型枚举对应的名称
        /// </summary>
        /// <param name="value">Context类型</param>
        /// <returns>Context类型枚举对应的名称</returns>
        public static string Name(this ContextType value)
        {
            Tuple<string, string> contextTypeStrings;
            // The && short-circuits, so Item1 is read only for a key that was found. Example: a
            // ContextType outside the five keys, or one with a null name, returns "".
            if (ContextTypeStrings.TryGetValue(value, out contextTypeStrings) && contextTypeStrings.Item1 != null)
            {
                return contextTypeStrings.Item1;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Context类型枚举的简短描述
        /// </summary>
        /// <param name="value">Context类型</param>
        /// <returns>Context类型枚举的简短描述</returns>
        public static string ShortDescription(this ContextType value)
        {
            Tuple<string, string> contextTypeStrings;
            // A resource string that resolves to null also returns an empty string here, not null.
            if (ContextTypeStrings.TryGetValue(value, out contextTypeStrings) && contextTypeStrings.Item2 != null)
            {
                return contextTypeStrings.Item2;
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// 定义枚举属性
        /// </summary>
        static ExtendsContextType()
        {
            // The collection initializer calls Add for each entry, so the five keys must stay
            // distinct or building the table would throw.
            ContextTypeStrings = new Dictionary<ContextType, Tuple<string, string>>
                {
                    { ContextType.None, Tuple.Create<string, string>(ContextType.None.ToString(CultureInfo.InvariantCulture), ContextType.None.ToString(CultureInfo.InvariantCulture))},
                    { ContextType.RefinementInternal, Tuple.Create<string, string>(ContextType.RefinementInternal.ToString(CultureInfo.InvariantCulture), Resources.ContextType_RefinementInternal_ShortDescription_)},
                    { ContextType.ApplicationInternal, Tuple.Create<string, string>(ContextType.ApplicationInternal.ToString(CultureInfo.InvariantCulture), Resources.ContextType_ApplicationInternal_ShortDescription_)},
                    { ContextType.Event, Tuple.Create<string, string>(ContextType.Event.ToString(CultureInfo.InvariantCulture), ContextType.Event.ToString(CultureInfo.InvariantCulture))},
                    { ContextType.ContainerInformationElement, Tuple.Create<string, string>(ContextType.ContainerInformationElement.ToString(CultureInfo.InvariantCulture), Resources.ContextType_ContainerInformationElement_ShortDescription_)},
                };
        }
    }
}
