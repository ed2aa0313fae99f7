using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// EVDO UATI Assignment Protocol Message
    /// </summary>
    [Serializable]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Address Management")]
    [ParentMessage(new byte[] { 17, 1 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.EvdoAddressManagementProtocolUatiAssignment)]
    [DisplayName("UATI Assignment Message")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoAddressManagementProtocolUatiAssignment : EvdoSignalingMessage
    {
        #region Fields

        private byte msg_seq_fld;
        private byte reserved1_fld;
        private byte subnet_included_fld;
        private TagINCL_SubnetIncluded tagINCL_Subnet_included_fld;
        private byte uATI_COLOR_CODE_fld;
        private UInt32 uATI024_fld;
        private byte upper_old_uATI_length_fld;
        private byte reserved2_fld;

        #endregion
        #region Factory Methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAddressManagementProtocolUatiAssignment));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoAddressManagementProtocolUatiAssignment(identity, data);
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Creates an instance of the EvdoAddressManagementProtocolUatiAssignment message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The source data frame.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected EvdoAddressManagementProtocolUatiAssignment(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        #endregion
        #region Properties

        public byte MessageSequence
        {
            get
            {
                return msg_seq_fld;
            }
            internal set
            {
                msg_seq_fld = value;
            }
        }

        public byte Reserved1
        {
            get
            {
                return reserved1_fld;
            }
            internal set
            {
                reserved1_fld = value;
            }
        }

        public byte SubnetIncluded
        {
            get
            {
                return subnet_included_fld;
            }
            internal set
            {
                subnet_included_fld = value;
            }
        }

        public TagINCL_SubnetIncluded OptionalINCL_SubnetIncluded
        {
            get
            {
                return tagINCL_Subnet_included_fld;
            }
            internal set
            {
                tagINCL_Subnet_included_fld = value;
            }
        }

        public byte UATIColorCode
        {
            get
            {
                return uATI_COLOR_CODE_fld;
            }
            internal set
            {
                uATI_COLOR_CODE_fld = value;
            }
        }

        public UInt32 UATI024
        {
            get
            {
                return uATI024_fld;
            }
            internal set
            {
                uATI024_fld = value;
            }
        }

        public byte UpperOldUATILength
        {
            get
            {
                return upper_old_uATI_length_fld;
            }
            internal set
            {
                upper_old_uATI_length_fld = value;
            }
        }

        public byte Reserved2
        {
            get
            {
                return reserved2_fld;
            }
            internal set
            {
                reserved2_fld = value;
            }
        }

        #endregion
        #region Message Overrides

        /// <summary>
        /// Layer 3 Protocol
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoAddressManagement; }
        }


        /// <summary>
        /// Decodes the EvdoAddressManagementProtocolUatiAssignment message.
        /// </summary>
        /// <param name="frame">The decoder frame.</param>
        /// <param name="cursor">The DataFrame cursor.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            MessageSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Reserved1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            SubnetIncluded = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (SubnetIncluded == 1)
            {
                TagINCL_SubnetIncluded tagINCL_Subnet_included = new TagINCL_SubnetIncluded();
                tagINCL_Subnet_included.Decode(frame, cursor, context);

                OptionalINCL_SubnetIncluded = tagINCL_Subnet_included;
            }

            UATIColorCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            UATI024 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            UpperOldUATILength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            Reserved2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

        }


        #endregion
        #region Nested Classes

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_SubnetIncluded
        {
            #region Fields

            private byte uATI_SUBNET_MASK_fld;
            private IeBitString uATI104_fld;

            #endregion
            #region Properties

            public byte UATISubnetMask
            {
                get
                {
                    return uATI_SUBNET_MASK_fld;
                }
                internal set
                {
                    uATI_SUBNET_MASK_fld = value;
                }
            }

            public IeBitString UATI104
            {
                get
                {
                    return uATI104_fld;
                }
                internal set
                {
                    uATI104_fld = value;
                }
            }

            #endregion
            #region Business Methods

            /// <summary>
            /// Decodes the TagINCL_SubnetIncluded element.
            /// </summary>
            /// <param name="frame">The decoder frame.</param>
            /// <param name="cursor">The DataFrame cursor.</param>
            /// <param name="context">The decoding context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UATISubnetMask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                byte bit_count;

                bit_count = 104;

                IeBitString istin_UATI104_fld = new IeBitString();
                istin_UATI104_fld.Decode(frame, cursor, context, bit_count);
                UATI104 = istin_UATI104_fld;

            }


            #endregion
        }

        #endregion
    }
}
