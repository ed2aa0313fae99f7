using System;

namespace NORRIRA.Equipment.PCTEL.Application.LX.Request
{
    //--------------------------- CLASS ---------------------------------
    /// <summary>
    /// Class encapsulates an Lx:Inquiry Request Message.
    /// </summary>
    [Serializable]
    public class InquiryRequest : InquiryMessage
    {
        #region InquiryRequest Members

        /// <summary>
        /// Initializes a new instance of the <see cref="InquiryRequest"/> class.
        /// </summary>
        public InquiryRequest()
            : base(0x0000)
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
    //-------------------------------------------------------------------
}
