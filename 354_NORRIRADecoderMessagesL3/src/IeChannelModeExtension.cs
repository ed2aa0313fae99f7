/*
 * Tells whether a channel mode byte equals one of four fixed speech-version values, all of which
 * the code treats as AMR.
 */
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class IeChannelModeExtension
    {
        const byte SpeechVersion2 = 0x41;
        const byte SpeechVersion3 = 0x81;
        const byte SpeechVersion4 = 0x82;
        const byte SpeechVersion5 = 0x83;

        public static bool IsModeAmr(this IeChannelMode channelMode)
        {
            // Any other Mode value, zero included, yields false.
            bool isAmr = (SpeechVersion2 == channelMode.Mode)
                || (SpeechVersion3 == channelMode.Mode)
                || (SpeechVersion4 == channelMode.Mode)
                || (SpeechVersion5 == channelMode.Mode);

            return isAmr;
        }
    }
}
