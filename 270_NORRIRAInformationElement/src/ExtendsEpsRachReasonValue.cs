/*
 * Maps each RACH reason enum value to a display string using a dictionary filled once in the
 * static constructor. StringValue looks up a value and returns an empty string for any value with
 * no entry.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    public static class ExtendsEpsRachReasonValue
    {
        private static readonly Dictionary<EpsRachReasonValue, string> EpsRachReasonValueStrings;
        public static string StringValue(this EpsRachReasonValue value)
        {
            string result;
            // TryGetValue leaves result null on a miss, and the next line turns that into an empty
            // string.
            EpsRachReasonValueStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        static ExtendsEpsRachReasonValue()
        {
            // A collection initializer calls Add for each entry, so a duplicated key would throw
            // while the type initializes.
            EpsRachReasonValueStrings = new Dictionary<EpsRachReasonValue, string>()
            {
                { EpsRachReasonValue.ConnectionRequest, "请求连接"},
                { EpsRachReasonValue.RadioLinkFailure, "无线资源链路失败"},
                { EpsRachReasonValue.UplinkDataArrival, "上行数据到达"},
                { EpsRachReasonValue.DownlinkDataArrival, "下行数据到达"},
                { EpsRachReasonValue.Handover, "越区切换"},
            };
        }
    }
}
