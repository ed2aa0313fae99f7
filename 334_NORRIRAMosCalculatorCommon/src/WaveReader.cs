using System;
using System.IO;
using System.Text;

namespace NORRIRA.MosCalculator.Common
{
    /// <summary>
    /// Reads a PCM wave file (RIFF/WAVE, 8, 16, 24 or 32 bits per sample) from a stream.
    /// The samples are read in the constructor, one array per channel.
    /// </summary>
    public class WaveReader
    {
        private const ushort WaveFormatPcm = 1;
        private const ushort WaveFormatExtensible = 0xFFFE;

        /// <summary>
        /// Reads the wave file from the stream.
        /// </summary>
        /// <param name="stream">The stream positioned at the start of the wave file.</param>
        /// <exception cref="InvalidDataException">The stream holds no PCM wave file.</exception>
        public WaveReader(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            var reader = new BinaryReader(stream);
            if (ReadId(reader) != "RIFF")
                throw new InvalidDataException("Not a RIFF file.");
            reader.ReadUInt32();
            if (ReadId(reader) != "WAVE")
                throw new InvalidDataException("Not a WAVE file.");

            bool hasFormat = false;
            while (stream.Position + 8 <= stream.Length)
            {
                string id = ReadId(reader);
                long size = reader.ReadUInt32();
                long next = stream.Position + size + (size & 1);

                if (id == "fmt ")
                {
                    ushort formatTag = reader.ReadUInt16();
                    NumberOfChannels = reader.ReadUInt16();
                    SampleRate = reader.ReadInt32();
                    reader.ReadUInt32();
                    reader.ReadUInt16();
                    BitsPerSample = reader.ReadUInt16();
                    if (formatTag != WaveFormatPcm && formatTag != WaveFormatExtensible)
                        throw new InvalidDataException("Not a PCM wave file.");
                    if (NumberOfChannels < 1 || SampleRate < 1 || (BitsPerSample != 8 && BitsPerSample != 16 && BitsPerSample != 24 && BitsPerSample != 32))
                        throw new InvalidDataException("Unsupported wave format.");
                    hasFormat = true;
                }
                else if (id == "data")
                {
                    if (!hasFormat)
                        throw new InvalidDataException("The data chunk comes before the format chunk.");
                    ReadData(reader, Math.Min(size, stream.Length - stream.Position));
                    return;
                }

                stream.Position = next;
            }

            throw new InvalidDataException("The wave file has no data chunk.");
        }

        /// <summary>
        /// Gets the samples, one array per channel.
        /// </summary>
        public int[][] Data { get; private set; }

        /// <summary>
        /// Gets the number of samples per channel.
        /// </summary>
        public int Frames { get; private set; }

        /// <summary>
        /// Gets the sample rate in Hz.
        /// </summary>
        public int SampleRate { get; private set; }

        /// <summary>
        /// Gets the number of channels.
        /// </summary>
        public int NumberOfChannels { get; private set; }

        /// <summary>
        /// Gets the number of bits per sample.
        /// </summary>
        public int BitsPerSample { get; private set; }

        /// <summary>
        /// Gets the length of the sound in seconds.
        /// </summary>
        public double TimeLength
        {
            get { return (double)Frames / SampleRate; }
        }

        private static string ReadId(BinaryReader reader)
        {
            byte[] id = reader.ReadBytes(4);
            if (id.Length != 4)
                throw new InvalidDataException("The wave file ends early.");
            return Encoding.ASCII.GetString(id);
        }

        private void ReadData(BinaryReader reader, long size)
        {
            int bytesPerSample = BitsPerSample / 8;
            Frames = (int)(size / (bytesPerSample * NumberOfChannels));
            Data = new int[NumberOfChannels][];
            for (int channel = 0; channel < NumberOfChannels; channel++)
                Data[channel] = new int[Frames];

            byte[] bytes = reader.ReadBytes(Frames * bytesPerSample * NumberOfChannels);
            int offset = 0;
            for (int frame = 0; frame < Frames; frame++)
            {
                for (int channel = 0; channel < NumberOfChannels; channel++)
                {
                    int sample;
                    switch (bytesPerSample)
                    {
                        case 1: sample = bytes[offset] - 128; break;
                        case 2: sample = BitConverter.ToInt16(bytes, offset); break;
                        case 3: sample = (bytes[offset] | (bytes[offset + 1] << 8) | ((sbyte)bytes[offset + 2] << 16)); break;
                        default: sample = BitConverter.ToInt32(bytes, offset); break;
                    }
                    Data[channel][frame] = sample;
                    offset += bytesPerSample;
                }
            }
        }
    }
}
