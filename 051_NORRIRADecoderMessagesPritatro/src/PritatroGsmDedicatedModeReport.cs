#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;



// UserCodeRegionStart:[Using Directives] You can add your own using directives from here.
// UserCodeRegionEnd:[Using Directives]
#endregion

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Pritatro GSM Dedicated Mode Report message.
    /// </summary>	
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Dedicated Mode Report")]
    [MessageAttribute(MessageIdentity.GSM_PRITATRO_DEDICATED_MODE_REPORT)]
    [ParentMessageAttribute(new UInt16[] { 3, 1024 }, typeof(PritatroGeneralFormatMessage))]
    public class PritatroGsmDedicatedModeReport : PritatroGeneralFormatMessage
    {
        #region Public Types
        /// <summary>
        /// Defines the element in the sequence Neighbours
        /// </summary>
		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NeighboursElement
        {

            #region Fields

            private UInt16 m_bcchArfcn;

            private Byte m_rxLev;

            private IePritatroBsic m_bsic;

            #endregion  // Fields

            #region Public Properties

            /// <summary>
            /// Gets BCCH_ARFCN field.
            /// </summary>
            public UInt16 BcchArfcn
            {
                get
                {
                    return m_bcchArfcn;
                }
                internal set
                {
                    m_bcchArfcn = value;
                }
            }

            /// <summary>
            /// Gets RXLEV field.
            /// </summary>
            public Byte RxLev
            {
                get
                {
                    return m_rxLev;
                }
                internal set
                {
                    m_rxLev = value;
                }
            }

            /// <summary>
            /// Gets BSIC field.
            /// </summary>
            public IePritatroBsic bsic
            {
                get
                {
                    return m_bsic;
                }
                internal set
                {
                    m_bsic = value;
                }
            }

            #endregion  // Public Properties

            #region Public Methods

            /// <summary>
            /// Decode method for the Sequence type NeighboursElement.
            /// </summary>
            /// <param name="frame">Message data</param>
            /// <param name="cursor">Cursor on the data.</param>
            /// <param name="context">Decoder context.</param>
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                BcchArfcn     = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                // Value range verification
                if (BcchArfcn > 1023U)
                {
                    // out of range value
                    context.AddRangeFaultWarning("BcchArfcn", BcchArfcn, "[0, 1023]", cursor.BitPosition - ( 16 ), cursor.BitPosition - 1);
                }
                RxLev     = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Value range verification
                if (RxLev > 63U)
                {
                    // out of range value
                    context.AddRangeFaultWarning("RxLev", RxLev, "[0, 63]", cursor.BitPosition - ( 8 ), cursor.BitPosition - 1);
                }
                IePritatroBsic decodedbsic = new  IePritatroBsic ();
                decodedbsic.Decode(frame, cursor, context);
                this.bsic = decodedbsic;
            }

            #endregion  // Public Methods
        }

        #endregion  // Public Types

        #region Fields

        private Byte m_channelType;

        private Byte m_tn;

        private Byte m_vocoder;

        private Byte m_txPower;

        private Byte m_servingCellRxLev;

        private Byte m_radioLinkTimeoutCounter;

        private Byte m_nofNeighbourCells;

        private ReadOnlyCollection<NeighboursElement> m_neighbours;

        private IeStopSyncPattern m_stopSyncPattern;

        #endregion  // Fields

        #region Properties

        /// <summary>
        /// Gets ChannelType field.
        /// </summary>
        public Byte ChannelType
        {
            get
            {
                return m_channelType;
            }
            internal set
            {
                m_channelType = value;
            }
        }

        /// <summary>
        /// Gets TN field.
        /// </summary>
        public Byte TN
        {
            get
            {
                return m_tn;
            }
            internal set
            {
                m_tn = value;
            }
        }

        /// <summary>
        /// Gets Vocoder field.
        /// </summary>
        public Byte Vocoder
        {
            get
            {
                return m_vocoder;
            }
            internal set
            {
                m_vocoder = value;
            }
        }

        /// <summary>
        /// Gets TX_Power field.
        /// </summary>
        public Byte TxPower
        {
            get
            {
                return m_txPower;
            }
            internal set
            {
                m_txPower = value;
            }
        }

        /// <summary>
        /// Gets ServingCell_RxLev field.
        /// </summary>
        public Byte ServingCellRxLev
        {
            get
            {
                return m_servingCellRxLev;
            }
            internal set
            {
                m_servingCellRxLev = value;
            }
        }

        /// <summary>
        /// Gets RadioLinkTimeoutCounter field.
        /// </summary>
        public Byte RadioLinkTimeoutCounter
        {
            get
            {
                return m_radioLinkTimeoutCounter;
            }
            internal set
            {
                m_radioLinkTimeoutCounter = value;
            }
        }

        /// <summary>
        /// Gets Nof_Neighbour_cells field.
        /// </summary>
        public Byte NofNeighbourCells
        {
            get
            {
                return m_nofNeighbourCells;
            }
            internal set
            {
                m_nofNeighbourCells = value;
            }
        }

        /// <summary>
        /// Gets Neighbours field.
        /// </summary>
        public ReadOnlyCollection<NeighboursElement> Neighbours
        {
            get
            {
                if (this.m_neighbours == null)
                {
                    this.m_neighbours = new ReadOnlyCollection<NeighboursElement>(new List<NeighboursElement>());
                }
                return this.m_neighbours;
            }
            internal set
            {
                this.m_neighbours = value;
            }
        }


        /// <summary>
        /// Gets StopSyncPattern field.
        /// </summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return m_stopSyncPattern;
            }
            internal set
            {
                m_stopSyncPattern = value;
            }
        }
        #endregion  // Properties

        #region Construction

		/// <summary>
        /// Creates new instance of the message, using the factory method.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroGsmDedicatedModeReport(identity, data);
        }

        /// <summary>
        /// Called when message is identified.
        /// </summary>     
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGsmDedicatedModeReport));
        }

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="identity">This is a pointer to the DecodedMessage class which contains 
        /// information about how this message was identified.</param>
        /// <param name="data">Buffer containing all the byte data.</param>
        protected PritatroGsmDedicatedModeReport(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion // Construction
		
        #region DecodeMethod
        /// <summary>
        /// Decode method for the message.
        /// </summary>
        /// <param name="frame">Message data</param>
        /// <param name="cursor">Cursor on the data.</param>
        /// <param name="context">Decoder context.</param>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);
            ChannelType     = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            // Value range verification
            if (ChannelType > 8U)
            {
                // out of range value
                context.AddRangeFaultWarning("ChannelType", ChannelType, "{ SDCCH_4, SDCCH_8, TCH/F }", cursor.BitPosition - ( 5 ), cursor.BitPosition - 1);
            }
            TN     = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // Value range verification
            if (TN > 7U)
            {
                // out of range value
                context.AddRangeFaultWarning("TN", TN, "[0, 7]", cursor.BitPosition - ( 3 ), cursor.BitPosition - 1);
            }
            Vocoder     = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Value range verification
            if (Vocoder > 65U)
            {
                // out of range value
                context.AddRangeFaultWarning("Vocoder", Vocoder, "{ Rate, Speech, EFR }", cursor.BitPosition - ( 8 ), cursor.BitPosition - 1);
            }
            TxPower     = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Value range verification
            if (TxPower > 31U)
            {
                // out of range value
                context.AddRangeFaultWarning("TxPower", TxPower, "[0, 31]", cursor.BitPosition - ( 8 ), cursor.BitPosition - 1);
            }
            ServingCellRxLev     = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Value range verification
            if (ServingCellRxLev > 63U)
            {
                // out of range value
                context.AddRangeFaultWarning("ServingCellRxLev", ServingCellRxLev, "[0, 63]", cursor.BitPosition - ( 8 ), cursor.BitPosition - 1);
            }
            RadioLinkTimeoutCounter     = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Value range verification
            if (RadioLinkTimeoutCounter > 64U)
            {
                // out of range value
                context.AddRangeFaultWarning("RadioLinkTimeoutCounter", RadioLinkTimeoutCounter, "[0, 64]", cursor.BitPosition - ( 8 ), cursor.BitPosition - 1);
            }
            NofNeighbourCells     = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Value range verification
            if (NofNeighbourCells > 10U)
            {
                // out of range value
                context.AddRangeFaultWarning("NofNeighbourCells", NofNeighbourCells, "[0, 10]", cursor.BitPosition - ( 8 ), cursor.BitPosition - 1);
            }
            {
                int nofNeighboursLen = NofNeighbourCells <= 10 ? NofNeighbourCells : 10;
                List<NeighboursElement> items = new List<NeighboursElement>(nofNeighboursLen);
                for(int i = 0; i < 10 && i < NofNeighbourCells; ++i)
                {
                    NeighboursElement item = new NeighboursElement();
                    item.Decode(frame, cursor, context);
                    //Add decoded item to the collection
                    items.Add(item);
                }
                Neighbours = new ReadOnlyCollection<NeighboursElement>(items);
            }
            IeStopSyncPattern decodedstopSyncPattern = new  IeStopSyncPattern ();
            decodedstopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = decodedstopSyncPattern;

        }
        #endregion // DecodeMethod
    }
}
