namespace NORRIRA.AcuDevices
{
    using System;

    /// <summary>
    /// Audio Packet Ready Event Args class
    /// </summary>
    public class AudioPacketReadyEventArgs : EventArgs
    {
        #region PrivateFields

        /// <summary>
        /// Raw data buffer
        /// </summary>
        private byte[] rawData;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AudioPacketReadyEventArgs
        /// </summary>
        /// <param name="frameNumber">Frame Number</param>
        /// <param name="data">buffer</param>
        /// <param name="size">size</param>
        public AudioPacketReadyEventArgs(int frameNumber, byte[] data, int size)
        {
            this.FrameNumber = frameNumber;
            if (data != null)
            {
                this.rawData = data;
                if (size > 0 && size <= data.Length)
                {
                    this.Size = size;
                }
                else
                {
                    this.Size = data.Length;
                }
            }
            else
            {
                this.rawData = new byte[0];
                this.Size = 0;
            }
        }

        #endregion

        #region PublicProperties

        /// <summary>
        /// Gets or sets Frame Number
        /// </summary>
        public int FrameNumber { get; private set; }

        #endregion

        #region PublicMethod

        /// <summary>
        /// Get Raw Record Data
        /// </summary>
        /// <returns>Record Data</returns>
        public byte[] RawData()
        {
            return this.rawData;
        }

        /// <summary>
        /// Gets or sets Record Data Size
        /// </summary>
        public int Size { get; private set; }

        #endregion
    }
}
