using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Messages.Qualcomm
 {
    #region Class QualcommAnalogHandoff
    /// <summary>
    /// Id Message Class
    /// </summary>
    [Serializable()]
    [DisplayName("Analog Handoff")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)26910)]
    [ParentMessageAttribute(4126, typeof(QualcommCdmaLogrecordMessage))]
    public class QualcommAnalogHandoff : QualcommCdmaLogrecordMessage
    {
        #region Members
        private byte m_handoffType;
        private byte m_changeMask;
        private ushort m_ampsVoiceChannel;
        private byte m_scc;
        private byte m_powerLevel;
        private ushort m_systemId;
        #endregion

        #region Protected methods
        /// <summary>
        /// Decodes a <see cref="DataFrame"/> and create a message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommAnalogHandoff));
        }
        /// <summary>
        /// Create AnalogHandoffMessage.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommAnalogHandoff(identity, data);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new instance of the <see cref="QualcommAnalogHandoff"/> class and
        /// initialize message identity and <see cref="RawFrame"/> data.
        /// </summary>
        protected QualcommAnalogHandoff(MessageIdentity identity, Frame data)
         : base(identity, data)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the HandoffType field value. 
        /// 0x01 = AMPS to CDMA handoff, 0x00 = MAHHO 
        /// </summary>
        /// <value>The field valid range is 0..1.</value>
        public byte HandoffType
        {
            get
            {
                return this.m_handoffType;
            }
            internal set
            {
                this.m_handoffType = value;
            }
        }
        /// <summary>
        /// Gets or sets the ChangeMask field value. 
        /// 0x80 = Serving cell track Msg 
        /// 0x40 = Page match rejected Msg 
        /// 0x20 = Orders Msg 
        /// 0x02 = LTM sync rejected order Msg 
        /// 0x01 = Handoff complete Msg
        /// </summary>
        /// <value>The field valid range is 0..255.</value>
        public byte ChangeMask
        {
            get
            {
                return this.m_changeMask;
            }
            internal set
            {
                this.m_changeMask = value;
            }
        }
        /// <summary>
        /// Gets or sets the AmpsVoiceChannel field value. 
        /// Voice channel number for voice call. Voice channel is in little endian format. 
        /// </summary>
        /// <value>The field valid range is 0..65535.</value>
        public ushort AmpsVoiceChannel
        {
            get
            {
                return this.m_ampsVoiceChannel;
            }
            internal set
            {
                this.m_ampsVoiceChannel = value;
            }
        }
        /// <summary>
        /// Gets or sets the SCC field value. 
        /// </summary>
        /// <value>The field valid range is 0..1.</value>
        public byte SCC
        {
            get
            {
                return this.m_scc;
            }
            internal set
            {
                this.m_scc = value;
            }
        }
        /// <summary>
        /// Gets or sets the PowerLevel field value. 
        /// Target Max transmit power level 
        /// </summary>
        /// <remarks>
        /// The field valid values are:
        /// <list type="table"><listheader><term>Value</term><description>Description</description></listheader>
        /// <item><term>0x00</term><description>4Watts; 6dB</description></item>
        /// <item><term>0x01</term><description>8Watts; 9dB</description></item>
        /// <item><term>0x02</term><description>Reserved for Future Assignement</description></item>
        /// <item><term>0x03</term><description>Reserved for Future Assignement</description></item>
        /// </list>
        /// </remarks>
        /// <value>The field valid range is 0..3.</value>
        public byte PowerLevel
        {
            get
            {
                return this.m_powerLevel;
            }
            internal set
            {
                this.m_powerLevel = value;
            }
        }
        /// <summary>
        /// Gets or sets the SystemId field value. 
        /// </summary>
        /// <value>The field valid range is 0..65535.</value>
        public ushort SystemId
        {
            get
            {
                return this.m_systemId;
            }
            internal set
            {
                this.m_systemId = value;
            }
        }
        #endregion

        #region IDecoder Members
        /// <summary>
        /// Decodes a <see cref="DataFrame"/> into a message.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// <list type="table"><listheader><term>Examples</term></listheader>
        /// <item><description><paramref name="frame"/> is  null reference.</description></item><item><description><paramref name="cursor"/> is  null reference.</description></item></list>
        /// </exception>
        /// <exception cref="DataBoundaryException">
        /// <list type="table"><listheader><term>Examples</term></listheader>
        /// <item><description>No more data available in <paramref name="frame"/>.</description></item></list>
        /// </exception>
        /// <exception cref="DataFormatException">
        /// <list type="table"><listheader><term>Examples</term></listheader>
        /// <item><description>Invalid value in <paramref name="frame"/>.</description></item></list>
        /// </exception>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            #region field: HandoffType
            // Gets the HandoffType field value and assigns it to the HandoffType property
            HandoffType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            #endregion
            #region field: ChangeMask
            // Gets the ChangeMask field value and assigns it to the ChangeMask property
            ChangeMask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            #endregion
            #region field: AmpsVoiceChannel
            // Gets the AmpsVoiceChannel field value and assigns it to the AmpsVoiceChannel property
            AmpsVoiceChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            #endregion
            #region field: SCC
            // Gets the SCC field value and assigns it to the SCC property
            SCC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            #endregion
            #region field: PowerLevel
            // Gets the PowerLevel field value and assigns it to the PowerLevel property
            PowerLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            #endregion
            #region field: SystemId
            // Gets the SystemId field value and assigns it to the SystemId property
            SystemId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            #endregion
        }
        #endregion
    }

    #endregion
}
