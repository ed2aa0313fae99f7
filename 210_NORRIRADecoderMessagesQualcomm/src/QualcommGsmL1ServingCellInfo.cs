using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Trace = NORRIRA.Core.Trace;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Displays the decoded IEs of GSM L1 Serving Message.
    /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM L1 Serving Cell Info"), Serializable]
    [MessageIdentification.Message(33906)]
    [MessageIdentification.ParentMessage(0x5072, typeof(QualcommGsmLogrecordMessage))]
	public class QualcommGsmL1ServingCellInfo : QualcommGsmLogrecordMessage
	{

        /// <summary>
        /// 
        /// </summary>
		private IeQualcommArfcn arfcn;

        /// <summary>
        /// 
        /// </summary>
        private IeQ_Power_dBmDiv16 rxPwr;

        /// <summary>
        /// 
        /// </summary>
        private byte txLev;

        /// <summary>
        /// 
        /// </summary>
        private byte timingAdvance;

        /// <summary>
        /// 
        /// </summary>
        private byte dtx;

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmL1ServingCellInfo));
        }

        /// <summary>
        /// The Create method.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>Returns the created Message.</returns>
        protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new QualcommGsmL1ServingCellInfo(identity, data);
        }

        /// <summary>
        /// Constructs this Message.
        /// </summary>
        protected QualcommGsmL1ServingCellInfo(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
           : base(identity, data)
        {       
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("ARFCN")]
        public IeQualcommArfcn Arfcn
        {
            get
            {
                return this.arfcn;
            }
            internal set
            {
                this.arfcn = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("Rx Power")]
        public IeQ_Power_dBmDiv16 RxPwr
        {
            get
            {
                return this.rxPwr;
            }
            internal set
            {
                this.rxPwr = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("Tx Level")]
        public byte TxLev
        {
            get
            {
                return this.txLev;
            }
            internal set
            {
                this.txLev = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("Timing Advance")]
        public byte TimingAdvance
        {
            get
            {
                return this.timingAdvance;
            }
            internal set
            {
                this.timingAdvance = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("DTX")]
        public byte Dtx
        {
            get
            {
                return this.dtx;
            }
            internal set
            {
                this.dtx = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeQualcommArfcn iefldArfcn = new IeQualcommArfcn();
            iefldArfcn.Decode(frame, cursor, context);
            Arfcn = iefldArfcn;

            IeQ_Power_dBmDiv16 iefldRxPwr = new IeQ_Power_dBmDiv16();
            iefldRxPwr.Decode(frame, cursor, context);
            RxPwr = iefldRxPwr;
            TxLev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TimingAdvance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Dtx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
	}
}
