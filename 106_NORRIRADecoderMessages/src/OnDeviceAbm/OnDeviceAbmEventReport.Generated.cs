namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This is a specific message found in the DLF file and decompiled by the ABM
    /// module. It reports the failure event and the targeted server.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)0x00008914)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new byte[] {
                0x13,
                0x04}, typeof(OnDeviceAbmMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;OnDevice;ABM")]
    [DisplayName("ABM Event Report")]
    [global::System.Serializable]
    public class OnDeviceAbmEventReport : OnDeviceAbmMessage
    {
        private byte mTargetServerId = default(byte);
        private AbmFailureEvents mFailureEvent = default(AbmFailureEvents);

        #region Identification Methods

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">
        /// The manager in charge of identifying the message.
        /// </param>
        /// <param name="cursor">
        /// The location in the data to continue decoding from.
        /// </param>
        /// <param name="data">
        /// The data representing the message.
        /// </param>
        /// <param name="context">
        /// The context to be supplied to the message.
        /// </param>
        /// <returns>
        /// Returns an instance of the message or null, if the message is not
        /// sufficiently identified.
        /// </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceAbmEventReport));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">
        /// The identity to instantiate the message with.
        /// </param>
        /// <param name="data">
        /// The data to instantiate the message with.
        /// </param>
        /// <returns>
        /// Returns an instance of the message.
        /// </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceAbmEventReport(identity, data);
        }
        #endregion //Identification Methods

        #region Constructors
        /// <summary>
        /// Default constructor for the message.
        ///
        /// </summary>
        /// <exception cref="DataModelFaultException">
        /// Occurs when the number of bits represented by the data is incorrect.
        /// </exception>
        /// <param name="identity">
        /// The identity to instantiate the message with.
        /// </param>
        /// <param name="data">
        /// The data to instantiate the message with.
        /// </param>
        protected OnDeviceAbmEventReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion //Constructors


        #region Properties

        /// <summary>
        /// Gets/sets the unique ID of the targeted server.
        /// </summary>
        public byte TargetServerId
        {
            get { return this.mTargetServerId; }
            internal set { this.mTargetServerId = value; }
        }

        /// <summary>
        /// Gets/sets level of criteria that triggered this event.
        /// </summary>
        public AbmFailureEvents FailureEvent
        {
            get { return this.mFailureEvent; }
            internal set { this.mFailureEvent = value; }
        }
        #endregion //Properties

        #region Decode Methods

        /// <summary>
        /// Decodes the source frame stream into individual message data.
        /// </summary>
        /// <exception cref="DataModelFaultException">
        /// Occurs when a constraint is violated or a problem occurs with the data.
        /// </exception>
        /// <exception cref="DataModelOperationException">
        /// Occurs when there is a configuration issue or some operation problem.
        /// </exception>
        /// <param name="frame">
        /// The frame containing this message.
        /// </param>
        /// <param name="cursor">
        /// The context of the entire decode.
        /// </param>
        /// <param name="context">
        /// The context that created the decoding content.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode the "Target server ID" section containing a 1 byte field.
            this.TargetServerId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            int mFailureEvent_temp = (int) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.FailureEvent = (AbmFailureEvents) mFailureEvent_temp;
        }
        #endregion //Decode Methods
    }
}
