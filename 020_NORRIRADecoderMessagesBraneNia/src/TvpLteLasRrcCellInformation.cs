using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;  // import global messages classes
using NORRIRA.Decoder.Messages.Internal;
using NorriraIdentityRepository = NORRIRA.IdentityRepository;
using NORRIRA.Business;  // import custom classes
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// This message contains information of how the Equivalent Cell Selection is performed including which cell that is selected.
    /// </summary>
    /// <remarks>
    /// Message class name: TvpLteLasRrcCellInformation
    /// BraneNia message id: 0xA631
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("E-RRC Cell Selection Status")]
    [Message(NorriraIdentityRepository.MessageIdentity.LteLasRrcCellInformation)]
    [ParentMessage(1331, typeof(TvpMessage))]
    public class TvpLteLasRrcCellInformation : TvpMessage
    {
        private IeCellSelectionState m_cellSelectionState;
        private IeServingCellInformation m_servingCellInformation;
        private IeCellEvaluationInformation m_cellEvaluationInformation;
        private IeCellSearchInformation m_cellSearchInformation;
        private IeSSIGScanInformation m_ssigScanInformation;

        /// <summary>
        /// Identifies a message data buffer.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRrcCellInformation));
        }

        /// <summary>
        /// Creates a new <see cref="TvpLteLasRrcCellInformation"/>.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected static new Message CreateMessage(NorriraIdentityRepository.MessageIdentity identity, Frame data)
        {
            return new TvpLteLasRrcCellInformation(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLteLasRrcCellInformation"/> class.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected TvpLteLasRrcCellInformation(NorriraIdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }


        // FIELDS

        /// <summary>
        /// Optional information element. Combines information of cell selection timing and results.
        /// </summary>
        public IeCellSelectionState OptionalcellSelectionState
        {
            get { return m_cellSelectionState; }
            internal set { m_cellSelectionState = value; }
        }

        /// <summary>
        /// Optional information element. Serving cell selection information.
        /// </summary>
        public IeServingCellInformation OptionalservingCellInformation
        {
            get { return m_servingCellInformation; }
            internal set { m_servingCellInformation = value; }
        }

        /// <summary>
        /// Optional information element. Serving cell evaluation information.
        /// </summary>
        public IeCellEvaluationInformation OptionalcellEvaluationInformation
        {
            get { return m_cellEvaluationInformation; }
            internal set { m_cellEvaluationInformation = value; }
        }

        /// <summary>
        /// Optional information element. Information is provided about the cell selection that is performed by the UE.
        /// </summary>
        public IeCellSearchInformation OptionalcellSearchInformation
        {
            get { return m_cellSearchInformation; }
            internal set { m_cellSearchInformation = value; }
        }

        /// <summary>
        /// Optional information element. Scheduled scanning ignore GAP information.
        /// </summary>
        public IeSSIGScanInformation OptionalssigScanInformation
        {
            get { return m_ssigScanInformation; }
            internal set { m_ssigScanInformation = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            bool isDone = false;
            while (!isDone)
            {
                // OPTIONAL
                if (OptionalcellSelectionState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    IeCellSelectionState optionalcellSelectionStateIe = new IeCellSelectionState();
                    optionalcellSelectionStateIe.Decode(frame, cursor, context);
                    OptionalcellSelectionState = optionalcellSelectionStateIe;
                }
                else if (OptionalservingCellInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    IeServingCellInformation optionalservingCellInformationIe = new IeServingCellInformation();
                    optionalservingCellInformationIe.Decode(frame, cursor, context);
                    OptionalservingCellInformation = optionalservingCellInformationIe;
                }
                else if (OptionalcellEvaluationInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
                {
                    IeCellEvaluationInformation optionalcellEvaluationInformationIe = new IeCellEvaluationInformation();
                    optionalcellEvaluationInformationIe.Decode(frame, cursor, context);
                    OptionalcellEvaluationInformation = optionalcellEvaluationInformationIe;
                }
                else if (OptionalcellSearchInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
                {
                    IeCellSearchInformation optionalcellSearchInformationIe = new IeCellSearchInformation();
                    optionalcellSearchInformationIe.Decode(frame, cursor, context);
                    OptionalcellSearchInformation = optionalcellSearchInformationIe;
                }
                else if (OptionalssigScanInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    IeSSIGScanInformation optionalssigScanInformationIe = new IeSSIGScanInformation();
                    optionalssigScanInformationIe.Decode(frame, cursor, context);
                    OptionalssigScanInformation = optionalssigScanInformationIe;
                }
                else
                {
                    isDone = true;
                    continue;
                }
            }
        }

    }
}
