using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;

#region Dependencies

using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

#endregion

#region Supplementary information

#endregion


namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// DRT Error
    /// </summary>
    /// <remarks>
    /// An error message from DRT used if something went wrong in the HSU operation
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("DRT Error")]
    [MessageAttribute(MessageIdentity.DATA_NETWORK__DRT_ERROR_MESSAGE)]
    [MessagePathAttribute("Mode Reports;DRT")]
    [ParentMessageAttribute(0x102,typeof(DrtMessage))]
    public class DrtErrorMessage : DrtMessage
    {

        #region Dependencies

        #endregion

        #region Message information

        private IeAsciiString_NullTerminated m_errorMessage;

        /// <summary>
        /// Error message
        /// </summary>
        /// <remarks>
        /// Error message.
        /// </remarks>
        public IeAsciiString_NullTerminated ErrorMessage
        {
            get
            {
                return m_errorMessage;
            }

            internal set
            {
                m_errorMessage = value;
            }
        }
        /// <summary>
        /// Identifies type of message
        /// </summary>
        /// <param name="manager">HierarchyManager.</param>
        /// <param name="cursor">Data cursor</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        /// <param name="context">Message identification context</param>
        /// <returns>Partially decoded Message</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
        	return DecodedMessage.InternalCreateMessage(manager, data, typeof (DrtErrorMessage));
        }

        /// <summary>
        /// Creates a new inbound message w/ a particular identity
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        /// <returns>Created Message</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
        	return new DrtErrorMessage(identity, data);
        }

        /// <summary>
        /// Superclass constructor
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        protected DrtErrorMessage(MessageIdentity identity, Frame data) : base(identity, data)
        { /* nothing */ }
        #endregion

        #region IDecoder members

        /// <summary>
        /// Decodes message
        /// </summary>
        /// <param name="frame">Data frame including data required for message decoding</param>
        /// <param name="cursor">Current position of decoder</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
			
            base.DecodeMessage(frame, cursor, context);
            
            #region ErrorMessage

            IeAsciiString_NullTerminated t_errorMessage = new IeAsciiString_NullTerminated();
            t_errorMessage.Decode(frame, cursor, context);
            this.ErrorMessage = t_errorMessage;

            #endregion

        }
        #endregion
    }
}
