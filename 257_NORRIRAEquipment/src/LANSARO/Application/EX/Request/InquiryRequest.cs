using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
    //--------------------------- CLASS ---------------------------------
    /// <summary>
    /// Class encapsulates an EX:Inquiry Request Message.
    /// </summary>
    [Serializable]
    public class InquiryRequest : Message
    {
        #region InquiryRequest Members
        
        /// <summary>
        /// Specifies the OperationCode for a Inquiry Request Message
        /// </summary>
        [CLSCompliant(false)]
        public const ushort InquiryMessageOperationCode = 0x0004;

        /// <summary>
        /// Initializes a new instance of the <see cref="InquiryRequest"/> class.
        /// </summary>
        public InquiryRequest()
            : base(0, InquiryMessageOperationCode, Direction.ServerToReceiver)
        {
        }

        /// <summary>
        /// Factory Method for creating an InquiryRequest without Type Checking
        /// </summary>
        /// <returns>an instance of a "recognizied" <see cref="InquiryRequest"/></returns>
        public static Message CreateMessage()
        {
            return (new InquiryRequest());
        }
        #endregion
    };
}
