using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Used when the InfoType=End. Separate structures will be needed for GSM/WCDMA and CDMA.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQualcommCmCallEvent_EndParams
    {
        #region Private Variables
        private Byte m_callId;

        private UInt32 m_infoType;

        private IeQualcommCmCallEvent_EndParams_CDMA m_optionalCdmaParams; // Get from InfoType

        private IeQualcommCmCallEvent_EndParams_GW_CS m_optionalGsmWcdmaCsParams; // Get from InfoType

        private IeQualcommCmCallEvent_EndParams_GW_PS m_optionalGsmWcdmaPsParams; // Get from InfoType

        #endregion // Private Variables
        #region Public Properties
        /// <summary>
        /// Returns call id
        /// </summary>
        public Byte CallId
        {
            get
            {
                return m_callId;
            }
            internal set
            {
                m_callId = value;
            }
        }


        /// <summary>
        /// Returns info type
        /// </summary>
        public UInt32 InfoType
        {
            get
            {
                return m_infoType;
            }
            internal set
            {
                m_infoType = value;
            }
        }


        /// <summary>
        /// Used when the InfoType=End and this is a CDMA call. Separate structures will be needed for GSM/WCDMA and CDMA.
        /// </summary>
        public IeQualcommCmCallEvent_EndParams_CDMA OptionalCdmaParams
        {
            get
            {
                return m_optionalCdmaParams;
            }
            internal set
            {
                m_optionalCdmaParams = value;
            }
        }


        /// <summary>
        /// Used when the InfoType=End and this is a GSM or WCDMA circuit switched call. Separate structures will be needed for GSM/WCDMA and CDMA.
        /// </summary>
        public IeQualcommCmCallEvent_EndParams_GW_CS OptionalGsmWcdmaCsParams
        {
            get
            {
                return m_optionalGsmWcdmaCsParams;
            }
            internal set
            {
                m_optionalGsmWcdmaCsParams = value;
            }
        }


        /// <summary>
        /// Used when the InfoType=End and this is a GSM or WCDMA packet switched call. Separate structures will be needed for GSM/WCDMA and CDMA.
        /// </summary>
        public IeQualcommCmCallEvent_EndParams_GW_PS OptionalGsmWcdmaPsParams
        {
            get
            {
                return m_optionalGsmWcdmaPsParams;
            }
            internal set
            {
                m_optionalGsmWcdmaPsParams = value;
            }
        }


        #endregion // Public Properties
        #region Constructors
        public IeQualcommCmCallEvent_EndParams()
        {

        }
        #endregion // Constructors 
        #region Public methods
        /// <summary>
        /// Main method for decoding a byte stream into this message object.
        /// </summary>
        /// <param name="frame"> points to (a copy of) the received data frame</param>
        /// <param name="cursor"> points to the current decode location</param>
        /// <param name="context"> points to the DecodingContext for this message</param>
        public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context
            )
        {
            cursor.PushBitLimit(80);
            try
            {
                this.CallId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                var ch_v_0_1 = this.InfoType = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                switch( ch_v_0_1 ) {
                    case 0:
                        IeQualcommCmCallEvent_EndParams_CDMA temp_2_2 = new IeQualcommCmCallEvent_EndParams_CDMA();
                        temp_2_2.Decode(frame, cursor, context);
                        this.OptionalCdmaParams = temp_2_2;
                        break;
                    case 1:
                        IeQualcommCmCallEvent_EndParams_GW_CS temp_14_3 = new IeQualcommCmCallEvent_EndParams_GW_CS();
                        temp_14_3.Decode(frame, cursor, context);
                        this.OptionalGsmWcdmaCsParams = temp_14_3;
                        break;
                    case 2:
                        IeQualcommCmCallEvent_EndParams_GW_PS temp_26_3 = new IeQualcommCmCallEvent_EndParams_GW_PS();
                        temp_26_3.Decode(frame, cursor, context);
                        this.OptionalGsmWcdmaPsParams = temp_26_3;
                        break;
                }
            } finally {
                cursor.PopBitLimit();
            }
        } // Decode
        #endregion // Public methods
    }  // end class IeQualcommCmCallEvent_EndParams
}  // end namespace Qualcomm
