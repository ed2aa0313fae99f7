using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Pritatro Message
    /// </summary>
    [System.Serializable()]
    [ParentMessageAttribute(new System.UInt16[] {3, 1025}, typeof(PritatroGeneralFormatMessage))]
    [MessageAttribute((System.UInt32)MessageIdentity.PritatroGsmIdleReport0000X820)]
    [System.ComponentModel.DisplayNameAttribute("GSM Idle Mode Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class PritatroGsmIdleModeReport : PritatroGeneralFormatMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<PritatroGsmIdleModeReport.NeighboursElement> m_neighbours;
        private System.Byte m_mobileRrMode;
        private System.Byte m_T3314;
        private System.UInt16 m_servingCellBcchArfcn;
        private System.Byte m_servingCellRxLev;
        private IePritatroBsic m_servingCellBsic;
        private System.Int16 m_frequencyError;
        private System.Int16 m_servingCellPathLossC1;
        private System.Int16 m_servingCellPathLossC2;
        private System.Int16 m_servingCellPathLossC31;
        private System.Int16 m_servingCellPathLossC32;
        private System.Byte m_gprsCellReselection;
        private System.Byte m_nofNeighbourCells;
        private IeStopSyncPattern m_stopSyncPattern;
        
        /// <summary>
        /// Identifies the message
        /// </summary>
        /// <param name="manager">Hierarchy manager for custom message instance creation</param>
        /// <param name="cursor">Encoded data cursor</param>
        /// <param name="data">Binary data</param>
        /// <param name="context">Message context</param>
        /// <returns>Decoded Message</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Create instance
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Pritatro.PritatroGsmIdleModeReport));
        }

        /// <summary>
        /// Creates the message instance
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Binary data</param>
        /// <returns>Message</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Pritatro.PritatroGsmIdleModeReport(identity, data);
        }

        /// <summary>
        /// RR sublayer state
        /// </summary>
        public System.Byte MobileRrMode
        {
            get
            {
                return m_mobileRrMode;
            }
            internal set
            {
                m_mobileRrMode = value;
            }
        }
        
        public System.Byte T3314
        {
            get
            {
                return m_T3314;
            }
            internal set
            {
                m_T3314 = value;
            }
        }
        
        /// <summary>
        /// ARFCN of the BCCH frequency of the current serving cell
        /// </summary>
        public System.UInt16 ServingCellBcchArfcn
        {
            get
            {
                return m_servingCellBcchArfcn;
            }
            internal set
            {
                m_servingCellBcchArfcn = value;
            }
        }
        
        /// <summary>
        /// Received signal level for the current serving cell BCCH frequency
        /// </summary>
        public System.Byte ServingCellRxLev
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
        /// Properties of the current serving cell base station colour code
        /// </summary>
        public IePritatroBsic servingCellBsic
        {
            get
            {
                return m_servingCellBsic;
            }
            internal set
            {
                m_servingCellBsic = value;
            }
        }
        
        /// <summary>
        /// Difference between average received burst frequency and selected base station's known frequency
        /// </summary>
        public System.Int16 FrequencyError
        {
            get
            {
                return m_frequencyError;
            }
            internal set
            {
                m_frequencyError = value;
            }
        }
        
        /// <summary>
        /// Path loss criterion parameter C1
        /// </summary>
        public System.Int16 ServingCellPathLossC1
        {
            get
            {
                return m_servingCellPathLossC1;
            }
            internal set
            {
                m_servingCellPathLossC1 = value;
            }
        }
        
        /// <summary>
        /// Path loss criterion parameter C2
        /// </summary>
        public System.Int16 ServingCellPathLossC2
        {
            get
            {
                return m_servingCellPathLossC2;
            }
            internal set
            {
                m_servingCellPathLossC2 = value;
            }
        }
        
        /// <summary>
        /// C31 parameter for GPRS cell re-selection
        /// </summary>
        public System.Int16 ServingCellPathLossC31
        {
            get
            {
                return m_servingCellPathLossC31;
            }
            internal set
            {
                m_servingCellPathLossC31 = value;
            }
        }
        
        /// <summary>
        /// C32 parameter for GPRS cell re-selection
        /// </summary>
        public System.Int16 ServingCellPathLossC32
        {
            get
            {
                return m_servingCellPathLossC32;
            }
            internal set
            {
                m_servingCellPathLossC32 = value;
            }
        }
        
        /// <summary>
        /// Serving cell reselection parameters
        /// </summary>
        public System.Byte GprsCellReselection
        {
            get
            {
                return m_gprsCellReselection;
            }
            internal set
            {
                m_gprsCellReselection = value;
            }
        }
        
        /// <summary>
        /// Number of neighbour cells
        /// </summary>
        public System.Byte NofNeighbourCells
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
        /// Data of every neighbour cell element
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<PritatroGsmIdleModeReport.NeighboursElement> Neighbours
        {
            get
            {
                // Initialize when first accessed
                if (m_neighbours == null) m_neighbours = new System.Collections.ObjectModel.ReadOnlyCollection<PritatroGsmIdleModeReport.NeighboursElement>(new System.Collections.Generic.List<PritatroGsmIdleModeReport.NeighboursElement>());
                return m_neighbours;
            }
            internal set
            {
                m_neighbours = value;
            }
        }
        
        /// <summary>
        /// Stop Synchronization pattern used for Pritatro messages (0x0F0F0F0F)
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
        
        /// <summary>
        /// Decodes the message from the supplied data frame.
        /// </summary>
        /// <param name="frame">The data frame from which to decode the message.</param>
        /// <param name="cursor">The position in the frame from which to decode the message.</param>
        /// <param name="context">The message decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MobileRrMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (MobileRrMode > 7)
            {
                context.AddRangeFaultWarning("MobileRrMode", MobileRrMode, "0..7", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            T3314 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (T3314 > 1)
            {
                context.AddRangeFaultWarning("T3314", T3314, "0..1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            ServingCellBcchArfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (ServingCellBcchArfcn > 1023)
            {
                context.AddRangeFaultWarning("ServingCellBcchArfcn", ServingCellBcchArfcn, "0..1023", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            ServingCellRxLev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (ServingCellRxLev > 63)
            {
                context.AddRangeFaultWarning("ServingCellRxLev", ServingCellRxLev, "0..63", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            IePritatroBsic _servingCellBsic = new NORRIRA.Decoder.Messages.Pritatro.IePritatroBsic();
            _servingCellBsic.Decode(frame, cursor, context);
            servingCellBsic = _servingCellBsic;
            FrequencyError = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            ServingCellPathLossC1 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            ServingCellPathLossC2 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            ServingCellPathLossC31 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            ServingCellPathLossC32 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            GprsCellReselection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (GprsCellReselection > 1)
            {
                context.AddRangeFaultWarning("GprsCellReselection", GprsCellReselection, "0..1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            NofNeighbourCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NofNeighbourCells > 10)
            {
                context.AddRangeFaultWarning("NofNeighbourCells", NofNeighbourCells, "0..10", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            System.Collections.Generic.List<PritatroGsmIdleModeReport.NeighboursElement> _neighbours = new System.Collections.Generic.List<PritatroGsmIdleModeReport.NeighboursElement>(System.Math.Min(10, (System.Int32)NofNeighbourCells));
            for (System.Int32 j = 0; j < 10 && j < NofNeighbourCells; j++)
            {
                PritatroGsmIdleModeReport.NeighboursElement _neighboursElement = new PritatroGsmIdleModeReport.NeighboursElement();
                _neighboursElement.Decode(frame, cursor, context);
                _neighbours.Add(_neighboursElement);
            }
            Neighbours = new System.Collections.ObjectModel.ReadOnlyCollection<PritatroGsmIdleModeReport.NeighboursElement>(_neighbours);
            IeStopSyncPattern _stopSyncPattern = new NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern();
            _stopSyncPattern.Decode(frame, cursor, context);
            stopSyncPattern = _stopSyncPattern;
        }

        /// <summary>
        /// Neighbour cell element
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class NeighboursElement
        {
            private System.UInt16 m_bcchArfcn;
            private System.Byte m_rxLev;
            private IePritatroBsic m_bsic;
            private System.Int16 m_neighbourCellPathLossC1;
            private System.Int16 m_neighbourCellPathLossC2;
            private System.Int16 m_neighbourCellPathLossC31;
            private System.Int16 m_neighbourCellPathLossC32;

            /// <summary>
            /// ARFCN of the BCCH frequency of the neighbour cell
            /// </summary>
            public System.UInt16 BcchArfcn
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
            /// Received signal level for the neighbour cell BCCH frequency
            /// </summary>
            public System.Byte RxLev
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
            /// Properties of the neighbour cell base station colour code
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

            /// <summary>
            /// Path loss criterion parameter C1
            /// </summary>
            public System.Int16 NeighbourCellPathLossC1
            {
                get
                {
                    return m_neighbourCellPathLossC1;
                }
                internal set
                {
                    m_neighbourCellPathLossC1 = value;
                }
            }

            /// <summary>
            /// Path loss criterion parameter C2
            /// </summary>
            public System.Int16 NeighbourCellPathLossC2
            {
                get
                {
                    return m_neighbourCellPathLossC2;
                }
                internal set
                {
                    m_neighbourCellPathLossC2 = value;
                }
            }

            /// <summary>
            /// C31 parameter for GPRS cell re-selection
            /// </summary>
            public System.Int16 NeighbourCellPathLossC31
            {
                get
                {
                    return m_neighbourCellPathLossC31;
                }
                internal set
                {
                    m_neighbourCellPathLossC31 = value;
                }
            }

            /// <summary>
            /// C32 parameter for GPRS cell re-selection
            /// </summary>
            public System.Int16 NeighbourCellPathLossC32
            {
                get
                {
                    return m_neighbourCellPathLossC32;
                }
                internal set
                {
                    m_neighbourCellPathLossC32 = value;
                }
            }

            /// <summary>
            /// Decodes the element from the supplied data frame.
            /// </summary>
            /// <param name="frame">The data frame from which to decode the element.</param>
            /// <param name="cursor">The position in the frame from which to decode the element.</param>
            /// <param name="context">The message decoding context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BcchArfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (BcchArfcn > 1023)
                {
                    context.AddRangeFaultWarning("BcchArfcn", BcchArfcn, "0..1023", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                RxLev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (RxLev > 63)
                {
                    context.AddRangeFaultWarning("RxLev", RxLev, "0..63", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                IePritatroBsic _bsic = new NORRIRA.Decoder.Messages.Pritatro.IePritatroBsic();
                _bsic.Decode(frame, cursor, context);
                bsic = _bsic;
                NeighbourCellPathLossC1 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
                NeighbourCellPathLossC2 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
                NeighbourCellPathLossC31 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
                NeighbourCellPathLossC32 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
