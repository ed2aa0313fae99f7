using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    #region Class Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket
    /// <summary>
    /// Id Message Class
    /// </summary>
    [Serializable()]
    [DisplayName("EV-DO Multicarrier Forward Link Physical Layer Packet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)27568)]
    [ParentMessageAttribute(4784, typeof(QualcommCdmaLogrecordMessage))]
    public class Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket : QualcommCdmaLogrecordMessage
    {
        #region Members
        private byte m_version;
        private ushort m_numLogSequence;
        private ushort m_hSTR;
        private byte m_numPhyLayerpacket;
        private ReadOnlyCollection<PhyLayerpacketElement> m_phyLayerpacket;
        #endregion

        #region Protected methods
        /// <summary>
        /// Decodes a <see cref="DataFrame"/> and create a message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket));
        }
        /// <summary>
        /// Create 1xEvdoMulticarrierForwardLinkPhysicalLayerPacketMessage.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket(identity, data);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new instance of the <see cref="Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket"/> class and
        /// initialize message identity and <see cref="RawFrame"/> data.
        /// </summary>
        protected Qualcomm1xEvdoMulticarrierForwardLinkPhysicalLayerPacket(MessageIdentity identity, Frame data)
         : base(identity, data)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Version field value. 
        /// Version number of this log packet
        /// (Version 0). 
        /// </summary>
        /// <remarks>
        /// The field valid values are:
        /// <list type="table"><listheader><term>Value</term><description>Description</description></listheader>
        /// <item><term>0x0</term><description>Version 0</description></item>
        /// </list>
        /// </remarks>
        /// <value>The field valid range is 0..15.</value>
        public byte Version
        {
            get
            {
                return this.m_version;
            }
            internal set
            {
                this.m_version = value;
            }
        }
        /// <summary>
        /// Gets or sets the NumLogSequence field value. 
        /// This counter increments each time a new
        /// log packet is generated. Upon reset, the
        /// counter shall be initialized to zero. 
        /// </summary>
        /// <value>The field valid range is 0..65535.</value>
        public ushort NumLogSequence
        {
            get
            {
                return this.m_numLogSequence;
            }
            internal set
            {
                this.m_numLogSequence = value;
            }
        }
        /// <summary>
        /// Gets or sets the HSTR field value. 
        /// The HSTR field from the last received
        /// ForwardTrafficValid MAC subpacket 
        /// </summary>
        /// <value>The field valid range is 0..65535.</value>
        public ushort HSTR
        {
            get
            {
                return this.m_hSTR;
            }
            internal set
            {
                this.m_hSTR = value;
            }
        }
        /// <summary>
        /// Gets or sets the NumPhyLayerpacket field value. 
        /// Indicates the number of MCFLP repeated
        /// fields.
        /// 
        /// Maximum value is 0x40
        /// </summary>
        /// <value>The field valid range is 0..255.</value>
        public byte NumPhyLayerpacket
        {
            get
            {
                return this.m_numPhyLayerpacket;
            }
            internal set
            {
                this.m_numPhyLayerpacket = value;
            }
        }
        /// <summary>
        /// Gets the read only collection the PhyLayerpacket elements. 
        /// </summary>
        public ReadOnlyCollection<PhyLayerpacketElement> PhyLayerpacket
        {
            get
            {
                if (this.m_phyLayerpacket == null)
                {
                // Create an empty collection when nothing has been decoded.
                    this.m_phyLayerpacket = new ReadOnlyCollection<PhyLayerpacketElement>(
                        new List<PhyLayerpacketElement>());
                }

                // Return the read only collection.
                return this.m_phyLayerpacket;
            }
            internal set
            {
                this.m_phyLayerpacket = value;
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

            #region field: Version
            // Gets the Version field value and assigns it to the Version property
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            #endregion
            #region field: NumLogSequence
            // Gets the NumLogSequence field value and assigns it to the NumLogSequence property
            NumLogSequence = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            #endregion
            #region field: HSTR
            // Gets the HSTR field value and assigns it to the HSTR property
            HSTR = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            #endregion
            #region field: NumPhyLayerpacket
            // Gets the NumPhyLayerpacket field value and assigns it to the NumPhyLayerpacket property
            NumPhyLayerpacket = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            #endregion
            #region field: PhyLayerpacket
            {
                #region element: PhyLayerpacket
                // Declare a 'temporary' collection helper variable and instantiate it with 
                // the initial capacity to minimize allocations.

                List<PhyLayerpacketElement> phyLayerpacket = 
                    new List<PhyLayerpacketElement>(NumPhyLayerpacket > 256 ? 256 : NumPhyLayerpacket);
                for (int i = 0; i < NumPhyLayerpacket && i < 256; i++)
                {
                    // Create a structure that contains the element decoded data.
                    PhyLayerpacketElement localPhyLayerpacketElement = new PhyLayerpacketElement();

                    localPhyLayerpacketElement.Decode(frame, cursor, (DecoderContext)context);

                    phyLayerpacket.Add(localPhyLayerpacketElement);
                }
                // Initialize the property with a read-only wrapper of the 'temporary' collection.
                PhyLayerpacket = new ReadOnlyCollection<PhyLayerpacketElement>(phyLayerpacket);

                #endregion
            }
            #endregion
        }
        #endregion

        #region class PhyLayerpacketElement
        /// <summary>
        /// internal complex type 
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class PhyLayerpacketElement
        {
            #region Member variables
                private QualcommPhysicalRevision_FL m_physicalRevision;
                private byte m_packetLength;
                private IeQualcommCarrierID m_carrierID;
                private IeHexString_8bit m_data;
            #endregion
            #region Properties
            public QualcommPhysicalRevision_FL PhysicalRevision
            {
                get
                {
                    return this.m_physicalRevision;
                }
                internal set
                {
                    this.m_physicalRevision = value;
                }
            }
            public byte PacketLength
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
            public IeQualcommCarrierID CarrierID
            {
                get
                {
                    return this.m_carrierID;
                }
                internal set
                {
                    this.m_carrierID = value;
                }
            }
            public IeHexString_8bit Data
            {
                get
                {
                    return this.m_data;
                }
                internal set
                {
                    this.m_data = value;
                }
            }
            #endregion

            public void Decode(
                DataFrame frame, 
                Cursor cursor, 
                DecoderContext context) 
            {
                {
                    #region field: PhysicalRevision
                    {
                        this.PhysicalRevision = (QualcommPhysicalRevision_FL)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    #endregion
                    #region field: PacketLength
                    {
                        this.PacketLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                    }
                    #endregion
                    #region field: CarrierID
                    {
                        IeQualcommCarrierID newField = new IeQualcommCarrierID();

                        newField.Decode(frame, cursor, (DecoderContext)context);
                        this.CarrierID = newField;
                    }
                    #endregion
                    #region field: Data
                    {
                        IeHexString_8bit newField = new IeHexString_8bit();

                        newField.Decode(frame, cursor, (DecoderContext)context, ((int)PacketLength * 16) );
                        this.Data = newField;
                    }
                    #endregion
                }
            }
        }
        #endregion
    }

    #endregion
}
