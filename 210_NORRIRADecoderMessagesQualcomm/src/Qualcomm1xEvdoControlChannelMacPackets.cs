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
    #region Class Qualcomm1xEvdoControlChannelMacPackets
    /// <summary>
    /// Id Message Class
    /// </summary>
    [Serializable()]
    [DisplayName("EV-DO Control Channel MAC Packets")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)27014)]
    [ParentMessageAttribute(4230, typeof(QualcommCdmaLogrecordMessage))]
    public class Qualcomm1xEvdoControlChannelMacPackets : QualcommCdmaLogrecordMessage
    {
        #region Members
        private ushort m_packetLength;
        private IeHexString_8bit m_controlChannelMacPacket;
        #endregion

        #region Protected methods
        /// <summary>
        /// Decodes a <see cref="DataFrame"/> and create a message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoControlChannelMacPackets));
        }
        /// <summary>
        /// Create 1xEvdoControlChannelMacPacketsMessage.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoControlChannelMacPackets(identity, data);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new instance of the <see cref="Qualcomm1xEvdoControlChannelMacPackets"/> class and
        /// initialize message identity and <see cref="RawFrame"/> data.
        /// </summary>
        protected Qualcomm1xEvdoControlChannelMacPackets(MessageIdentity identity, Frame data)
         : base(identity, data)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the PacketLength field value. 
        /// Size of the EV-DO Control Channel MAC
        /// packets in bytes. 
        /// </summary>
        /// <value>The field valid range is 0..65535.</value>
        public ushort PacketLength
        {
            get
            {
                return this.m_packetLength;
            }
            internal set
            {
                this.m_packetLength = value;
            }
        }
        /// <summary>
        /// Gets or sets the ControlChannelMacPacket field value. 
        /// This field contains the EV-DO Control
        /// Channel MAC packets
        /// </summary>
        public IeHexString_8bit ControlChannelMacPacket
        {
            get
            {
                return this.m_controlChannelMacPacket;
            }
            internal set
            {
                this.m_controlChannelMacPacket = value;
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

            #region field: PacketLength
            // Gets the PacketLength field value and assigns it to the PacketLength property
            PacketLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            #endregion
            #region field: ControlChannelMacPacket
            {
                #region field: ControlChannelMacPacket

                // Get DataBuffer field value
                // This field contains the EV-DO Control
                // Channel MAC packets

                IeHexString_8bit newField = new IeHexString_8bit();
                newField.Decode(frame, cursor, (DecoderContext)context, ((int)PacketLength)  );

                ControlChannelMacPacket = newField;

                #endregion
            }
            #endregion
        }
        #endregion
    }

    #endregion
}
