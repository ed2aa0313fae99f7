using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Utility
{
    public static partial class XmlHelper
    {
        /// <summary>
        /// 转换Json日期时间为Xml日期时间: /Date(ms+zone)/ becomes an xs:dateTime.
        /// </summary>
        /// <param name="m">Json匹配的日期时间字符串</param>
        /// <returns></returns>
        private static string ConvertDateStringToDate(Match m)
        {
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            dt = dt.AddMilliseconds(long.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture));
            return XmlConvert.ToString(dt, XmlDateTimeSerializationMode.RoundtripKind);
        }
    }
}
