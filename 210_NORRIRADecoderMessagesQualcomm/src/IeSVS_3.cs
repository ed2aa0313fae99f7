namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Structure containing the GPS Test flags SV_INFO_S 3.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSVS_3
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
        /// Gets the SV_PROC.
        /// </summary>
        /// <value>The SV_PROC.</value>
        public byte SV_PROC
        {
            get
            {
                return svProc;
            }

            internal set
            {
                svProc = value;
            }
        }

        /// <summary>
        /// Gets the DELTA_TIME_MS.
        /// </summary>
        /// <value>The DELTA_TIME_MS.</value>
        public uint DELTA_TIME_MS
        {
            get
            {
                return deltaTimeMs;
            }

            internal set
            {
                deltaTimeMs = value;
            }
        }

        /// <summary>
        /// Gets the DELTA_TIME_UNC_MS.
        /// </summary>
        /// <value>The DELTA_TIME_UNC_MS.</value>
        public uint DELTA_TIME_UNC_MS
        {
            get
            {
                return deltaTimeUncMs;
            }

            internal set
            {
                deltaTimeUncMs = value;
            }
        }

        /// <summary>
        /// Gets the DELTA_SPEED.
        /// </summary>
        /// <value>The DELTA_SPEED.</value>
        public uint DELTA_SPEED
        {
            get
            {
                return deltaSpeed;
            }

            internal set
            {
                deltaSpeed = value;
            }
        }

        /// <summary>
        /// Gets the DELTA_SPEED_UNC.
        /// </summary>
        /// <value>The DELTA_SPEED_UNC.</value>
        public uint DELTA_SPEED_UNC
        {
            get
            {
                return deltaSpeedUnc;
            }

            internal set
            {
                deltaSpeedUnc = value;
            }
        }

        /// <summary>
        /// The SV PRN.
        /// </summary>
        private byte svPrn;

        /// <summary>
        /// The SV processing state.
        /// </summary>
        private byte svProc;

        /// <summary>
        /// The delta time in milliseconds.
        /// </summary>
        private uint deltaTimeMs;

        /// <summary>
        /// The delta time uncertainty in milliseconds.
        /// </summary>
        private uint deltaTimeUncMs;

        /// <summary>
        /// The delta speed.
        /// </summary>
        private uint deltaSpeed;

        /// <summary>
        /// The delta speed uncertainty.
        /// </summary>
        private uint deltaSpeedUnc;

        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SV_PRN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SV_PROC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DELTA_TIME_MS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.DELTA_TIME_UNC_MS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.DELTA_SPEED = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.DELTA_SPEED_UNC = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
