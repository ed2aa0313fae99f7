using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.LX
{
    //--------------------------- CLASS ---------------------------------
    /// <summary>
    /// Class encapsulates an Lx:Inquiry Message.
    /// </summary>
    [Serializable]
    public class InquiryMessage : Message
    {
        #region InquiryMessage Members
        /// <summary>
        /// Specifies the OperationCode for a Inquiry Message
        /// </summary>
        [CLSCompliant(false)]
        public const ushort InquiryMessageOperationCode = 0x0002;

        /// <summary>
        /// Initializes a new instance of the <see cref="InquiryMessage"/> class.
        /// </summary>
        /// <param name="value">The bytes containing the contents of the Message</param>
        /// <param name="size">The length of the Message</param>
        protected InquiryMessage(byte[] value, int size)
            : base(value, size, Direction.ReceiverToServer)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InquiryMessage"/> class.
        /// </summary>
        /// <param name="size">The byte count.</param>
        protected InquiryMessage(int size)
            : base(size, InquiryMessageOperationCode, Direction.ServerToReceiver)
        {
        }
        #endregion
    }
    //-------------------------------------------------------------------
}
