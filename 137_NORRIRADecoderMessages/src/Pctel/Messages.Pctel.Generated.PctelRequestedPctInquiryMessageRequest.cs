namespace NORRIRA.Decoder.Messages.Pctel
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// If access is granted to the scanner, this message(s) forwards a PCT request from the scanner to the equipment at the mobile/test access terminal. Note that the PCTel will continue to process requests and queue the NetMon equipment for time required to meet NetMon requests, up to a timeout of 10 seconds. This timeout value is controlled by the NetMon.
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Requested PCT Inquiry Message Request")]
	[Message((MessageIdentity) 12096)]
    [ParentMessage((ushort) 0x0005, (ushort) 0x0001, typeof(PctelMessage))]
    public class PctelRequestedPctInquiryMessageRequest : PctelMessage
    {
        #region Identification Helpers

        /// <summary>
        /// Called to identify the true message type based on data available in the message data.
        /// </summary>
        /// <param name="manager">The hierarchy manager that is creating the message.</param>
        /// <param name="cursor">The data cursor for the message data.</param>
        /// <param name="data">The data to attempt to identify the message with.</param>
        /// <param name="context">The context of the message identification that has been started.</param>
        /// <returns>
        /// <see cref="DecodedMessage"/> if the message was successfully identified; otherwise <see langword="null"/>.
        /// </returns>
        protected static new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(PctelRequestedPctInquiryMessageRequest) );
        }

        /// <summary>
        /// Called to create a new <see cref="PctelRequestedPctInquiryMessageRequest"/>.
        /// </summary>
        /// <param name="identity">The unique message identification.</param>
        /// <param name="data">The <see cref="Message"/> data that contains the message.</param>
        /// <returns>The newly created <see cref="PctelRequestedPctInquiryMessageRequest"/>.</returns>
        protected static new Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new PctelRequestedPctInquiryMessageRequest( identity, data );
        }

        /// <summary>
        /// Called to create a new <see cref="PctelRequestedPctInquiryMessageRequest"/>.
        /// </summary>
        /// <param name="identity">The unique message identification.</param>
        /// <param name="data">The <see cref="Message"/> data that contains the message.</param>
        protected PctelRequestedPctInquiryMessageRequest( MessageIdentity identity, Frame data )
			: base( identity, data )
        {
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Performs the actual message decode.
        /// </summary>
        /// <param name="frame">The <see cref="DataFrame"/> containing the message data to decode.</param>
        /// <param name="cursor">The <see cref="Cursor"/> to use for decoding the data frame.</param>
        /// <param name="context">The <see cref="DecoderContext"/> for the message to decode.</param>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );
        }
        #endregion
    }
}
