/*
 * Converts objects to and from JSON with DataContractJsonSerializer, rewriting date tokens along
 * the way. SerializeToJson turns each serialized \/Date(ms+offset)\/ token into a local
 * "yyyy-MM-dd HH:mm:ss" string, then wraps a top-level array in a single-key object.
 * DeserializeToObj passes each /Date(...)/ token through ConvertDateStringToJsonDate before
 * reading the text. Every call builds its own serializer for typeof(T), and the methods share no
 * state.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Utility
{
    /// <summary>
    /// 采用Json方式处理微博特定日期时间格式序列化与反序列化辅助类
    /// </summary>
    public static class JsonHelper
    {
        /// <summary>
        /// 序列化对象为Json字符串
        /// </summary>
        /// <typeparam name="T">指定类型</typeparam>
        /// <param name="obj">序列化后的对象</param>
        /// <returns></returns>
        public static string SerializeToJson<T>(T obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The serializer contract comes from T, not from the runtime type of obj, so T
                // sets the root that is written.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                serializer.WriteObject(ms, obj);

                string json = Encoding.UTF8.GetString(ms.ToArray());
                MatchEvaluator matchEvaluator = new MatchEvaluator(ConvertJsonDateToDateString);
                // The serializer writes dates with escaped slashes, so the pattern matches the
                // backslashes. Only dates that carry a + offset match, and group 1 holds the
                // milliseconds.
                Regex regex = new Regex(@"\\/Date\((\d+)\+\d+\)\\/");
                json = regex.Replace(json, matchEvaluator);

                // 对于返回值为集合类型而应答内容为数组类型的情况，为其添加一层Wrapper
                if (json.StartsWith("[", StringComparison.OrdinalIgnoreCase) && json.EndsWith("]", StringComparison.OrdinalIgnoreCase))
                {
                    string key = obj.GetType().Name;
                    if (obj is ArrayList)
                    {
                        // The type name is cut at the first "[]", and List is appended to the part
                        // before it.
                        string[] arrayName = key.Split(new string[] { "[]" }, StringSplitOptions.None);
                        if (arrayName.Length > 0)
                        {
                            key = arrayName[0] + @"List";
                        }
                    }
                    else if (obj is IList)
                    {
                        var objList = obj as IList;
                        // Arrays also take this branch because they implement IList. The key comes
                        // from the runtime type of the first element, so a list holding Status
                        // objects becomes {"StatusList":[...]}.
                        key = objList[0].GetType().Name + @"List";
                    }

                    json = @"{""" + key + @""":" + json + "}";
                }
                
                return json;
            }
        }

        /// <summary>
        /// 反序列化Json字符串到对象
        /// </summary>
        /// <typeparam name="T">指定类型</typeparam>
        /// <param name="value">Json字符串</param>
        /// <returns></returns>
        public static T DeserializeToObj<T>(string value)
        {
            MatchEvaluator matchEvaluator = new MatchEvaluator(ConvertDateStringToJsonDate);
            // Here the slashes are unescaped, so the pattern matches date tokens as written in the
            // incoming text.
            Regex regex = new Regex(@"/Date\((\d+)\+\d+\)/");
            value = regex.Replace(value, matchEvaluator);

            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(value)))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                T obj = (T)serializer.ReadObject(ms);
                return obj;
            }
        }

        /// <summary>
        /// 转换微博返回的日期时间数据
        /// </summary>
        /// <param name="m">Json匹配的日期时间字符串</param>
        /// <returns></returns>
        private static string ConvertJsonDateToDateString(Match m)
        {
            string result = string.Empty;
            DateTime dt = new DateTime(1970, 1, 1);
            // The digits after + are ignored. ToLocalTime treats the unspecified-kind epoch value
            // as UTC, so 86400000 gives 1970-01-02 08:00:00 on a UTC+8 machine.
            dt = dt.AddMilliseconds(long.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture));
            dt = dt.ToLocalTime();
            result = dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return result;
        }

        /// <summary>
        /// 转换为微博可以接受的日期时间数据
        /// </summary>
        /// <param name="m">日期时间字符串匹配的Json数据</param>
        /// <returns></returns>
        private static string ConvertDateStringToJsonDate(Match m)
        {
            string result = string.Empty;
            DateTime dt = DateTime.Parse(m.Groups[0].Value, CultureInfo.InvariantCulture);
            dt = dt.ToUniversalTime();
            TimeSpan ts = dt - DateTime.Parse("1970-01-01", CultureInfo.InvariantCulture);
            result = string.Format(CultureInfo.InvariantCulture, "\\/Date({0}+0800)\\/", ts.TotalMilliseconds);
            return result;
        }
    }
}
