namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Structure containing the GPS Test flags SV_INFO_S 2.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSVS_2
    {
        /// <summary>
        /// Gets the SV_PRN.
        /// </summary>
        /// <value>The SV_PRN.</value>
        public byte SV_PRN
        {
            get
            {
                return svPrn;
            }

            internal set
            {
                svPrn = value;
            }
        }

        /// <summary>
        /// Gets the SEARCH_MODE.
        /// </summary>
        /// <value>The SEARCH_MODE.</value>
        public byte SEARCH_MODE
        {
            get
            {
                return searchMode;
            }

            internal set
            {
                searchMode = value;
            }
        }

        /// <summary>
        /// Gets the MEAS_STATUS.
        /// </summary>
        /// <value>The MEAS_STATUS.</value>
        public ushort MEAS_STATUS
        {
            get
            {
                return measStatus;
            }

            internal set
            {
                measStatus = value;
            }
        }

        /// <summary>
        /// Gets the SNR_DB.
        /// </summary>
        /// <value>The SNR_DB.</value>
        public ushort SNR_DB
        {
            get
            {
                return snrDb;
            }

            internal set
            {
                snrDb = value;
            }
        }

        /// <summary>
        /// Gets the CNO_DB.
        /// </summary>
        /// <value>The CNO_DB.</value>
        public ushort CNO_DB
        {
            get
            {
                return cnoDb;
            }

            internal set
            {
                cnoDb = value;
            }
        }

        /// <summary>
        /// Gets the SV_TIME_SUB_MS.
        /// </summary>
        /// <value>The SV_TIME_SUB_MS.</value>
        public uint SV_TIME_SUB_MS
        {
            get
            {
                return svTimeSubMs;
            }

            internal set
            {
                svTimeSubMs = value;
            }
        }

        /// <summary>
        /// Gets the SV_TIME_MS.
        /// </summary>
        /// <value>The SV_TIME_MS.</value>
        public uint SV_TIME_MS
        {
            get
            {
                return svTimeMs;
            }

            internal set
            {
                svTimeMs = value;
            }
        }

        /// <summary>
        /// Gets the SV_TIME_UNC_MS.
        /// </summary>
        /// <value>The SV_TIME_UNC_MS.</value>
        public uint SV_TIME_UNC_MS
        {
            get
            {
                return svTimeUncMs;
            }

            internal set
            {
                svTimeUncMs = value;
            }
        }

        /// <summary>
        /// Gets the SV_SPEED.
        /// </summary>
        /// <value>The SV_SPEED.</value>
        public uint SV_SPEED
        {
            get
            {
                return svSpeed;
            }

            internal set
            {
                svSpeed = value;
            }
        }

        /// <summary>
        /// Gets the SV_SPEED_UNC.
        /// </summary>
        /// <value>The SV_SPEED_UNC.</value>
        public uint SV_SPEED_UNC
        {
            get
            {
                return svSpeedUnc;
            }

            internal set
            {
                svSpeedUnc = value;
            }
        }

        /// <summary>
        /// The SV PRN.
        /// </summary>
        private byte svPrn;

        /// <summary>
        /// The search mode.
        /// </summary>
        private byte searchMode;

        /// <summary>
        /// The measurement status.
        /// </summary>
        private ushort measStatus;

        /// <summary>
        /// The SNR in dB.
        /// </summary>
        private ushort snrDb;

        /// <summary>
        /// The C/N0 in dB.
        /// </summary>
        private ushort cnoDb;

        /// <summary>
        /// The SV sub-millisecond time.
        /// </summary>
        private uint svTimeSubMs;

        /// <summary>
        /// The SV time in milliseconds.
        /// </summary>
        private uint svTimeMs;

        /// <summary>
        /// The SV time uncertainty in milliseconds.
        /// </summary>
        private uint svTimeUncMs;

        /// <summary>
        /// The SV speed.
        /// </summary>
        private uint svSpeed;

        /// <summary>
        /// The SV speed uncertainty.
        /// </summary>
        private uint svSpeedUnc;

        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SV_PRN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SEARCH_MODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MEAS_STATUS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SNR_DB = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CNO_DB = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SV_TIME_SUB_MS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.SV_TIME_MS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.SV_TIME_UNC_MS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.SV_SPEED = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.SV_SPEED_UNC = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
