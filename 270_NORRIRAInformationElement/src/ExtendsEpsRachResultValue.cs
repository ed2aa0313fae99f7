/*
 * Maps each RACH result enum value to a display string held in a dictionary that is built once in
 * the static constructor. Lookups of values with no entry return an empty string rather than null.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    public static class ExtendsEpsRachResultValue
    {
        private static readonly Dictionary<EpsRachResultValue, string> EpsRachResultValueStrings;
        public static string StringValue(this EpsRachResultValue value)
        {
            string result;
            // On a miss, result stays null, and the next line replaces it with an empty string.
            EpsRachResultValueStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        static ExtendsEpsRachResultValue()
        {
            // The table is filled through a local variable and assigned to the readonly field only
            // once every Add has succeeded; a duplicate key would throw from Add.
            Dictionary<EpsRachResultValue, string> s = new Dictionary<EpsRachResultValue,string>();
            s.Add(EpsRachResultValue.Success, "成功");
            s.Add(EpsRachResultValue.FailureAtMsg2, "Msg2失败");
            s.Add(EpsRachResultValue.FailureAtMsg4ResolutionNotPassed, "Msg4竞争解决失败");
            s.Add(EpsRachResultValue.FailureAtMsg4TimerExpired, "Msg4仲裁定时器超时");
            s.Add(EpsRachResultValue.Aborted, "在Msg2阶段终止");
            EpsRachResultValueStrings = s;
        }
    }
}
