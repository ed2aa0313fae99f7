/*
 * Supplies a StringValue extension that turns a WcdmaScanningContinuousWaveBandwidthValue into
 * display text taken from MessageDictionary. A static constructor fills the lookup table once,
 * before the extension first reads it, with entries for Invalid, Normal, CW and WideType2 through
 * WideType6. Any value without an entry yields an empty string, so callers never receive null.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.WcdmaScanning
{
    /// <summary>
    /// <see cref="WcdmaScanningContinuousWaveBandwidthValue">WcdmaScanningContinuousWaveBandwidthValue</see> 타입의 확장 클래스.
    /// </summary>
    public static class ExtendsWcdmaScanningContinuousWaveBandwidthValue
    {
        #region 변수

        /// <summary>
        /// <see cref="WcdmaScanningContinuousWaveBandwidthValue">WcdmaScanningContinuousWaveBandwidthValue</see>에 
        /// 대한 문자열 리스트.
        /// </summary>
        private static Dictionary<WcdmaScanningContinuousWaveBandwidthValue, string> WcdmaScanningContinuousWaveBandwidthValueStrings;

        #endregion

        #region 정적 생성자

        /// <summary>
        /// 정적 생성자.
        /// </summary>
        static ExtendsWcdmaScanningContinuousWaveBandwidthValue()
        {
            // Entries go into a local dictionary, and the field is assigned only after all eight
            // are added; a repeated key would make Add throw during type initialization and leave
            // the type unusable.
            Dictionary<WcdmaScanningContinuousWaveBandwidthValue, string> wcdmaScanningContinuousWaveBandwidthValueStrings =
               new Dictionary<WcdmaScanningContinuousWaveBandwidthValue, string>();

            wcdmaScanningContinuousWaveBandwidthValueStrings.Add(WcdmaScanningContinuousWaveBandwidthValue.Invalid, MessageDictionary.Invalid);
            wcdmaScanningContinuousWaveBandwidthValueStrings.Add(WcdmaScanningContinuousWaveBandwidthValue.Normal, MessageDictionary.Normal);
            wcdmaScanningContinuousWaveBandwidthValueStrings.Add(WcdmaScanningContinuousWaveBandwidthValue.CW, MessageDictionary.CW);
            wcdmaScanningContinuousWaveBandwidthValueStrings.Add(WcdmaScanningContinuousWaveBandwidthValue.WideType2, MessageDictionary.WideType2);
            wcdmaScanningContinuousWaveBandwidthValueStrings.Add(WcdmaScanningContinuousWaveBandwidthValue.WideType3, MessageDictionary.WideType3);
            wcdmaScanningContinuousWaveBandwidthValueStrings.Add(WcdmaScanningContinuousWaveBandwidthValue.WideType4, MessageDictionary.WideType4);
            wcdmaScanningContinuousWaveBandwidthValueStrings.Add(WcdmaScanningContinuousWaveBandwidthValue.WideType5, MessageDictionary.WideType5);
            wcdmaScanningContinuousWaveBandwidthValueStrings.Add(WcdmaScanningContinuousWaveBandwidthValue.WideType6, MessageDictionary.WideType6);

            // The field's name differs from the local's only in case, so no class-name qualifier
            // is needed.
            WcdmaScanningContinuousWaveBandwidthValueStrings = wcdmaScanningContinuousWaveBandwidthValueStrings;
        }

        #endregion

        /// <summary>
        /// 해당 타입의 문자열 값을 얻습니다.
        /// </summary>
        /// <param name="value"><see cref="WcdmaScanningContinuousWaveBandwidthValue">WcdmaScanningContinuousWaveBandwidthValue</see> 익스텐시드 
        /// 메소드를 담을 객체.</param>
        /// <returns>해당 문자열 값.</returns>
        public static string StringValue(this WcdmaScanningContinuousWaveBandwidthValue value)
        {
            string result;

            // A missing key leaves result null; the null-coalescing return maps that, and any null
            // message text, to string.Empty.
            WcdmaScanningContinuousWaveBandwidthValueStrings.TryGetValue(value, out result);

            return result ?? string.Empty;
        }
    }
}
