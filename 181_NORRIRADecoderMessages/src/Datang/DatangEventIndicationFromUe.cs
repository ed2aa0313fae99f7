namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Event indication from UE message
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.DATANG_EVENT_INDICATION_FROM_UE)]
    [DisplayName("Event Indication")]
    [ParentMessage(12065, typeof(DatangReport))]
    public class DatangEventIndicationFromUe : DatangReport
    {
        #region Fields

        private ushort eventId;
        private ushort instanceId;
        #endregion // Fields


        #region Properties

        /// <summary>
        /// Event ID
        /// </summary>
        public ushort EventId
        {
            get
            {
                return this.eventId;
            }
            internal set
            {
                this.eventId = value;
            }
        }
        /// <summary>
        /// Instance ID
        /// </summary>
        public ushort InstanceId
        {
            get
            {
                return this.instanceId;
            }
            internal set
            {
                this.instanceId = value;
            }
        }
        #endregion // Properties

        #region Methods

        /// <summary>
        /// IdentifyMessage - Method called by framework to identify specific instances of messages
        /// </summary> 
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangEventIndicationFromUe));
        }

        /// <summary>
        /// Create a message instance.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new DatangEventIndicationFromUe(identity, data);
        }

        /// <summary>
        /// Message constructor
        /// </summary>
        protected DatangEventIndicationFromUe(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {
        }
        /// <summary>
        /// Decode message
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.EventId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.InstanceId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        #endregion // Methods
    }
}
