/*
 * Decodes a HiSilicon report of UTRAN neighbor cell reselection information into a single nested
 * element. After the base message is decoded, DecodeMessage builds a new
 * IeUtraNeighborCellRelectionInformation and lets it decode itself from the same frame and cursor.
 * Only then does it store the element in the property.
 */
using System;
using System.ComponentModel;
using EMPSL = System.CodeDom.Compiler.GeneratedCodeAttribute;

using NORRIRA = NORRIRA.Core;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable()]
    [DisplayName("UTRAN Neighbor Cell Reselection Information")]
    [EMPSL("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [MessageAttribute(MessageIdentity.HiSiliconUtranNeighborCellReselectionInformation)]
    [ParentMessageAttribute(3353, typeof(HiSiliconReportedDataMessage))]
    public partial class HiSiliconUtranNeighborCellReselectionInformation : HiSiliconReportedDataMessage
    {

        /// <summary>
        /// Identification does not inspect the cursor or context; it creates the message for this
        /// type from the frame alone.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUtranNeighborCellReselectionInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUtranNeighborCellReselectionInformation(identity, data);
        }

        /// <summary>
        /// The property is null until DecodeMessage runs; its setter is internal, so only code in
        /// this assembly assigns it.
        /// </summary>
        private IeUtraNeighborCellRelectionInformation m_utraNeighborCellRelectionInformation;
        public IeUtraNeighborCellRelectionInformation UtraNeighborCellRelectionInformation
        {
            get
            {
                return m_utraNeighborCellRelectionInformation;
            }
            internal set
            {
                m_utraNeighborCellRelectionInformation = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The element is decoded into a local before assignment, so if Decode throws part way
            // the property keeps its previous value rather than a partly decoded element.
            IeUtraNeighborCellRelectionInformation neighborInformation = new IeUtraNeighborCellRelectionInformation();
            neighborInformation.Decode(frame, cursor, context);
            this.UtraNeighborCellRelectionInformation = neighborInformation;
        }
    }
}
