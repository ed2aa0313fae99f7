namespace NORRIRA.Business
{
    using System;
    using System.Collections.Generic;

    /// <summary>Extension methods for SpeechCodecValue enumeration</summary>
    public static class ExtendsSpeechCodecValue
    {
        /// <summary>Gets a string representation of the Mode Type</summary>
        /// <returns>A string containing the Mode Type</returns>
        public static string StringValue(this SpeechCodecValue value)
        {
            string strMode;
            ModeValueStrings.TryGetValue(value, out strMode);

            if (strMode == null)
            {
                return String.Empty;
            }

            return strMode;
        }

        private static Dictionary<SpeechCodecValue, string> ModeValueStrings;

        static ExtendsSpeechCodecValue()
        {
            ModeValueStrings = new Dictionary<SpeechCodecValue, string>();
            ModeValueStrings.Add(SpeechCodecValue.AmrFullRate, SpeechCodecValue.AmrFullRate.ToString());
            ModeValueStrings.Add(SpeechCodecValue.AmrHalfRate, SpeechCodecValue.AmrHalfRate.ToString());
            ModeValueStrings.Add(SpeechCodecValue.AmrWideBandFullRate, SpeechCodecValue.AmrWideBandFullRate.ToString());
            ModeValueStrings.Add(SpeechCodecValue.AmrWideBandHalfRate, SpeechCodecValue.AmrWideBandHalfRate.ToString());
            ModeValueStrings.Add(SpeechCodecValue.G711aLaw, SpeechCodecValue.G711aLaw.ToString());
            ModeValueStrings.Add(SpeechCodecValue.G711uLaw, SpeechCodecValue.G711uLaw.ToString());
            ModeValueStrings.Add(SpeechCodecValue.GsmEnhancedFullRate, SpeechCodecValue.GsmEnhancedFullRate.ToString());
            ModeValueStrings.Add(SpeechCodecValue.GsmFullRate, SpeechCodecValue.GsmFullRate.ToString());
            ModeValueStrings.Add(SpeechCodecValue.GsmHalfRate, SpeechCodecValue.GsmHalfRate.ToString());
            ModeValueStrings.Add(SpeechCodecValue.Unknown, "Unknown");
        }
    }
    
    /// <summary>
    /// Provides the ability to return a string representation of the enumerated values within SpeechInterruptionType
    /// </summary>
    public static class ExtendsSpeechInterruptionType
    {
        private static readonly Dictionary<SpeechInterruptionType, string> SpeechInterruptionTypeStrings; 

        /// <summary>
        /// Converts a specified enumerated value within the SpeechInterruptionType and returns a string representation
        /// </summary>
        /// <param name="value">An enumerated value contained within SpeechInterruptionType</param>
        /// <returns>Gets a string representation of the SpeechInterruptionType</returns>
        public static string StringValue(this SpeechInterruptionType value)
        {
            string type;
            if (!SpeechInterruptionTypeStrings.TryGetValue(value, out type))
            {
                return String.Empty;
            }
            return type;
        }

        static ExtendsSpeechInterruptionType()
        {
            SpeechInterruptionTypeStrings = new Dictionary<SpeechInterruptionType, string>();
            SpeechInterruptionTypeStrings.Add(SpeechInterruptionType.SilenceDetected, "Silence Detected");
            SpeechInterruptionTypeStrings.Add(SpeechInterruptionType.Unknown, "Unknown");
            SpeechInterruptionTypeStrings.Add(SpeechInterruptionType.VoiceDetected, "Voice Detected");
        }
    }
}
