using System;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm GPRS Cell Options message.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DisplayName("GPRS Cell Options")]
    [Message(ExtendedBaseMessages.QualcommGPRSCellOptions)]
    [ParentMessage(20982, typeof(QualcommGsmLogrecordMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommGprsCellOptions : QualcommGsmLogrecordMessage
    {
#pragma warning disable 1591 //No XML Comments for these fields
        private byte _ELTARIO;
        private byte _T3168;
        private byte _T3192;
        private byte _DrxTimerMax;
        private byte _AccessBurstType;
        private byte _ControlAckType;
        private byte _BsCvMax;
        private byte _PanDec;
        private byte _PanInc;
        private byte _PanMax;
        private byte _BssPagingCoordination;
#pragma warning restore 1591 //No XML Comments for these fields


        #region MessageIdentifyMethod

        /// <summary>
        /// Identify GprsCellOptions from the specified cursor, returning the message if it can be identified, or null if not.
        /// </summary>
        /// <param name="manager">The hierarchy manager to use for creating new rows in the hierarchy if needed.<!-- Not used for simple messages. --></param>
        /// <param name="cursor">The cursor that identifies the next incoming data.</param>
        /// <param name="data">The complete RawFrame that is up for testing.</param>
        /// <param name="context">Constant information relevant to the message identification.<!-- Not used for simple messages. --></param>
        /// <returns>The identified message or null.</returns>
        [IdentifyMethod]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGprsCellOptions));
        } 
        
        #endregion


        /// <summary>
        /// Creates a <see cref="QualcommGprsCellOptions"/> instance.
        /// </summary>
        /// <param name="identity">The identity to use.</param>
        /// <param name="data">The entire frame being decoded.</param>
        /// <returns>A new instance.</returns>
        [CreateMethod]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGprsCellOptions(identity, data);
        }

        /// <summary>
        /// Creates a <see cref="QualcommGprsCellOptions"/> instance.
        /// </summary>
        /// <param name="identity">The identity to use.</param>
        /// <param name="data">The entire frame being decoded.</param>
        protected QualcommGprsCellOptions(MessageIdentity identity, Frame data): base(identity, data) {}

        /// <summary>
        /// ELTARIO
        /// </summary>
        public byte ELTARIO
        {
            get { return this._ELTARIO; }
            internal set { this._ELTARIO = value;  }
        }

        /// <summary>
        /// T3168
        /// </summary>
        public byte T3168
        {
            get { return this._T3168; }
            internal set { this._T3168 = value;  }
        }

        /// <summary>
        /// T3192
        /// </summary>
        public byte T3192
        {
            get { return this._T3192; }
            internal set { this._T3192 = value;  }
        }

        /// <summary>
        /// DRX_Timer_Max
        /// </summary>
        public byte DrxTimerMax
        {
            get { return this._DrxTimerMax; }
            internal set { this._DrxTimerMax = value;  }
        }

        /// <summary>
        /// Access_Burst_Type
        /// </summary>
        public byte AccessBurstType
        {
            get { return this._AccessBurstType; }
            internal set { this._AccessBurstType = value;  }
        }

        /// <summary>
        /// Control_Ack_Type
        /// </summary>
        public byte ControlAckType
        {
            get { return this._ControlAckType; }
            internal set { this._ControlAckType = value;  }
        }

        /// <summary>
        /// BS_CV_MAX
        /// </summary>
        public byte BsCvMax
        {
            get { return this._BsCvMax; }
            internal set { this._BsCvMax = value;  }
        }

        /// <summary>
        /// PAN_DEC
        /// </summary>
        public byte PanDec
        {
            get { return this._PanDec; }
            internal set { this._PanDec = value;  }
        }

        /// <summary>
        /// PAN_INC
        /// </summary>
        public byte PanInc
        {
            get { return this._PanInc; }
            internal set { this._PanInc = value;  }
        }

        /// <summary>
        /// PAN_MAX
        /// </summary>
        public byte PanMax
        {
            get { return this._PanMax; }
            internal set { this._PanMax = value;  }
        }

        /// <summary>
        /// BSS_PAGING_COORDINATION
        /// </summary>
        public byte BssPagingCoordination
        {
            get { return this._BssPagingCoordination; }
            internal set { this._BssPagingCoordination = value;  }
        }

        #region MessageDecodeMethod
        /// <summary>
        /// Decode the message contents from the incoming byte array.
        /// </summary>
        /// <param name="frame">Frame data</param>
        /// <param name="cursor">The cursor that identifies the current position in the bit array.</param>
        /// <param name="context">Provides information of the environment, such as what version of the L3 specification is relevant for decoding this message.</param>
        [MessageDecodeMethod]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        #pragma warning disable 219 //Unneccessary assignment of value, required for compile
            base.DecodeMessage(frame, cursor, context);
            this.ELTARIO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.T3168 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.T3192 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DrxTimerMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.AccessBurstType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ControlAckType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.BsCvMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PanDec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PanInc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PanMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.BssPagingCoordination = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        #pragma warning restore 219
        } 
        #endregion
    }
}
