/*
 * Converts objects to and from XML with DataContractSerializer, mirroring the JSON helper.
 * DeserializeToObj replaces each /Date(ms+offset)/ token through ConvertDateStringToDate, then
 * reads the text as UTF-8. SerializeToXml writes the object, replaces date tokens through
 * ConvertDateToDateString, and wraps output that starts with [ and ends with ] in a single-key
 * object. Each call builds its own serializer for typeof(T).
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Utility
{
    /// <summary>
    /// 采用Xml方式处理微博特定日期时间格式序列化与反序列化辅助类
    /// </summary>
    public static partial class XmlHelper
    {
        /// <summary>
        /// 反序列化Xml字符串到对象
        /// </summary>
        /// <typeparam name="T">指定类型</typeparam>
        /// <param name="value">Xml字符串</param>
        /// <returns></returns>
        public static T DeserializeToObj<T>(string value)
        {
            MatchEvaluator matchEvaluator = new MatchEvaluator(ConvertDateStringToDate);
            Regex regex = new Regex(@"/Date\((\d+)\+\d+\)/");
            value = regex.Replace(value, matchEvaluator);

            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(value)))
            {
                // ReadObject expects the root element name and namespace of T's data contract. The
                // text is encoded as UTF-8 bytes before reading.
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                T obj = (T)serializer.ReadObject(ms);
                return obj;
            }
        }

        /// <summary>
        /// 序列化对象为Xml字符串
        /// </summary>
        /// <typeparam name="T">指定类型</typeparam>
        /// <param name="obj">序列化后的对象</param>
        /// <returns></returns>
        public static string SerializeToXml<T>(T obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                serializer.WriteObject(ms, obj);

                string xml = Encoding.UTF8.GetString(ms.ToArray());
                MatchEvaluator matchEvaluator = new MatchEvaluator(ConvertDateToDateString);
                // Group 1 captures the milliseconds; the offset digits after + are matched but not
                // used by the converter.
                Regex regex = new Regex(@"\\/Date\((\d+)\+\d+\)\\/");
                xml = regex.Replace(xml, matchEvaluator);

                // 对于返回值为集合类型而应答内容为数组类型的情况，为其添加一层Wrapper
                if (xml.StartsWith("[", StringComparison.OrdinalIgnoreCase) && xml.EndsWith("]", StringComparison.OrdinalIgnoreCase))
                {
                    // Objects that are not lists keep their own type name as the key.
                    string key = obj.GetType().Name;
                    if (obj is ArrayList)
                    {
                        string[] arrayName = key.Split(new string[] { "[]" }, StringSplitOptions.None);
                        if (arrayName.Length > 0)
                        {
                            key = arrayName[0] + @"List";
                        }
                    }
                    else if (obj is IList)
                    {
                        var objList = obj as IList;
                        // The key is the runtime type name of the first element plus List, so
                        // Status items give StatusList.
                        key = objList[0].GetType().Name + @"List";
                    }

                    xml = @"{""" + key + @""":" + xml + "}";
                }

                return xml;
            }
        }

        /// <summary>
        /// 转换微博返回的日期时间数据
        /// </summary>
        /// <param name="m">Json匹配的日期时间字符串</param>
        /// <returns></returns>
        private static string ConvertDateToDateString(Match m)
        {
            string result = string.Empty;
            DateTime dt = new DateTime(1970, 1, 1);
            // Milliseconds are added to the 1970-01-01 epoch, so 1356056593000 becomes 2012-12-21
            // 02:23:13 UTC, which ToLocalTime turns into 10:23:13 on a UTC+8 machine.
            dt = dt.AddMilliseconds(long.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture));
            dt = dt.ToLocalTime();
            // 如果不格式化，序列化后的数据将带有时区信息，如：2012-12-21T10:23:13+08:00，
            // 当外部其他系统引用不能正确处理该时间格式时将会发生数据解析异常。
            result = dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

            return result;
        }
    }
}
