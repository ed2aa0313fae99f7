using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
    /// <summary>
    /// Class implementing the VIA DSPM RFC RX TX message
    /// </summary>
    [Serializable]
    [ParentMessage((ushort) VIARawMessages.DspmSpyResponse, typeof(VIAEtsDspmSpyResponseMessage))]
    [Message(MessageIdentity.VIA_RFC_RX_TX_SPY_RSP)]
    [System.ComponentModel.DisplayName("DSPM RFC Rx Tx Spy Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ViaDspmRfcRxTxSpyRsp : VIAEtsDspmSpyResponseMessage
    {
        /// <summary>
        /// Identifies the message
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaDspmRfcRxTxSpyRsp));
        }

        /// <summary>
        /// Creates a new unknown message object, used by the message decoding framework
        /// </summary>
        /// <param name="identity">Identity of the new object</param>
        /// <param name="data">Raw message to contain</param>
        /// <returns></returns>
        /// <remarks>The object created from here is not expected to
        /// be completely initialized.</remarks>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new ViaDspmRfcRxTxSpyRsp(identity, data));
        }

        /// <summary>
        /// Initializing the protocol message
        /// </summary>
        protected ViaDspmRfcRxTxSpyRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
		/// System time
		/// </summary>
        public uint SystemTime { get; internal set; }

        /// <summary>
		/// RX power
		/// </summary>
        public double RxPower { get; internal set; }

        /// <summary>
		/// RX PDM value
		/// </summary>
        public ushort RxPdmValue { get; internal set; }

        /// <summary>
		/// RX gain state
		/// </summary>
        public short RxGainState { get; internal set; }

        /// <summary>
		/// TX power
		/// </summary>
        public double TxPower { get; internal set; }

        /// <summary>
		/// TX PDM value
		/// </summary>
        public ushort TxPdmValue { get; internal set; }

        /// <summary>
		/// TX gain value
		/// </summary>
        public short TxGainValue { get; internal set; }

        /// <summary>
		/// RX DAGC value
		/// </summary>
        public ushort RxDagcValue { get; internal set; }

        private ReadOnlyCollection<RxDagcRecordElement> m_rxDagcRecord;
        /// <summary>
		/// RX DAGC record
		/// </summary>
		public ReadOnlyCollection<RxDagcRecordElement> RxDagcRecord
		{
			get { return m_rxDagcRecord ?? (m_rxDagcRecord = new ReadOnlyCollection<RxDagcRecordElement>(new List<RxDagcRecordElement>())); }
			internal set { m_rxDagcRecord = value; }
		}

        /// <summary>
        /// Decode the message
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            SystemTime = frame.Data.ToUInt32LittleEndian(cursor);
            RxPower = ((Func<short, double>)(x => x / Math.Pow(2, 6)))(frame.Data.ToInt16LittleEndian(cursor));
            RxPdmValue = frame.Data.ToUInt16LittleEndian(cursor);
            RxGainState = frame.Data.ToInt16LittleEndian(cursor);
            TxPower = ((Func<short, double>)((x) => x / Math.Pow(2, 6)))(frame.Data.ToInt16LittleEndian(cursor));
            TxPdmValue = frame.Data.ToUInt16LittleEndian(cursor);
            TxGainValue = frame.Data.ToInt16LittleEndian(cursor);
            RxDagcValue = frame.Data.ToUInt16LittleEndian(cursor);
            var rxDagcRecord = new List<RxDagcRecordElement>(1);
            {
                var stride = 1;
                for (var counter = 0; counter < stride; ++counter)
                {
                    var item = new RxDagcRecordElement();
                    item.Decode(frame, cursor, context);
                    rxDagcRecord.Add(item);
                }
            }
            RxDagcRecord = new ReadOnlyCollection<RxDagcRecordElement>(rxDagcRecord);
        }

        /// <summary>
		/// RxDagcRecord element within ViaDspmRfcRxTxSpyRsp
		/// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class RxDagcRecordElement
        {
            /// <summary>
		    /// Channel bit select
		    /// </summary>
            public short ChannelBitSelect { get; internal set; }

            /// <summary>
		    /// Gain applied
		    /// </summary>
            public short Gain { get; internal set; }

            /// <summary>
		    /// HW value
		    /// </summary>
            public ushort HwValue { get; internal set; }

            /// <summary>
            /// Decodes the received frame and builds the message
            /// </summary>
            /// <remarks>This method is part of the decoding framework</remarks>
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                ChannelBitSelect = frame.Data.ToInt16LittleEndian(cursor);
                Gain = frame.Data.ToInt16LittleEndian(cursor);
                HwValue = frame.Data.ToUInt16LittleEndian(cursor);
            }
        }
    }
}
