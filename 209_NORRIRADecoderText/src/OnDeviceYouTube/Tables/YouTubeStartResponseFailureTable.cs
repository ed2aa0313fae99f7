namespace NORRIRA.Decoder.Text.OnDeviceYouTube.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.OnDeviceYouTube;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class YouTubeStartResponseFailureTable
    {
        #region Fields
    
        private static Dictionary<YouTubeStartResponseFailure, string> table;
    
        #endregion Fields
    
        #region Methods

        static YouTubeStartResponseFailureTable()
        {
            table = new Dictionary<YouTubeStartResponseFailure, string>
            {
                {YouTubeStartResponseFailure.OtherCause, "Other cause"},
                {YouTubeStartResponseFailure.DiscardBufferAlreadyUsed, "DiscardBufferAlreadyUsed"},
                {YouTubeStartResponseFailure.VideoPrefetchAlreadyRunning, "VideoPrefetchAlreadyRunning"},
            };
        }        

        public static string Lookup(YouTubeStartResponseFailure key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result) == false)
            {
                if (Enum.IsDefined(typeof(YouTubeStartResponseFailure), key))
                {
                    result = Enum.GetName(typeof(YouTubeStartResponseFailure), key);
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
