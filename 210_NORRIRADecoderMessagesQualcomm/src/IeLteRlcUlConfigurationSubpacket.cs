using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>LTE RLC UL Configuration (User Input)</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteRlcUlConfigurationSubpacket
    {
        ///<summary>LTE RLC Configuration DB Reason</summary>
        private LteRlcConfigurationReason m_configurationReason;///<summary>LTE RLC Configuration DB Reason</summary>
        public LteRlcConfigurationReason ConfigurationReason
        {
            get
            {
                return this.m_configurationReason;
            }
            internal set
            {
                this.m_configurationReason = value;
            }
        }

        ///<summary>Array Size</summary>
        private byte m_arraySize;///<summary>Array Size</summary>
        /// <remarks>8 bits for this element</remarks>
        public byte ArraySize
        {
            get
            {
                return this.m_arraySize;
            }
            internal set
            {
                this.m_arraySize = value;
            }
        }

        ///<summary>Number of released radio bearers</summary>
        private byte m_numberOfReleasedRadioBearers;///<summary>Number of released radio bearers</summary>
        /// <remarks>8 bits for this element</remarks>
        public byte NumberOfReleasedRadioBearers
        {
            get
            {
                return this.m_numberOfReleasedRadioBearers;
            }
            internal set
            {
                this.m_numberOfReleasedRadioBearers=value;
            }
        }

        ///<summary>Released Radio Bearers</summary>
        private ReadOnlyCollection<byte> m_releasedRadioBearers;///<summary>Released Radio Bearers</summary>
        /// <remarks>
        /// 8 bits for each item in the collection (Max 256 items)
        /// </remarks>
        public ReadOnlyCollection<byte> ReleasedRadioBearers
        {
            get
            {
                if (this.m_releasedRadioBearers == null)
                    this.m_releasedRadioBearers = new ReadOnlyCollection<byte>(new List<byte>());

                return this.m_releasedRadioBearers;
            }
            internal set
            {
                this.m_releasedRadioBearers=value;
            }
        }

        ///<summary>Number of Added Or Modified Radio Bearers</summary>
        private byte m_numberOfAddedOrModifiedRadioBearers;///<summary>Number of Added Or Modified Radio Bearers</summary>
        /// <remarks>8 bits for this element</remarks>
        public byte NumberOfAddedOrModifiedRadioBearers
        {
            get
            {
                return this.m_numberOfAddedOrModifiedRadioBearers;
            }
            internal set
            {
                this.m_numberOfAddedOrModifiedRadioBearers=value;
            }
        }

        ///<summary>Added Or Modified Radio Bearers</summary>
        private ReadOnlyCollection<AddedOrModifiedRadioBearersElement> m_addedOrModifiedRadioBearers;///<summary>Added Or Modified Radio Bearers</summary>
        /// <remarks>
        /// 16 bits for each item in the collection (Max 256 items)
        /// </remarks>
        public ReadOnlyCollection<AddedOrModifiedRadioBearersElement> AddedOrModifiedRadioBearers
        {
            get
            {
                if (this.m_addedOrModifiedRadioBearers == null)
                    this.m_addedOrModifiedRadioBearers = new ReadOnlyCollection<AddedOrModifiedRadioBearersElement>(new List<AddedOrModifiedRadioBearersElement>());

                return this.m_addedOrModifiedRadioBearers;
            }
            internal set
            {
                this.m_addedOrModifiedRadioBearers=value;
            }
        }

        ///<summary>Number of Active Radio Bearers</summary>
        private byte m_numberOfActiveRadioBearers;///<summary>Number of Active Radio Bearers</summary>
        /// <remarks>8 bits for this element</remarks>
        public byte NumberOfActiveRadioBearers
        {
            get
            {
                return this.m_numberOfActiveRadioBearers;
            }
            internal set
            {
                this.m_numberOfActiveRadioBearers=value;
            }
        }

        ///<summary>Active Radio Bearers</summary>
        private ReadOnlyCollection<ActiveRadioBearersElement> m_activeRadioBearers;///<summary>Active Radio Bearers</summary>
        /// <remarks>
        /// Max 256 items in the collection
        /// </remarks>
        public ReadOnlyCollection<ActiveRadioBearersElement> ActiveRadioBearers
        {
            get
            {
                if (this.m_activeRadioBearers == null)
                    this.m_activeRadioBearers = new ReadOnlyCollection<ActiveRadioBearersElement>(new List<ActiveRadioBearersElement>());

                return this.m_activeRadioBearers;
            }
            internal set
            {
                this.m_activeRadioBearers=value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubPacketVersion)
        {
            ConfigurationReason = (LteRlcConfigurationReason)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            ArraySize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfReleasedRadioBearers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(ArraySize * 8 );
            try
            {
List<byte> list = new List<byte>(((NumberOfReleasedRadioBearers > 256) ? 256 : NumberOfReleasedRadioBearers));
                for (int i = 0; i < 256 && i < NumberOfReleasedRadioBearers; i++)
                {
                    list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
ReleasedRadioBearers = new ReadOnlyCollection<byte>(list);
}
            finally
            {
                cursor.PopBitLimit();
            }
            NumberOfAddedOrModifiedRadioBearers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(ArraySize * 16 );
            try
            {
                List<AddedOrModifiedRadioBearersElement> addedOrModifiedList = new List<AddedOrModifiedRadioBearersElement>(((NumberOfAddedOrModifiedRadioBearers > 256) ? 256 : NumberOfAddedOrModifiedRadioBearers));
                for (int i = 0; i < 256 && i < NumberOfAddedOrModifiedRadioBearers; i++)
                {
                    AddedOrModifiedRadioBearersElement addedOrModifiedElement = new AddedOrModifiedRadioBearersElement();
                    addedOrModifiedElement.Decode(frame, cursor, context);
                    addedOrModifiedList.Add(addedOrModifiedElement);
                }
AddedOrModifiedRadioBearers = new ReadOnlyCollection<AddedOrModifiedRadioBearersElement>(addedOrModifiedList);
}
            finally
            {
                cursor.PopBitLimit();
            }
            NumberOfActiveRadioBearers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<ActiveRadioBearersElement> activeList = new List<ActiveRadioBearersElement>(((NumberOfActiveRadioBearers > 256) ? 256 : NumberOfActiveRadioBearers));
            for (int i = 0; i < 256 && i < NumberOfActiveRadioBearers; i++)
            {
                ActiveRadioBearersElement activeElement = new ActiveRadioBearersElement();
                activeElement.Decode(frame, cursor, context);
                activeList.Add(activeElement);
            }
ActiveRadioBearers = new ReadOnlyCollection<ActiveRadioBearersElement>(activeList);
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class AddedOrModifiedRadioBearersElement
        {
            ///<summary>Configuration Index</summary>
            private byte m_configuarionIndex;///<summary>Configuration Index</summary>
            public byte ConfiguarionIndex
            {
                get
                {
                    return this.m_configuarionIndex;
                }
                internal set
                {
                    this.m_configuarionIndex = value;
                }
            }

            ///<summary>Action</summary>
            private LteRlcRadioBearerAction m_action;///<summary>Action</summary>
            public LteRlcRadioBearerAction Action
            {
                get
                {
                    return this.m_action;
                }
                internal set
                {
                    this.m_action = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ConfiguarionIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Action = (LteRlcRadioBearerAction)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ActiveRadioBearersElement
        {
            ///<summary>RadioBearerMode</summary>
            private LteRlcRadioBearerMode m_radioBearerMode;///<summary>RadioBearerMode</summary>
            public LteRlcRadioBearerMode RadioBearerMode
            {
                get
                {
                    return this.m_radioBearerMode;
                }
                internal set
                {
                    this.m_radioBearerMode = value;
                }
            }

            ///<summary>Logical Channel Id</summary>
            private byte m_logicalChannelId;///<summary>Logical Channel Id</summary>
            public byte LogicalChannelId
            {
                get
                {
                    return this.m_logicalChannelId;
                }
                internal set
                {
                    this.m_logicalChannelId = value;
                }
            }

            ///<summary>Radio Bearer Id</summary>
            private byte m_radioBearerId;///<summary>Radio Bearer Id</summary>
            /// <remarks>
            /// 
        	/// This parameter provides the unique identitifer for the radio bearer.
        	/// 
        	/// </remarks>
            public byte RadioBearerId
            {
                get
                {
                    return this.m_radioBearerId;
                }
                internal set
                {
                    this.m_radioBearerId = value;
                }
            }

            ///<summary>RadioBearerConfigurationIndex</summary>
            private byte m_radioBearerConfigurationIndex;///<summary>RadioBearerConfigurationIndex</summary>
            public byte RadioBearerConfigurationIndex
            {
                get
                {
                    return this.m_radioBearerConfigurationIndex;
                }
                internal set
                {
                    this.m_radioBearerConfigurationIndex = value;
                }
            }

            ///<summary>Radio Bearer Type</summary>
            private LteRlcRadioBearerType m_radioBearerType;///<summary>Radio Bearer Type</summary>
            public LteRlcRadioBearerType RadioBearerType
            {
                get
                {
                    return this.m_radioBearerType;
                }
                internal set
                {
                    this.m_radioBearerType = value;
                }
            }

            ///<summary>Optional Poll Byte Constant</summary>
            private uint? m_optionalPollByteConstant;///<summary>Optional Poll Byte Constant</summary>
            /// <remarks>
            /// 
        	/// This parameter provides the amount of data that must
        	/// be transmitted before a poll bit is inserted in an AM data PDU.
        	/// 
        	/// </remarks>
            public uint? OptionalPollByteConstant
            {
                get
                {
                    return this.m_optionalPollByteConstant;
                }
                internal set
                {
                    this.m_optionalPollByteConstant=value;
                }
            }

            ///<summary>Optional Poll Pdu Constant</summary>
            private ushort? m_optionalPollPduConstant;///<summary>Optional Poll Pdu Constant</summary>
            /// <remarks>
            /// 
        	/// This parameter provides the number of PDUs that must
        	/// be transmitted before a poll bit is inserted in an AM data PDU.
        	/// 
        	/// </remarks>
            public ushort? OptionalPollPduConstant
            {
                get
                {
                    return this.m_optionalPollPduConstant;
                }
                internal set
                {
                    this.m_optionalPollPduConstant=value;
                }
            }

            ///<summary>Optional Poll Retransmit Timer In Ms</summary>
            private ushort? m_optionalPollRetransmitTimerInMs;///<summary>Optional Poll Retransmit Timer In Ms</summary>
            /// <remarks>
            /// 
        	/// This parameter provides the PollRetransmitTimerInMs in Milliseconds.
        	/// 
        	/// </remarks>
            public ushort? OptionalPollRetransmitTimerInMs
            {
                get
                {
                    return this.m_optionalPollRetransmitTimerInMs;
                }
                internal set
                {
                    this.m_optionalPollRetransmitTimerInMs=value;
                }
            }

            ///<summary>Optional Max Number Of Transmissions</summary>
            private byte? m_optionalMaxNumberOfTransmissions;///<summary>Optional Max Number Of Transmissions</summary>
            /// <remarks>
            /// 
        	/// This parameter provides the maximum number of AM data PDU retransmissions
        	/// that are permissible before passing an RLC retransmission failure indication
        	/// to RRC.
        	/// 
        	/// </remarks>
            public byte? OptionalMaxNumberOfTransmissions
            {
                get
                {
                    return this.m_optionalMaxNumberOfTransmissions;
                }
                internal set
                {
                    this.m_optionalMaxNumberOfTransmissions=value;
                }
            }

            ///<summary>Optional Sequence Length</summary>
            private byte? m_optionalSequenceLength;///<summary>Optional Sequence Length</summary>
            public byte? OptionalSequenceLength
            {
                get
                {
                    return this.m_optionalSequenceLength;
                }
                internal set
                {
                    this.m_optionalSequenceLength = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RadioBearerMode = (LteRlcRadioBearerMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                LogicalChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RadioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RadioBearerConfigurationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RadioBearerType = (LteRlcRadioBearerType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                if (RadioBearerMode == LteRlcRadioBearerMode.Am)
                {
                    OptionalPollByteConstant = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    OptionalPollPduConstant = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    OptionalPollRetransmitTimerInMs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    OptionalMaxNumberOfTransmissions = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }

                else if (RadioBearerMode == LteRlcRadioBearerMode.Um)
                {
                    OptionalSequenceLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
        }
    }
}
