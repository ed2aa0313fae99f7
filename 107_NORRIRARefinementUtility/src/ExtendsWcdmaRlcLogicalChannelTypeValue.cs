/*
 * Provides a StringValue extension that maps each WcdmaRlcLogicalChannelTypeValue member to a
 * display string taken from MessageDictionary. The static constructor fills a lookup table once,
 * before its first use. StringValue only reads that table and returns an empty string for any
 * value the table does not hold.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// WcdmaRlcLogicalChannelTypeValue 타입의 확장 클래스.
    /// </summary>
    public static class ExtendsWcdmaRlcLogicalChannelTypeValue
    {
        #region 변수

        /// <summary>
        /// 해당 타입의 문자열 리스트.
        /// </summary>
        private static Dictionary<WcdmaRlcLogicalChannelTypeValue, string> wcdmaRlcLogicalChannelTypeValueStrings;

        #endregion

        /// <summary>
        /// 해당 타입의 문자열 값을 얻습니다.
        /// </summary>
        /// <param name="value">WcdmaRlcLogicalChannelTypeValue 익스텐시드 메소드를 담을 객체</param>
        /// <returns>해당 문자열 값</returns>
        public static string StringValue(this WcdmaRlcLogicalChannelTypeValue value)
        {
            string result;

            // When the key is absent, TryGetValue leaves result null, and the check below turns
            // that into an empty string; a null entry taken from MessageDictionary is handled the
            // same way.
            wcdmaRlcLogicalChannelTypeValueStrings.TryGetValue(value, out result);

            if (result == null)
            {
                return string.Empty;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// 정적 생성자.
        /// </summary>
        static ExtendsWcdmaRlcLogicalChannelTypeValue()
        {
            // The table is built in a local and published to the static field only after every
            // entry is added; Add throws on a repeated key, which would make type initialization
            // fail.
            Dictionary<WcdmaRlcLogicalChannelTypeValue, string> wcdmaRlcLogicalChannelTypeValueStrings =
                new Dictionary<WcdmaRlcLogicalChannelTypeValue, string>();

            wcdmaRlcLogicalChannelTypeValueStrings.Add(WcdmaRlcLogicalChannelTypeValue.Invalid, MessageDictionary.Invalid);
            
            wcdmaRlcLogicalChannelTypeValueStrings.Add(WcdmaRlcLogicalChannelTypeValue.Bcch, MessageDictionary.Bcch);
            wcdmaRlcLogicalChannelTypeValueStrings.Add(WcdmaRlcLogicalChannelTypeValue.Dcch, MessageDictionary.Dcch);
            wcdmaRlcLogicalChannelTypeValueStrings.Add(WcdmaRlcLogicalChannelTypeValue.Pcch, MessageDictionary.Pcch);
            wcdmaRlcLogicalChannelTypeValueStrings.Add(WcdmaRlcLogicalChannelTypeValue.Ctch, MessageDictionary.Ctch);
            wcdmaRlcLogicalChannelTypeValueStrings.Add(WcdmaRlcLogicalChannelTypeValue.Dtch, MessageDictionary.Dtch);
            wcdmaRlcLogicalChannelTypeValueStrings.Add(WcdmaRlcLogicalChannelTypeValue.Ccch, MessageDictionary.Ccch);

            // Qualifying with the class name separates the static field from the local of the same
            // name.
            ExtendsWcdmaRlcLogicalChannelTypeValue.wcdmaRlcLogicalChannelTypeValueStrings = wcdmaRlcLogicalChannelTypeValueStrings;
        }
    }
}
