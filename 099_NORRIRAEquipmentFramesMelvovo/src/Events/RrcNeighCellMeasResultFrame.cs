namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    using System;
    using System.Workflow.ComponentModel;
    using System.IO;
    using NORRIRA.Decoder.Framework;
    using Enums = NORRIRA.Equipment.Frames.Melvovo.Enums;

    /// <summary>
    /// RrcNeighCellMeasResultFrame object Melvovo specific
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class RrcNeighCellMeasResultFrame : MelvovoObjectFrame
    {
        /// <summary>
        /// Current version of object frame, which will be serialized
        /// </summary>
        private static readonly Version currentVersion;

        private uint mDate;
        private uint mFreq;
        private uint mPci;
        private float mRssi;
        private float mRsrp;
        private float mRsrq;
        private uint mDlTiming;
        private int mBandwidth;

        #region Properties
        /// <summary>
        /// System time when event have occurred
        /// </summary>
        public UInt32 Date
        {
            get
            {
                return mDate;
            }

            internal set
            {
                mDate = value;
            }
        }

        /// <summary>
        /// LTE frequency(Mhz) of the Neiβbor Cell 
        /// </summary>
        public UInt32 Freq
        {
            get
            {
                return mFreq;
            }

            internal set
            {
                mFreq = value;
            }
        }

        /// <summary>
        /// The Physical Cell Id of the Neiβbor Cell valid range [0,503]
        /// </summary>
        public UInt32 Pci
        {
            get
            {
                return mPci;
            }

            internal set
            {
                mPci = value;
            }
        }

        /// <summary>
        /// RSSI measured value in dBm on N cell
        /// </summary>
        public float Rssi
        {
            get
            {
                return mRssi;
            }

            internal set
            {
                mRssi = value;
            }
        }

        /// <summary>
        /// RSRP measured value in dBm on N cell
        /// </summary>
        public float Rsrp
        {
            get
            {
                return mRsrp;
            }

            internal set
            {
                mRsrp = value;
            }
        }

        /// <summary>
        /// RSRQ measured value in dB on N cell
        /// </summary>
        public float Rsrq
        {
            get
            {
                return mRsrq;
            }

            internal set
            {
                mRsrq = value;
            }
        }

        /// <summary>
        /// Indicates the Neighbor timing measured in number of samples with a has samping frequency of 1.92MGz 
        /// </summary>
        public UInt32 DlTiming
        {
            get
            {
                return mDlTiming;
            }

            internal set
            {
                mDlTiming = value;
            }
        }

        /// <summary>
        /// Note: obsolete, use BandWidth field instead
        /// Cell bandwidth in Mhz.Possible values are: 1.4, 3, 5, 10, 15 and 20
        /// </summary>
        public int Bw
        {
            get
            {
                return mBandwidth;
            }

            internal set
            {
                mBandwidth = value;
            }
        }
        #endregion

        /// <summary>
        /// Gets the current version used as a static property.
        /// Property must be internal to be an indirect static property for object factory creator 
        /// </summary>
        internal static Version CurrentVersion
        {
            get { return RrcNeighCellMeasResultFrame.currentVersion; }
        }

        /// <summary>
        /// Deserialize object from stream
        /// </summary>
        /// <param name="input">Input stream</param>
        /// <param name="serializedVersion">Version of object, used for serializator</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // Base fields come first in the stream, so they must be read before this frame's own
            // fields, in the same order Serialize writes them.
            base.Deserialize(input, serializedVersion);

            // The reader is not disposed, because disposing a BinaryReader also closes the stream,
            // and the caller still owns that stream.
            BinaryReader reader = new BinaryReader(input);

            // Version 1.0 stored RSSI, RSRP and RSRQ as 8-byte doubles and bandwidth as an
            // unsigned int, which makes 44 bytes after the base fields. Any version other than 1.0
            // or 1.1 reads nothing more, so the fields keep their zero defaults.
            if (serializedVersion == Enums.SerializeVersion.Version_1_0)
            {
                Date = reader.ReadUInt32();
                Freq = reader.ReadUInt32();
                Pci = reader.ReadUInt32();
                // Narrowing from double to float can lose precision. A value outside float range
                // becomes infinity.
                Rssi = (float)reader.ReadDouble();
                Rsrp = (float)reader.ReadDouble();
                Rsrq = (float)reader.ReadDouble();
                DlTiming = reader.ReadUInt32();
                // The four bytes are taken as unsigned and then cast to the signed property type.
                Bw = (int)reader.ReadUInt32();
            }
            else if (serializedVersion == Enums.SerializeVersion.Version_1_1)
            {
                Date = reader.ReadUInt32();
                Freq = reader.ReadUInt32();
                Pci = reader.ReadUInt32();
                Rssi = reader.ReadSingle();
                Rsrp = reader.ReadSingle();
                Rsrq = reader.ReadSingle();
                DlTiming = reader.ReadUInt32();
                Bw = reader.ReadInt32();
            }
        }

        /// <summary>
        /// Serialize object to stream
        /// </summary>
        /// <param name="output">Output stream</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // The order and types written here must match the Version_1_1 branch of Deserialize
            // and SerializeSize. If the layout changes without a new version, existing 1.1 streams
            // will be misread.
            writer.Write(Date);
            writer.Write(Freq);
            writer.Write(Pci);
            writer.Write(Rssi);
            writer.Write(Rsrp);
            writer.Write(Rsrq);
            writer.Write(DlTiming);
            writer.Write(Bw);
        }

        /// <summary>
        /// Gets the serialized size of the structure
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // Eight 4-byte fields give the base size plus 32 bytes. Keep this in step with
                // Serialize.
                return base.SerializeSize + sizeof(UInt32) + sizeof(UInt32) + sizeof(UInt32) + sizeof(Single) +
                    sizeof(Single) + sizeof(Single) + sizeof(UInt32) + sizeof(Int32);
            }
        }

        /// <summary>
        /// static constructor
        /// </summary>
        static RrcNeighCellMeasResultFrame()
        {
            // New frames are always tagged 1.1, the only layout Serialize produces.
            currentVersion = NORRIRA.Equipment.Frames.Melvovo.Enums.SerializeVersion.Version_1_1;
        }
    }
}
