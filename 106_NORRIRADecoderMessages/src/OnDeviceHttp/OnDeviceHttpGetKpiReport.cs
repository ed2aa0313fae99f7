namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NorriraSharedUtility = NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// This message will be received when sending a GET request to the HTTP service.
    /// </summary>
    [ParentMessage(new byte[] { 48, 4 }, typeof(OnDeviceHttpMessage))]
    [Message((MessageIdentity)36370)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [MessagePath("Mode Reports;OnDevice;HTTP")]
    [DisplayName("HTTP Get Kpi Report")]
    public class OnDeviceHttpGetKpiReport : OnDeviceHttpMessage
    {
        #region Members

        /// <summary>
        /// This is the request id
        /// </summary>
        private long id;
        private NORRIRA.Decoder.Messages.OnDeviceCommon.DataServicesKpiMarker dataServicesKpiMarker;
        private long packetTime;

        #endregion

        /// <summary>
        /// This function decides what message from data supplied.
        /// </summary>
        /// <param name="manager">Hierarchy manager supplying message definition.</param>
        /// <param name="cursor">Decoding cursor.</param>
        /// <param name="data">Data to be decoded.</param>
        /// <param name="context">The context.</param>
        /// <returns>Identifed message.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpGetKpiReport));
        }

        // Protected so that only HierarchyManager can call it
        /// <summary>
        /// Creates a new message based on the decoded identity.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        /// <returns>A new OnDeviceHttpGetKpiReport object.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceHttpGetKpiReport(identity, data);
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="O:OnDeviceHttpGetKpiReport"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        protected OnDeviceHttpGetKpiReport(MessageIdentity identity, Frame data)
        : base(identity, data)
        {
        }

        #endregion
        /// <summary>
        /// Gets the request id.
        /// </summary>
        public long Id
        {
            get { return this.id; }

            internal set { this.id = value; }
        }
        /// <summary>
        /// Gets the DataServicesKpiMarker
        /// </summary>
        /// <value>The kpi marker.</value>
        public NORRIRA.Decoder.Messages.OnDeviceCommon.DataServicesKpiMarker DataServicesKpiMarker
        {
            get { return this.dataServicesKpiMarker; }

            internal set { this.dataServicesKpiMarker = value; }
        }

        /// <summary>
        /// Gets the time when the packet was received.
        /// </summary>
        /// <value>The packet time.</value>
        public long PacketTime
        {
            get { return this.packetTime; }
            internal set { this.packetTime = value; }
        }
        #region Decoding

        /// <summary>
        /// Decodes the message from data.
        /// </summary>
        /// <param name="frame">The data.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Id = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
            {
                int temp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.DataServicesKpiMarker = (NORRIRA.Decoder.Messages.OnDeviceCommon.DataServicesKpiMarker)temp;
            }

            this.PacketTime = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
}
