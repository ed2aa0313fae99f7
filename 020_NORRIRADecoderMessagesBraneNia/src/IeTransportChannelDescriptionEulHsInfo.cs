using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia {
    /// <summary>
    /// IE_TRANSPORT_CHANEL_DESCRIPTION_EUL_HS_INFO EUL flow additions (Reserved for future extension)
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannelDescriptionEulHsInfo {

        #region fields

        private IeTvpLength1_3 m_ieiLength;
        private byte m_macdFlowId;
        private sbyte m_powerOffset;
        private byte m_maximumNumberOfRetransmissions;
        private byte m_multiplexingList;
        private byte m_transmissionGrantType;
        private IeTransportChannelDescriptionEulHsInfo.TagNonScheduledTransmission m_optionalNonScheduledTransmission;
        #endregion

        #region properties

        /// <summary>
        /// Gets and sets IeiLength value.
        /// IE type and length
        /// </summary>
        public IeTvpLength1_3 IeiLength {
            get { return m_ieiLength; }
            internal set { m_ieiLength = value; }
        }

        /// <summary>
        /// Gets and sets MacdFlowId value.
        /// Macd flow ID
        /// </summary>
        public byte MacdFlowId {
            get { return m_macdFlowId; }
            internal set { m_macdFlowId = value; }
        }

        /// <summary>
        /// Gets and sets PowerOffset value.
        /// Power offset between E-DPDCH and F-DPCH
        /// </summary>
        public sbyte PowerOffset {
            get { return m_powerOffset; }
            internal set { m_powerOffset = value; }
        }

        /// <summary>
        /// Gets and sets MaximumNumberOfRetransmissions value.
        /// Maximum number of retransmissions for HARQ process
        /// </summary>
        public byte MaximumNumberOfRetransmissions {
            get { return m_maximumNumberOfRetransmissions; }
            internal set { m_maximumNumberOfRetransmissions = value; }
        }

        /// <summary>
        /// Gets and sets MultiplexingList value.
        /// Multiplexing list indicator
        /// </summary>
        public byte MultiplexingList {
            get { return m_multiplexingList; }
            internal set { m_multiplexingList = value; }
        }

        /// <summary>
        /// Gets and sets TransmissionGrantType value.
        /// Transmission grant type indicator
        /// </summary>
        public byte TransmissionGrantType {
            get { return m_transmissionGrantType; }
            internal set { m_transmissionGrantType = value; }
        }

        /// <summary>
        /// Gets and sets OptionalNonScheduledTransmission value.
        /// Value length depends on (eul-AdditionalSpecificInfoEDCH)
        /// </summary>
        public IeTransportChannelDescriptionEulHsInfo.TagNonScheduledTransmission OptionalNonScheduledTransmission {
            get { return m_optionalNonScheduledTransmission; }
            internal set { m_optionalNonScheduledTransmission = value; }
        }

        #endregion

        /// <summary>
        /// Parses bit stream and populates this class properties.
        /// </summary>
        /// <param name="frame"> Frame containing sequence of bytes.</param>
        /// <param name="cursor"> Cursor holding current parsing position.</param>
        /// <param name="context"> Context holding processing information.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeTvpLength1_3 iei_length = new IeTvpLength1_3();
            iei_length.Decode(frame, cursor, context);
            IeiLength = iei_length;
            
            cursor.PushBitLimit(IeiLength.Length * 8);

            try {
                MacdFlowId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (MacdFlowId > 7) {
                    context.AddRangeFaultWarning("MacdFlowId", MacdFlowId, "Valid range is 0 to 7", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                
                PowerOffset = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                MaximumNumberOfRetransmissions = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                MultiplexingList = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TransmissionGrantType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (TransmissionGrantType == 0) {
                    IeTransportChannelDescriptionEulHsInfo.TagNonScheduledTransmission optional_nonscheduled_transmission = new IeTransportChannelDescriptionEulHsInfo.TagNonScheduledTransmission();
                    optional_nonscheduled_transmission.Decode(frame, cursor, context);
                    OptionalNonScheduledTransmission = optional_nonscheduled_transmission;
                }

            } finally {
                cursor.PopBitLimit();
            }
        } // void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        
    
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNonScheduledTransmission {
            #region fields
            
            private byte m_twoMsHarqProcessAllocation;
            private ushort m_maxMacePduContentSize;
            #endregion
            #region properties
            
            /// <summary>
            /// Gets and sets TwoMsHarqProcessAllocation value.
            /// 2ms HARQ process allocation in case of dual carrier (bit-0 -> process 0, bit-1 -> process-1 bit3->process3)
            /// </summary>
            public byte TwoMsHarqProcessAllocation {
                get { return m_twoMsHarqProcessAllocation; }
                internal set { m_twoMsHarqProcessAllocation = value; }
            }
            
            /// <summary>
            /// Gets and sets MaxMacePduContentSize value.
            /// Maximum size of the E-DCH MAC-d PDU that can be transmitted for the 2 ms TTI EDCH
            /// </summary>
            public ushort MaxMacePduContentSize {
                get { return m_maxMacePduContentSize; }
                internal set { m_maxMacePduContentSize = value; }
            }
            #endregion
            #region mymethods
            
            /// <summary>
            /// Parses bit stream and populates this class properties.
            /// </summary>
            /// <param name="frame"> Frame containing sequence of bytes.</param>
            /// <param name="cursor"> Cursor holding current parsing position.</param>
            /// <param name="context"> Context holding processing information.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                TwoMsHarqProcessAllocation = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                MaxMacePduContentSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                
            } // void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            #endregion
        } // public class TagNonScheduledTransmission
    }
}
