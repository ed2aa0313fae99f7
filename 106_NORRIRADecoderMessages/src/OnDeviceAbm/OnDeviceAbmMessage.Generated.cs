namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Defines the frame data structure, message identification, decoding and output for the
    /// OnDeviceAbmMessage sent from the OnDevice module to report ABM operations status.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)0x00000000)]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;OnDevice;ABM")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(2, typeof(NORRIRA.Decoder.Messages.OnDevice.GenericOnDeviceMessage))]
    [global::System.Serializable]
    public class OnDeviceAbmMessage : NORRIRA.Decoder.Messages.OnDevice.GenericOnDeviceMessage
    {
        #region Methods

        #region Identify Methods

        /// <include file="DocComments\OnDeviceLogging.Abm.xml" path="OnDeviceLogging/Message[@name = 'OnDeviceAbmMessage']/IdentifyMessage/summary/node()" />
        /// <param name="manager">
        /// <include file="DocComments\OnDeviceLogging.Abm.xml" path="OnDeviceLogging/Message[@name = 'OnDeviceAbmMessage']/IdentifyMessage/param[@name = 'manager']/node()" />
        /// </param>
        /// <param name="cursor">
        /// <include file="DocComments\OnDeviceLogging.Abm.xml" path="OnDeviceLogging/Message[@name = 'OnDeviceAbmMessage']/IdentifyMessage/param[@name = 'cursor']/node()" />
        /// </param>
        /// <param name="data">
        /// <include file="DocComments\OnDeviceLogging.Abm.xml" path="OnDeviceLogging/Message[@name = 'OnDeviceAbmMessage']/IdentifyMessage/param[@name = 'data']/node()" />
        /// </param>
        /// <param name="context">
        /// <include file="DocComments\OnDeviceLogging.Abm.xml" path="OnDeviceLogging/Message[@name = 'OnDeviceAbmMessage']/IdentifyMessage/param[@name = 'context']/node()" />
        /// </param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceAbmMessage));
        }

        /// <include file="DocComments\OnDeviceLogging.Abm.xml" path="OnDeviceLogging/Message[@name = 'OnDeviceAbmMessage']/CreateMessage/summary/node()" />
        /// <param name="identity">
        /// <include file="DocComments\OnDeviceLogging.Abm.xml" path="OnDeviceLogging/Message[@name = 'OnDeviceAbmMessage']/CreateMessage/param[@name = 'identity']/node()" />
        /// </param>
        /// <param name="frame">
        /// <include file="DocComments\OnDeviceLogging.Abm.xml" path="OnDeviceLogging/Message[@name = 'OnDeviceAbmMessage']/CreateMessage/param[@name = 'frame']/node()" />
        /// </param>
        /// <returns>
        /// <include file="DocComments\OnDeviceLogging.Abm.xml" path="OnDeviceLogging/Message[@name = 'OnDeviceAbmMessage']/CreateMessage/returns/node()" />
        /// </returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new OnDeviceAbmMessage(identity, frame);
        }

        #endregion //Identify Methods

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="identity">
        /// The provided identity, defining the exact form of the message.
        /// </param>
        /// <param name="data">
        /// The frame to decode the message from.
        /// </param>
        protected OnDeviceAbmMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion  //Methods
    }
}
