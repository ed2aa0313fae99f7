using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// HSDPA HS-DSCH HARQ Statistics
    /// </summary>
    /// <description>
    /// This message provides high-speed downlink shared channel (HS-DSCH) Hybrid 
    /// Automatic Repeat and reQuest (HARQ) statistics information.
    /// </description>
    [Serializable]
    [ParentMessage(16904, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 	
    [DisplayName("HSDPA HS-DSCH HARQ Statistics")]
    [Message((MessageIdentity)17160)]
    public class QualcommHsdpaHsDschHarqStatisticsLogPacket : QualcommWcdmaLogrecordMessage
    {
        #region Member Variables
        private ushort numSubFrames;
        private byte numHarqProc;
        private ReadOnlyCollection<QualcommHsdpaHsDschHarqStatisticsLogPacket.HARQProcessInfoElement> harqProcessInfo;
        #endregion
        #region IMessageIdentifier
        /// <summary>
        /// Identifies message found in bundled log packet.
        /// </summary>
        /// <param name="manager">
        /// When overriden, calls identification methods on other messages in the hierarchy.
        /// </param>
        /// <param name="cursor">
        /// The DataCursor arguments support to shift a bit or byte position through addResult and shiftCursor methods, enable method chaining.
        /// </param>
        /// <param name="data">
        /// The data that should be identified.
        /// </param>
        /// <param name="context">
        /// the DataFrame being decoded.
        /// </param>
        /// <returns>
        /// A Message object. Returns null if not able to identify any message.
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaHsDschHarqStatisticsLogPacket));
        }
        #endregion
        #region IMessageInstantiator
        /// <summary>
        /// The CreateMessage provides means for creating Message instances.
        /// </summary>
        /// <param name="identity">
        /// The message identity of the message required.
        /// </param>
        /// <param name="data">
        /// The DataFrame instance from which a Message is created.
        /// </param>
        /// <returns>
        /// Message instance matching the supplied identity.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommHsdpaHsDschHarqStatisticsLogPacket(identity, data);
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the QualcommHsdpaHsDschHarqStatisticsLogPacket class.
        /// </summary>
        /// <param name="identity">
        /// The Message identity.
        /// </param>
        /// <param name="data">
        /// The DataFrame.
        /// </param>
        protected QualcommHsdpaHsDschHarqStatisticsLogPacket(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
            //Simple Constructor
        }
        #endregion
        #region Properties
        /// <summary>
        /// Number of sub frames since last log packet.
        /// </summary>
        public ushort NumSubFrames
        {
            get => numSubFrames;

            internal set => numSubFrames = value;
        }

        /// <summary>
        /// Number AMCS HARQ processes reported
        /// </summary>
        public byte NumHARQProc
        {
            get => numHarqProc;

            internal set => numHarqProc = value;
        }

        /// <summary>
        /// HARQ process information entries
        /// </summary>
        public ReadOnlyCollection<QualcommHsdpaHsDschHarqStatisticsLogPacket.HARQProcessInfoElement> OptionalHARQProcessInfo
        {
            get => harqProcessInfo;

            internal set => harqProcessInfo = value;
        }
        #endregion

        #region Decode
        /// <summary>
        /// Decodes the QualcommHsdpaHsDschHarqStatisticsLogPacket message elements and fields from its binary format.
        /// </summary>
        /// <param name="frame">
        /// Data frame source.
        /// </param>
        /// <param name="cursor">
        /// Pointer to the current byte and bit being decoded in the a Data frame.
        /// </param>
        protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumSubFrames = DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumHARQProc = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumHARQProc > 8)
            {
                context.AddRangeFaultWarning("NumHARQProc", NumHARQProc, "A value of 8 or less.", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (NumHARQProc > 0)
            {
                int capacity = 8;
                if (NumHARQProc < capacity)
                    capacity = NumHARQProc;
                List<HARQProcessInfoElement> elements = new List<HARQProcessInfoElement>(capacity);

                int index = 0;
                while (index < 8 && index < NumHARQProc)
                {
                    HARQProcessInfoElement element = new HARQProcessInfoElement();
                    element.Decode(frame, cursor, context);
                    elements.Add(element);

                    ++index;
                }

                OptionalHARQProcessInfo = new ReadOnlyCollection<HARQProcessInfoElement>(elements);
            }
        }
        #endregion

        #region Nested Classes

        /// <summary>
        /// HARQ Process Information
        /// </summary>
        /// <description>
        /// Each log packet contains information about HARQ processes on which the values 
        /// have changed. The Number of HARQ processes field indicates the number of 
        /// HARQ_PROC_INFO entries.
        /// </description>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 	
        [Serializable]
        public class HARQProcessInfoElement
        {
            private byte procId;
            private uint numRxBits;
            private ushort numNewTx;
            private ushort numBlockErrors;

            /// <summary>
            /// HARQ Process ID
            /// </summary>
            public byte ProcID
            {
                get => procId;

                internal set => procId = value;
            }
            /// <summary>
            /// Number of MAC-hs payload bits received in the current TTI since last log packet
            /// </summary>
            public uint NumRxBits
            {
                get => numRxBits;

                internal set => numRxBits = value;
            }
            /// <summary>
            /// Number of packets received in the current TTI which have New Transmission=1
            /// </summary>
            public ushort NumNewTx
            {
                get => numNewTx;

                internal set => numNewTx = value;
            }
            /// <summary>
            /// Number of NACK subframes
            /// </summary>
            public ushort NumBlockErrors
            {
                get => numBlockErrors;

                internal set => numBlockErrors = value;
            }

            /// <summary>
            /// Initializes a new instance of the HARQProcessInfoElement class.
            /// </summary>
            public HARQProcessInfoElement()
            {
                //Simple Constructor
            }

            /// <summary>
            /// Decodes the HARQProcessInfoElement.
            /// </summary>
            /// <param name="frame">
            /// Data frame source.
            /// </param>
            /// <param name="cursor">
            /// Pointer to the current byte and bit being decoded in the a Data frame.
            /// </param>
            /// <param name="context">
            /// Message decoding context.
            /// </param>
            public void Decode(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.PushBitLimit(17 * 8);
                try
                {
                    ProcID = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    NumRxBits = DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    NumNewTx = DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    NumBlockErrors = DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }

        #endregion
    }
}
