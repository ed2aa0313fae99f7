using System.Runtime.InteropServices;

namespace NORRIRA.AudioController
{
    /// <summary>
    /// PCM format handed to waveOutOpen and waveInOpen (the WAVEFORMATEX layout).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class WaveFormat
    {
        private const short FormatPcm = 1;

        public short FormatTag;
        public short Channels;
        public int SamplesPerSecond;
        public int AverageBytesPerSecond;
        public short BlockAlign;
        public short BitsPerSample;
        public short ExtraSize;

        public WaveFormat(int rate, int bits, int channels)
        {
            FormatTag = FormatPcm;
            Channels = (short)channels;
            SamplesPerSecond = rate;
            BitsPerSample = (short)bits;
            BlockAlign = (short)(channels * (bits / 8));
            AverageBytesPerSecond = SamplesPerSecond * BlockAlign;
            ExtraSize = 0;
        }
    }
}
