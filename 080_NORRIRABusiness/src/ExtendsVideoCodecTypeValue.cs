/*
 * Translates video codec type values into localized display strings. A static constructor fills
 * the lookup table once, before StringValue is first used, and later calls only read from it. Any
 * codec value that has no entry in the table comes back as an empty string.
 */
using NORRIRA.Business.Properties;

namespace NORRIRA.Business
{
    using System.Collections.Generic;

    public static class ExtendsVideoCodecTypeValue
    {
        /// <summary>
        /// Assigned only in the static constructor and only read after that.
        /// </summary>
        private static readonly Dictionary<VideoCodecType, string> VideoCodecTypeValueStrings;

        public static string StringValue(this VideoCodecType value)
        {
            string result;
            VideoCodecTypeValueStrings.TryGetValue(value, out result);
            // A missing key leaves result null, so unlisted codec values give an empty string
            // instead of null.
            return result ?? string.Empty;
        }


        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so listing a codec twice would make the type
        /// initializer fail. Every later use of this class would then throw
        /// TypeInitializationException.
        /// </summary>
        static ExtendsVideoCodecTypeValue()
        {
            var resultDictionary = new Dictionary<VideoCodecType, string>();
            resultDictionary.Add(VideoCodecType.Unknown, Resources.Unknown);
            resultDictionary.Add(VideoCodecType.Mpeg4, Resources.Mpeg4);
            resultDictionary.Add(VideoCodecType.MPEG2, Resources.MPEG2);
            resultDictionary.Add(VideoCodecType.JPEG, Resources.Jepg);
            resultDictionary.Add(VideoCodecType.MPEG1, Resources.Mpeg1);
            resultDictionary.Add(VideoCodecType.H261, Resources.H261);
            resultDictionary.Add(VideoCodecType.H263Plus, Resources.H263Plus);
            resultDictionary.Add(VideoCodecType.VC1, Resources.VC1);
            resultDictionary.Add(VideoCodecType.Max, Resources.Max);
            resultDictionary.Add(VideoCodecType.SDPPktLoopback, Resources.SDPktLoopback);
            resultDictionary.Add(VideoCodecType.User1, Resources.User1);
            resultDictionary.Add(VideoCodecType.User2, Resources.User2);
            resultDictionary.Add(VideoCodecType.User3, Resources.User3);
            resultDictionary.Add(VideoCodecType.User4, Resources.User4);
            resultDictionary.Add(VideoCodecType.Vp8, Resources.VP8);
            resultDictionary.Add(VideoCodecType.Avc, Resources.AVC);
            resultDictionary.Add(VideoCodecType.H263, Resources.H263);
            resultDictionary.Add(VideoCodecType.H264, Resources.H264);

            // The field is assigned only after all entries are added, so StringValue never sees a
            // partly filled table.
            VideoCodecTypeValueStrings = resultDictionary;
        }
    }
}
