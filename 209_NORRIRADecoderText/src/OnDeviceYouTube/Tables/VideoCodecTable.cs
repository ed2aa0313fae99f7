namespace NORRIRA.Decoder.Text.OnDeviceYouTube.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.OnDeviceYouTube;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class VideoCodecTable
    {
        #region Fields
    
        private static Dictionary<VideoCodec, string> table;
    
        #endregion Fields
    
        #region Methods

        static VideoCodecTable()
        {
            table = new Dictionary<VideoCodec, string>
            {
                {VideoCodec.OtherUnsupported, "Other unsupported"},
                {VideoCodec.VP8, "VP8"},
                {VideoCodec.H263, "H.263"},
                {VideoCodec.MPEG4SimpleProfileLevel0, "MPEG-4 Simple Profile Level 0"},
                {VideoCodec.MPEG4SimpleProfileLevel3, "MPEG-4 Simple Profile Level 3"},
                {VideoCodec.MPEG4SimpleProfileLevel4, "MPEG-4 Simple Profile Level 4"},
                {VideoCodec.MPEG4SimpleProfileLevel5, "MPEG-4 Simple Profile Level 5"},
                {VideoCodec.MPEG4SimpleProfileLevel6, "MPEG-4 Simple Profile Level 6"},
                {VideoCodec.AVCBaselineProfileLevel10, "AVC Baseline Profile Level 1.0"},
                {VideoCodec.AVCBaselineProfileLevel10b, "AVC Baseline Profile Level 1.0b"},
            };
        }        

        public static string Lookup(VideoCodec key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result) == false)
            {
                if (Enum.IsDefined(typeof(VideoCodec), key))
                {
                    result = Enum.GetName(typeof(VideoCodec), key);
                }
                else
                {
                    result = "Invalid value";
                }
            }

            return result;
        }

        #endregion Methods
    }    
}
