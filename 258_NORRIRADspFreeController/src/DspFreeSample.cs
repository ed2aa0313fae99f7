/*
 * Wraps wave files in an in-memory sample buffer and converts them to headerless data files.
 * DspFreeSampleFormat.Open checks the path's extension, reads or creates the 44-byte header
 * described by the WaveHeader struct, copies the bytes after the header into a DspFreeSampleFile
 * and rewinds it, and closes the file handle before returning. Callers then Read or Write that
 * buffer, and DspFreeSampleFile.Close rebuilds the file from a refreshed header and the buffered
 * data. DspFreeSample links named entries through Next and, through ToPcm, runs that open, read
 * and close sequence and saves the raw data beside the wave file. Both Open overloads and the
 * header initialization take lock objects from DspFreeCommon.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;
using System.IO;
using System.Management;
using System.Threading;

namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// A named entry with a sample rate that links to another entry through Next, forming a chain
    /// that Dispose walks.
    /// </summary>
    class DspFreeSample : IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
			GC.SuppressFinalize(this);
        }

        internal DspFreeSample(string name, int rate)
        {
            m_name = name;
            m_sampleRate = rate;
            // A new entry refers to itself as Next until a caller assigns another entry.
            m_nextSample = this;
        }

        internal string Name
        {
            get
            {
                return m_name;
            }
        }

        internal int SampleRate
        {
            get
            {
                return m_sampleRate;
            }
        }

        internal DspFreeSample Next
        {
            get
            {
                return m_nextSample;
            }

            set
            {
                m_nextSample = value;
            }
        }

        /// <summary>
        /// Each read of this property does file work. It rewrites the wave file and creates or
        /// overwrites the matching .pcm file, returning its path, or an empty string on failure.
        /// </summary>
        internal string ToPcm
        {
            get
            {
                return WaveToPcm(m_name);
            }
        }

        /// <summary>
        /// With disposing true, the next entry in the chain is disposed and the link cleared, so
        /// disposing the head reaches every linked entry.
        /// </summary>
        private void Dispose(bool disposing)
		{
			if (!m_disposed)
			{
				if (disposing)
				{
                    if (m_nextSample != null)
                    {
                        m_nextSample.Dispose();
                        m_nextSample = null;
                    }
				}
			}
			m_disposed = true;
		}

        /// <summary>
        /// Opens the wave file with the single-argument Open, which creates an empty wave file if
        /// none exists, and copies all buffered data out before Close rewrites the file. Returns an
        /// empty string if the extension is not wav, if Close fails or if the output file cannot be
        /// opened.
        /// </summary>
        private static string WaveToPcm(string filename)
        {
            string result = String.Empty;

            DspFreeSampleFile sample = DspFreeSampleFormat.Open(filename);
            if (sample != null)
            {
                byte[] data = new byte[sample.Length];
                // Open leaves the buffer rewound, so this read starts at the first data byte and
                // takes the whole Length.
                sample.Read(data, 0, (int)sample.Length);
                if (sample.Close() == true)
                {
                    sample = null;
                    // Open only accepts paths ending in "wav", so removing the last four
                    // characters drops ".wav", e.g. "tone.WAV" becomes "tone.pcm".
                    result = String.Format(CultureInfo.InvariantCulture, @"{0}.{1}", filename.Substring(0, filename.Length - 4), @"pcm");
                    FileStream stream = SecureFile.Open(result, FileMode.Create, FileAccess.ReadWrite);
                    if (stream != null)
                    {
                        // Only the sample bytes are written; the output file gets no header.
                        stream.Write(data, 0, data.Length);
                        stream.Close();
                    }
                    else
                    {
                        result = String.Empty;
                    }
                }
            }

            return result;
        }

        private string m_name;
        private int m_sampleRate;
        private DspFreeSample m_nextSample;
        private bool m_disposed;
    }

    abstract class DspFreeSampleFormat : DspFreeCommon
    {
        /// <summary>
        /// The fields are in the file's header order, so marshalling the struct gives the header
        /// bytes directly: five 4-byte fields, four 2-byte fields, two 4-byte fields, two 2-byte
        /// fields and two 4-byte fields, 44 bytes with no padding.
        /// </summary>
        protected struct WaveHeader
        {
            internal uint ChunkID;
            internal uint ChunkSize;
            internal uint Format;
            internal uint Subchunk1ID;
            internal uint Subchunk1Size;
            internal ushort AudioFormat;
            internal ushort NumChannels;
            internal uint SampleRate;
            internal uint ByteRate;
            internal ushort BlockAlign;
            internal ushort BitsPerSample;
            internal uint Subchunk2ID;
            internal uint Subchunk2Size;
        };

        /// <summary>
        /// Builds the header for an empty file with the default format. If the lock is not taken
        /// within DspFreeCommon.LockTimeout, the all-zero struct is returned unchanged.
        /// </summary>
        protected static WaveHeader InitWaveHeader()
        {
            WaveHeader waveHeader = new WaveHeader();

            if (Monitor.TryEnter(DspFreeCommon.LockInitWaveHeader, DspFreeCommon.LockTimeout) == true)
            {
                try
                {
                    waveHeader.ChunkID = 0x46464952;
                    // With no data yet, this is the header size minus the first two 4-byte fields:
                    // 44 - 8 = 36.
                    waveHeader.ChunkSize = 36;
                    waveHeader.Format = 0x45564157;
                    waveHeader.Subchunk1ID = 0x20746D66;
                    waveHeader.Subchunk1Size = 16;
                    waveHeader.AudioFormat = (ushort)DspFreeAudioFormat.Pcm;
                    waveHeader.NumChannels = (ushort)DspFreeAudioMode.Mono;
                    waveHeader.SampleRate = (uint)DspFreeSampleRate.SampleRate8kHz;
                    // Bytes per second is rate times channels times bytes per sample; for example,
                    // a rate of 8000 with 2 channels at 16 bits gives 8000 * 2 * 16 / 8 = 32000.
                    waveHeader.ByteRate = (waveHeader.SampleRate * waveHeader.NumChannels * ((ushort)DspFreeSampleSize.BitsPerSample16Bits) / 8);
                    waveHeader.BlockAlign = (ushort)(waveHeader.NumChannels * ((ushort)DspFreeSampleSize.BitsPerSample16Bits) / 8);
                    waveHeader.BitsPerSample = (ushort)DspFreeSampleSize.BitsPerSample16Bits;
                    waveHeader.Subchunk2ID = 0x61746164;
                    // Data size starts at zero; Close later sets it from the buffered length.
                    waveHeader.Subchunk2Size = 0;
                }
                finally
                {
                    Monitor.Exit(DspFreeCommon.LockInitWaveHeader);
                }
            }

            return waveHeader;
        }

        /// <summary>
        /// Opens or creates a wave file and applies the given channel mode, rate and sample size to
        /// the header values used for the returned buffer. A new file gets a header built from
        /// those values at once. For an existing file, the values change only in memory and reach
        /// the disk when Close writes the header. Returns null for a non-wav path or when
        /// SecureFile.Open returns null.
        /// </summary>
        internal static DspFreeSampleFile Open(string samplePath, DspFreeAudioMode sampleMode, DspFreeSampleRate sampleRate, DspFreeSampleSize sampleSize)
        {
            lock (DspFreeCommon.LockSampleFileOpen)
            {
                DspFreeSampleFile sample = null;
                char[] delimiterChars = { '.' };
                // The text after the last dot is compared with "wav"; a path with no dot is
                // compared as a whole.
                string[] splitResult = samplePath.Split(delimiterChars);
                if (String.Compare(splitResult[splitResult.Length - 1], "wav", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    WaveHeader waveHeader;
                    int headerLength = Marshal.SizeOf(typeof(WaveHeader));
                    // Existence is checked before OpenOrCreate, because opening creates the file
                    // and would hide whether it was new.
                    bool fileExist = File.Exists(samplePath);

                    FileStream stream = SecureFile.Open(samplePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    if (stream != null)
                    {
                        sample = new DspFreeSampleFile(samplePath);
                        sample.AccessRight = FileAccess.ReadWrite;

                        // For a newly created file the stream is empty, so this is negative and
                        // the data copy below is skipped.
                        int dataLength = (int)stream.Length - headerLength;

                        if (fileExist == false)
                        {
                            waveHeader = InitWaveHeader();

                            waveHeader.NumChannels = (ushort)sampleMode;
                            waveHeader.SampleRate = (uint)sampleRate;
                            waveHeader.BitsPerSample = (ushort)sampleSize;
                            waveHeader.ByteRate = (((uint)sampleRate) * ((ushort)sampleMode) * ((ushort)DspFreeSampleSize.BitsPerSample16Bits) / 8);

                            byte[] headerBytes = WaveHeaderToArray(waveHeader);
                            stream.Write(headerBytes, 0, headerBytes.Length);
                        }
                        else
                        {
                            // The existing header is read as raw bytes and pinned so
                            // Marshal.PtrToStructure can map them onto WaveHeader.
                            byte[] headerBytes = new byte[headerLength];
                            stream.Read(headerBytes, 0, headerLength);
                            GCHandle pinned = GCHandle.Alloc(headerBytes, GCHandleType.Pinned);
                            waveHeader = (WaveHeader)Marshal.PtrToStructure(pinned.AddrOfPinnedObject(), typeof(WaveHeader));
                            pinned.Free();

                            waveHeader.NumChannels = (ushort)sampleMode;
                            waveHeader.SampleRate = (uint)sampleRate;
                            waveHeader.BitsPerSample = (ushort)sampleSize;
                        }

                        // Each enum is parsed from the header's numeric value as a string, so the
                        // buffer's format follows the header values chosen above.
                        sample.SampleRate = (DspFreeSampleRate)Enum.Parse(typeof(DspFreeSampleRate), waveHeader.SampleRate.ToString(CultureInfo.InvariantCulture));
                        sample.SampleSize = (DspFreeSampleSize)Enum.Parse(typeof(DspFreeSampleSize), waveHeader.BitsPerSample.ToString(CultureInfo.InvariantCulture));
                        sample.AudioFormat = (DspFreeAudioFormat)Enum.Parse(typeof(DspFreeAudioFormat), waveHeader.AudioFormat.ToString(CultureInfo.InvariantCulture));
                        sample.AudioMode = (DspFreeAudioMode)Enum.Parse(typeof(DspFreeAudioMode), waveHeader.NumChannels.ToString(CultureInfo.InvariantCulture));

                        if (dataLength > 0)
                        {
                            byte[] dataBytes = new byte[dataLength];
                            stream.Read(dataBytes, 0, dataLength);
                            // Write is called on an empty buffer here, so it allocates exactly
                            // dataLength bytes and sets Length to that size.
                            sample.Write(dataBytes, 0, dataLength);
                        }

                        // Resetting both pointers makes the next Read begin at the first data byte
                        // and the next Write overwrite from the start.
                        sample.Rewind();
                        stream.Close();
                    }

                    return sample;
                }

                return sample;
            }
        }

        /// <summary>
        /// Opens an existing wave file without changing its format, or creates one with the default
        /// header. The header values are taken from the file as they are.
        /// </summary>
        internal static DspFreeSampleFile Open(string samplePath)
        {
            lock (DspFreeCommon.LockSampleFileOpen)
            {
                DspFreeSampleFile sample = null;
                FileStream file = null;
                char[] delimiterChars = { '.' };
                string[] splitResult = samplePath.Split(delimiterChars);
                if (String.Compare(splitResult[splitResult.Length - 1], "wav", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    WaveHeader waveHeader;
                    int headerLength = Marshal.SizeOf(typeof(WaveHeader));
                    bool fileExist = File.Exists(samplePath);

                    // An existing file is only read here; it is opened for writing later by Close.
                    if (fileExist)
                    {
                        file = SecureFile.Open(samplePath, FileMode.Open, FileAccess.Read);
                    }
                    else
                    {
                        file = SecureFile.Open(samplePath, FileMode.Create, FileAccess.ReadWrite);
                    }

                    if (file != null)
                    {
                        sample = new DspFreeSampleFile(samplePath);
                        sample.AccessRight = FileAccess.Read;

                        int dataLength = (int)file.Length - headerLength;

                        if (fileExist == false)
                        {
                            // A file created here was opened for writing, so the stored access
                            // matches that.
                            sample.AccessRight = FileAccess.ReadWrite;
                            waveHeader = InitWaveHeader();
                            byte[] headerBytes = WaveHeaderToArray(waveHeader);
                            file.Write(headerBytes, 0, headerBytes.Length);
                        }
                        else
                        {
                            byte[] headerBytes = new byte[headerLength];
                            file.Read(headerBytes, 0, headerLength);
                            GCHandle pinned = GCHandle.Alloc(headerBytes, GCHandleType.Pinned);
                            waveHeader = (WaveHeader)Marshal.PtrToStructure(pinned.AddrOfPinnedObject(), typeof(WaveHeader));
                            pinned.Free();
                        }

                        sample.SampleRate = (DspFreeSampleRate)Enum.Parse(typeof(DspFreeSampleRate), waveHeader.SampleRate.ToString(CultureInfo.InvariantCulture));
                        sample.SampleSize = (DspFreeSampleSize)Enum.Parse(typeof(DspFreeSampleSize), waveHeader.BitsPerSample.ToString(CultureInfo.InvariantCulture));
                        sample.AudioFormat = (DspFreeAudioFormat)Enum.Parse(typeof(DspFreeAudioFormat), waveHeader.AudioFormat.ToString(CultureInfo.InvariantCulture));
                        sample.AudioMode = (DspFreeAudioMode)Enum.Parse(typeof(DspFreeAudioMode), waveHeader.NumChannels.ToString(CultureInfo.InvariantCulture));

                        if (dataLength > 0)
                        {
                            byte[] dataBytes = new byte[dataLength];
                            file.Read(dataBytes, 0, dataLength);
                            sample.Write(dataBytes, 0, dataLength);
                        }

                        sample.Rewind();
                        file.Close();
                    }

                    return sample;
                }

                return sample;
            }
        }

        /// <summary>
        /// Copies the struct into unmanaged memory and then into a managed array, giving the header
        /// bytes in field order.
        /// </summary>
        private static byte[] WaveHeaderToArray(WaveHeader waveHeader)
        {
            int headerLength = Marshal.SizeOf(typeof(WaveHeader));
            byte[] array = new byte[headerLength];
            IntPtr pointer = Marshal.AllocHGlobal(headerLength);
            Marshal.StructureToPtr(waveHeader, pointer, true);
            Marshal.Copy(pointer, array, 0, headerLength);
            Marshal.FreeHGlobal(pointer);
            return array;
        }
    }

    /// <summary>
    /// Holds a wave file's sample bytes in memory with separate read and write positions, plus the
    /// format values that Close writes into the header.
    /// </summary>
    class DspFreeSampleFile : DspFreeSampleFormat, IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal DspFreeSampleFile(string path)
        {
            m_audioFormat = DspFreeAudioFormat.Pcm;
            m_audioMode = DspFreeAudioMode.Mono;
            m_sampleRate = DspFreeSampleRate.SampleRate8kHz;
            m_sampleSize = DspFreeSampleSize.BitsPerSample16Bits;
            m_name = path;
        }

        /// <summary>
        /// Needs the file to still exist. It reads the current header with the stored access,
        /// replaces the size and format fields from this object, then deletes the file and
        /// recreates it as header plus the first Length buffered bytes. Returns true only if the
        /// final write was done.
        /// </summary>
        internal bool Close()
        {
            bool result = false;

            if (File.Exists(m_name))
            {  
                // This default is replaced by the header read from disk whenever the file can be
                // opened.
                WaveHeader waveHeader = InitWaveHeader();

                int headerLength = Marshal.SizeOf(typeof(WaveHeader));
                byte[] headerBytes = new byte[headerLength];

                FileStream stream = SecureFile.Open(m_name, FileMode.Open, m_accessRight);
                if (stream != null)
                {
                    stream.Read(headerBytes, 0, headerLength);
                    stream.Close();

                    GCHandle pinned = GCHandle.Alloc(headerBytes, GCHandleType.Pinned);
                    waveHeader = (WaveHeader)Marshal.PtrToStructure(pinned.AddrOfPinnedObject(), typeof(WaveHeader));
                    pinned.Free();

                    waveHeader.Subchunk2Size = (uint)m_length;
                    // The RIFF size counts everything after its first two fields, e.g. 1000 data
                    // bytes give 44 - 8 + 1000 = 1036.
                    waveHeader.ChunkSize = (uint)(headerLength - 8) + (uint)waveHeader.Subchunk2Size;
                    waveHeader.SampleRate = (uint)m_sampleRate;
                    waveHeader.BitsPerSample = (ushort)m_sampleSize;
                    waveHeader.AudioFormat = (ushort)m_audioFormat;
                    waveHeader.NumChannels = (ushort)m_audioMode;

                    IntPtr pointer = Marshal.AllocHGlobal(headerLength);
                    Marshal.StructureToPtr(waveHeader, pointer, true);
                    Marshal.Copy(pointer, headerBytes, 0, headerLength);
                    Marshal.FreeHGlobal(pointer);

                    if (File.Exists(m_name))
                    {
                        File.Delete(m_name);
                    }

                    // The file is recreated from scratch, so any bytes beyond the new data length
                    // are dropped.
                    stream = SecureFile.Open(m_name, FileMode.Create, FileAccess.ReadWrite);
                    if (stream != null)
                    {
                        stream.Write(headerBytes, 0, headerLength);
                        stream.Write(m_rawData, 0, (int)m_length);
                        stream.Close();

                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Copies up to count bytes from the read position and advances it, returning the number
        /// copied; at the end of the data it copies nothing and returns 0.
        /// </summary>
        internal int Read(byte[] array, int offset, int count)
        {
            int length = 0;

            length = count;
            if (m_length - m_currentReadPtr < count)
            {
                length = (int)(m_length - m_currentReadPtr);
            }

            Array.Copy(m_rawData, m_currentReadPtr, array, offset, length);
            m_currentReadPtr += length;

            return length;
        }

        /// <summary>
        /// Writes at the write position and grows the buffer when needed. Length becomes the end of
        /// this write, so writing 10 bytes after Rewind on 100 bytes of data sets Length to 10, and
        /// later reads and Close use only those 10 bytes.
        /// </summary>
        internal void Write(byte[] array, int offset, int count)
        {
            int length = count;

            // With no buffer or no data, a buffer of exactly count bytes is allocated, and any
            // earlier contents are not kept.
            if ( (m_rawData == null) ||
                 (m_length == 0) )
            {
                m_rawData = new byte[length];
            }
            else if (m_length - m_currentWritePtr < count)
            {
                // Growing example: Length 100, write position 100 and count 50 give a new 150-byte
                // buffer with the first 100 bytes copied over.
                byte[] backupData = new byte[m_length];
                Array.Copy(m_rawData, backupData, m_length);

                m_rawData = new byte[m_currentWritePtr + count];
                Array.Copy(backupData, m_rawData, m_length);
            }

            Array.Copy(array, offset, m_rawData, m_currentWritePtr, length);

            m_length = (m_currentWritePtr + length);
            m_currentWritePtr += length;
        }

        /// <summary>
        /// Both positions return to zero; the data and Length are not changed.
        /// </summary>
        internal void Rewind()
        {
            m_currentReadPtr = 0;
            m_currentWritePtr = 0;
        }

        internal long Length
        {
            get
            {
                return m_length;
            }
        }

        internal DspFreeAudioFormat AudioFormat
        {
            set
            {
                m_audioFormat = value;
            }
        }

        internal DspFreeAudioMode AudioMode
        {
            set
            {
                m_audioMode = value;
            }
        }

        internal DspFreeSampleRate SampleRate
        {
            get
            {
                return m_sampleRate;
            }

            set
            {
                m_sampleRate = value;
            }
        }

        internal DspFreeSampleSize SampleSize
        {
            set
            {
                m_sampleSize = value;
            }
        }

        internal string Name
        {
            get
            {
                return m_name;
            }
        }

        internal FileAccess AccessRight
        {
            set
            {
                m_accessRight = value;
            }
        }

        private void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                if (disposing)
                {
                    m_rawData = null;
                }
            }
            m_disposed = true;
        }

        private DspFreeAudioFormat m_audioFormat;
        private DspFreeAudioMode m_audioMode;
        private DspFreeSampleRate m_sampleRate;
        private DspFreeSampleSize m_sampleSize;

        /// <summary>
        /// Number of valid data bytes, which Close writes as the data size; this can be smaller
        /// than the buffer array.
        /// </summary>
        private long m_length;
        private string m_name;
        /// <summary>
        /// Sample bytes without the header; null until the first Write.
        /// </summary>
        private byte[] m_rawData;
        private int m_currentReadPtr;
        private int m_currentWritePtr;

        /// <summary>
        /// Access used by Close when it reads the existing header; the Open overloads set it.
        /// </summary>
        private FileAccess m_accessRight;

        private bool m_disposed;
    }
}
