namespace NORRIRA.Decoder.Messages.Internal
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using HierarchyManager = NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager;
    using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// The GSM protocol report
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GsmProtocolReport)]
    [DisplayName("Protocol Report (GSM)")]
    [ParentMessageAttribute(0, typeof(InternalGsmMessage))]
    public class GsmProtocolReport : InternalGsmMessage
    {       
        /// <summary>
        /// Backing field for Contents
        /// </summary>
        private IeGsmProtocolReport_Contents m_contents;

        /// <summary>
        /// Gets contents
        /// </summary>
        public IeGsmProtocolReport_Contents contents
        {
            get
            {
                return this.m_contents;
            }

            internal set
            {
                this.m_contents = value;
            }
        }

        /// <summary>
        /// Called by the decoder to discover protocol report messages
        /// </summary>
        /// <param name="manager">The framework hierarchy manager</param>
        /// <param name="cursor">The cursor of the frame</param>
        /// <param name="data">The data frame</param>
        /// <param name="context">The decoding context</param>
        /// <returns>The identified message, otherwise null</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GsmProtocolReport));
        }

        /// <summary>
        /// Creates an instance of the GsmProtocolReport message class
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The data frame containing the message</param>
        /// <returns>A instance of the GsmProtocolReport message class</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new GsmProtocolReport(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the GsmProtocolReport class
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The data frame containing the message</param>
        protected GsmProtocolReport(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the GsmProtocolReport message from a data frame
        /// </summary>
        /// <param name="frame">The data frame</param>
        /// <param name="cursor">The current position in the frame</param>
        /// <param name="context">The decoding context where warnings and errors are added</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeGsmProtocolReport_Contents ieGsmProtocolReport_ContentsInstance = new IeGsmProtocolReport_Contents();
            ieGsmProtocolReport_ContentsInstance.Decode(frame, cursor, context);

            this.contents = ieGsmProtocolReport_ContentsInstance;
        }

        /// <summary>
        /// Gets a value indicating whether this is an internal message (ie, not to be displayed to the user)
        /// </summary>
        public override bool Internal
        {
            get
            {
                bool returnValue = true;

                if (this.TryDecodeMessage() == false)
                {
                    return returnValue;
                }

                if (this.contents.OptionalConnect != null || this.contents.OptionalDisconnect != null)
                {
                    returnValue = false;
                }

                if (this.contents.OptionaldecoderStatus != null || this.contents.OptionalKPI_StartReport != null || this.contents.OptionalKPI_EndReport != null)
                {
                    returnValue = false;
                }

                if (this.contents.OptionaltvpUnitType != null || this.contents.OptionalnumberDialled != null || this.contents.OptionalcallHangup != null)
                {
                    returnValue = false;
                }

                if (this.contents.OptionalTooFast != null)
                {
                    returnValue = false;
                }

                if (this.contents.OptionalKPI_Report != null)
                {
                    returnValue = false;
                }

                return returnValue;
            }
        }
    }
}
