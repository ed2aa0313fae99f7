using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// VGCS Neighbor Cell Information.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute((byte)12, typeof(L3.RrShortPduDownlinkMessage))]
    [DisplayName(@"VGCS Neighbor Cell Information")]
    [MessageAttribute(MessageIdentity.DecoderMessageNumber_5644)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public partial class VgcsNeighborCellInformation : L3.RrShortPduDownlinkMessage
    {

        /// <summary>
        /// Identify message.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(VgcsNeighborCellInformation));
        }

        /// <summary>
        /// Create message.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new VgcsNeighborCellInformation(identity, data);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        protected VgcsNeighborCellInformation(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        {
        }

        /// <summary>
        /// SI10bis sequence.
        /// </summary>
        public byte Si10bisSequence { get; internal set; }

        private ReadOnlyCollection<BsicArrayElement> m_bsicArray;
        /// <summary>
        /// BSIC.
        /// </summary>
        public ReadOnlyCollection<BsicArrayElement> BsicArray
        {
            get
            {
                if (m_bsicArray == null)
                {
                    m_bsicArray = new ReadOnlyCollection<BsicArrayElement>(new List<BsicArrayElement>());
                }

                return m_bsicArray;
            }

            internal set
            {
                m_bsicArray = value;
            }
        }

        private ReadOnlyCollection<Si10bisInfoArrayElement> m_si10bisInfoArray;
        /// <summary>
        /// SI10bis Neighbor Cell Info.
        /// </summary>
        public ReadOnlyCollection<Si10bisInfoArrayElement> Si10bisInfoArray
        {
            get
            {
                if (m_si10bisInfoArray == null)
                {
                    m_si10bisInfoArray = new ReadOnlyCollection<Si10bisInfoArrayElement>(new List<Si10bisInfoArrayElement>());
                }

                return m_si10bisInfoArray;
            }

            internal set
            {
                m_si10bisInfoArray = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // --> SI10bisSequence
            this.Si10bisSequence = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            // <-- SI10bisSequence
            // --> Optional list of repeated IE/Group /Messages: BSIC
            List<BsicArrayElement> bsicArrays = new List<BsicArrayElement>(64);
            for (int ctr = 0; (ctr < 64) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); ctr++)
            {
                BsicArrayElement value = new BsicArrayElement();
                value.Decode(frame, cursor, context);
                bsicArrays.Add(value);
            }

            this.BsicArray = new ReadOnlyCollection<BsicArrayElement>(bsicArrays);

            // <-- Optional list of repeated IE/Group /Messages: BSIC
            // --> Optional list of repeated IE/Group /Messages: SI10bis Neighbor Cell Info
            List<Si10bisInfoArrayElement> si10bisInfoArrays = new List<Si10bisInfoArrayElement>(64);
            for (int ctr = 0; (ctr < 64) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); ctr++)
            {
                Si10bisInfoArrayElement value = new Si10bisInfoArrayElement();
                value.Decode(frame, cursor, context);
                si10bisInfoArrays.Add(value);
            }

            this.Si10bisInfoArray = new ReadOnlyCollection<Si10bisInfoArrayElement>(si10bisInfoArrays);

            // <-- Optional list of repeated IE/Group /Messages: SI10bis Neighbor Cell Info
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class BsicArrayElement
        {

            /// <summary>
            /// Indicates if Optionalbsic is Optional.
            /// Optional.
            /// </summary>
            public IeGsmBsic_6bit OptionalBsic { get; internal set; }

            /// <summary>
            /// Indicates if Optionalvalidityinformation is Optional.
            /// Optional.
            /// </summary>
            public IeValidityInformation_9_1_57 OptionalValidityInformation { get; internal set; }

            /// <summary>
            /// Decodes the message.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // --> Optional BSIC (6 bit BSIC coding) Starts
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    IeGsmBsic_6bit value = new IeGsmBsic_6bit();
                    value.Decode(frame, cursor, context);
                    this.OptionalBsic = value;
                    IeValidityInformation_9_1_57 value1 = new IeValidityInformation_9_1_57();
                    value1.Decode(frame, cursor, context);
                    this.OptionalValidityInformation = value1;
                }

                // <-- Optional BSIC (6 bit BSIC coding)  Ends
            }

        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Si10bisInfoArrayElement
        {

            /// <summary>
            /// Indicates if Optionalsi10bisneighborcellinfo is Optional.
            /// Optional.
            /// </summary>
            public IeSi10bisNeighborCellInfo_10_5_2_70 OptionalSi10bisNeighborCellInfo { get; internal set; }

            /// <summary>
            /// Decodes the message.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // --> Optional SI10bis Neighbor Cell Info
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    IeSi10bisNeighborCellInfo_10_5_2_70 value = new IeSi10bisNeighborCellInfo_10_5_2_70();
                    value.Decode(frame, cursor, context);
                    this.OptionalSi10bisNeighborCellInfo = value;
                }

                // <-- Optional SI10bis Neighbor Cell Info
            }

        }
    }
}
