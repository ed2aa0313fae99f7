using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Metadata of QualComm GSM SM GMM OTA Signaling message.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualCommGprsSmGmmOtaSignalingPreamble
    {
        #region Private fields

        private byte direction;
        private byte messageType;
        private ushort messageLength;

        #endregion



        #region Public properties

        /// <summary>
        /// Gets <c>Direction</c>.
        /// </summary>
        public byte Direction
        {
            get { return direction; }
            internal set { direction = value; }
        }

        /// <summary>
        /// Gets <c>MessageType</c>.
        /// </summary>
        public byte MessageType
        {
            get { return messageType; }
            internal set { messageType = value; }
        }

        /// <summary>
        /// Gets <c>MessageLength</c>.
        /// </summary>
        public ushort MessageLength
        {
            get { return messageLength; }
            internal set { messageLength = value; }
        }
        #endregion



        #region Public methods
        /// <summary>
        /// Decodes data in the input frame into structured content and
        /// stores them in this object.
        /// </summary>
        /// <param name="frame">DataFrame containing input message</param>
        /// <param name="cursor">Current position in frame data</param>
        /// <param name="context">Decode execution context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Direction = DataBitConverter.ToByteBigEndian(frame.Data,
                cursor);

            if (this.Direction > 0x01)
            {
                context.AddRangeFaultWarning(IeQualCommStatics.DIRECTION_TEXT,
                    this.Direction, IeQualCommStatics.RANGE_0_TO_1,
                    cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.MessageType = DataBitConverter.ToByteBigEndian(frame.Data,
                cursor);

            this.MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data,
                cursor);
        }
        #endregion
    }
}
