// Stand-in for the AudioUtils wave file library, which is not on this machine.
// It gives only what the PESQ/POLQA wrappers and the voice evaluator call: reading a 16-bit PCM .wav file,
// its format and samples, inserting silence, cutting a part and writing the file back.
using System;
using System.IO;
using System.Text;

namespace AudioUtils
{
    public class WaveFormat
    {
        public ushort FormatTag { get; set; }
        public ushort Channels { get; set; }
        public uint SamplesPerSec { get; set; }
        public ushort BitsPerSample { get; set; }

        public ushort BlockAlign
        {
            get { return (ushort)(Channels * BitsPerSample / 8); }
        }

        public uint AvgBytesPerSec
        {
            get { return SamplesPerSec * BlockAlign; }
        }
    }

    public class WaveData
    {
        public WaveData(short[] samples)
        {
            DataArray = samples;
        }

        /// <summary>16-bit samples as stored in the file.</summary>
        public short[] DataArray { get; private set; }

        public int NumSamples
        {
            get { return DataArray.Length; }
        }

        /// <summary>The same samples as floats, in the 16-bit range.</summary>
        public float[] FloatArray
        {
            get
            {
                var res = new float[DataArray.Length];
                for (int i = 0; i < res.Length; i++)
                    res[i] = DataArray[i];
                return res;
            }
        }
    }

    public class WaveFile
    {
        public WaveFormat Format { get; private set; }
        public WaveData Data { get; private set; }

        public WaveFile()
        {
            Format = new WaveFormat { FormatTag = 1, Channels = 1, SamplesPerSec = 8000, BitsPerSample = 16 };
            Data = new WaveData(new short[0]);
        }

        private WaveFile(WaveFormat format, short[] samples)
        {
            Format = format;
            Data = new WaveData(samples);
        }

        public void Read(string fileName)
        {
            using (var reader = new BinaryReader(File.OpenRead(fileName)))
            {
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF")
                    throw new InvalidDataException(fileName + " is no RIFF file");
                reader.ReadInt32();
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "WAVE")
                    throw new InvalidDataException(fileName + " is no WAVE file");
                WaveFormat format = null;
                while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                {
                    string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    int size = reader.ReadInt32();
                    if (id == "fmt ")
                    {
                        format = new WaveFormat
                        {
                            FormatTag = reader.ReadUInt16(),
                            Channels = reader.ReadUInt16(),
                            SamplesPerSec = reader.ReadUInt32()
                        };
                        reader.ReadUInt32();
                        reader.ReadUInt16();
                        format.BitsPerSample = reader.ReadUInt16();
                        reader.ReadBytes(size - 16 + (size & 1));
                    }
                    else if (id == "data")
                    {
                        if (format == null || format.FormatTag != 1 || format.BitsPerSample != 16)
                            throw new InvalidDataException(fileName + " is no 16-bit PCM file");
                        var samples = new short[size / 2];
                        for (int i = 0; i < samples.Length; i++)
                            samples[i] = reader.ReadInt16();
                        Format = format;
                        Data = new WaveData(samples);
                        return;
                    }
                    else
                        reader.ReadBytes(size + (size & 1));
                }
                throw new InvalidDataException(fileName + " has no data chunk");
            }
        }

        /// <summary>Returns a copy with numSamples of silence at position (clipped to the end).</summary>
        public WaveFile InsertSilence(int position, int numSamples)
        {
            int pos = Math.Max(0, Math.Min(position, Data.NumSamples));
            var res = new short[Data.NumSamples + numSamples];
            Array.Copy(Data.DataArray, 0, res, 0, pos);
            Array.Copy(Data.DataArray, pos, res, pos + numSamples, Data.NumSamples - pos);
            return new WaveFile(Format, res);
        }

        /// <summary>Returns a copy of the samples from start up to (not including) end.</summary>
        public WaveFile ExtractPart(int start, int end)
        {
            start = Math.Max(0, start);
            end = Math.Min(end, Data.NumSamples);
            var res = new short[Math.Max(0, end - start)];
            Array.Copy(Data.DataArray, start, res, 0, res.Length);
            return new WaveFile(Format, res);
        }

        public void WriteTo(Stream stream)
        {
            var writer = new BinaryWriter(stream);
            int dataBytes = Data.NumSamples * 2;
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            writer.Write(36 + dataBytes);
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write(Format.FormatTag);
            writer.Write(Format.Channels);
            writer.Write(Format.SamplesPerSec);
            writer.Write(Format.AvgBytesPerSec);
            writer.Write(Format.BlockAlign);
            writer.Write(Format.BitsPerSample);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(dataBytes);
            foreach (short s in Data.DataArray)
                writer.Write(s);
            writer.Flush();
        }
    }
}
