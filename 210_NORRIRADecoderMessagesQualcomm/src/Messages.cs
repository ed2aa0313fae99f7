/*
 * Decodes two Qualcomm diagnostic log records into message objects for the NORRIRA decoder
 * framework. For the EV-DO multicarrier pilot sets record, DecodeMessage first lets the base class
 * decode its part of the frame. It then reads a fixed header of counts, search window sizes, a
 * slot count and a channel from the shared cursor. Last, it decodes up to three lists of per-pilot
 * elements whose lengths come from those counts. The reserved record is flagged as internal and
 * decodes nothing beyond its base class. Each class offers two static factories: one goes through
 * DecodedMessage.InternalCreateMessage with its own type, and one calls its protected constructor
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region Qualcomm1xEvdoMulticarrierPilotSets (EV-DO Multi-carrier Pilot Sets)
    /// <summary>
    /// Qualcomm 1xEV-DO Multi-carrier Pilot Sets
    /// </summary>
    [MessageAttribute(MessageIdentity.Qualcomm1XEvdoMulticarrierPilotSets)]
    [ParentMessage(0x12A1, typeof(QualcommCdmaLogrecordMessage))] // EV-DO multicarrier pilot sets (029's log code); "Qualcomm.CdmaLogrecord" stood nowhere
    [DisplayName("EV-DO Multicarrier Pilot Sets")]
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class Qualcomm1xEvdoMulticarrierPilotSets : QualcommCdmaLogrecordMessage
    {
        #region Message Creation
        /// <summary>
        /// Hands creation to DecodedMessage.InternalCreateMessage with this class's type. The
        /// cursor and context parameters are not used here, so the result depends only on the
        /// manager, the frame and the type.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager,
            Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMulticarrierPilotSets));
        }

        /// <summary>
        /// Builds the message straight from an already known identity, without the hierarchy
        /// manager. No payload is read until DecodeMessage runs.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoMulticarrierPilotSets(identity, data);
        }

        /// <summary>
        /// Protected, so instances come only from the factories or from subclasses. It keeps
        /// nothing beyond what the base constructor stores, and every field below stays at its
        /// default until DecodeMessage fills it.
        /// </summary>
        protected Qualcomm1xEvdoMulticarrierPilotSets(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

            //everything is included in the MessageIdentity
        }
        #endregion

        #region Internal data



        /// <summary>
        /// Header values, declared in the order they are read from the record. DecodeMessage sets
        /// each one through the internal setters, so code outside the assembly can only read them.
        /// </summary>
        byte version;
        byte pnIncrement;
        byte searcherState;
        byte activeSetCount;
        byte activeSetSearchWindowSize;
        /// <summary>
        /// Sixteen bits and read little-endian, unlike the single-byte fields around it.
        /// </summary>
        UInt16 slotCount;
        byte candidateSetCount;
        byte candidateSetSearchWindowSize;
        byte neighborSetCount;
        byte remainingSetSearchWindowSize;

        UInt16 remainingSetChannel;
        /// <summary>
        /// These lists stay null when the matching count is zero, because DecodeMessage assigns
        /// them only inside a count &gt; 0 branch.
        /// </summary>
        ReadOnlyCollection<IeMulticarrierActiveSetPilotData> optionalActiveSetInfo;
        ReadOnlyCollection<IeMulticarrierCandidateSetPilotData> optionalCandidateSetInfo;
        ReadOnlyCollection<IeMulticarrierNeighborSetPilotData> optionalNeighborSetInfo;


        #endregion


        public byte Version
        {
            get
            {
                return version;
            }

            internal set
            {
                version = value;
            }
        }

        public byte PnIncrement
        {
            get
            {
                return pnIncrement;
            }

            internal set
            {
                pnIncrement = value;
            }
        }

        public byte SearcherState
        {
            get
            {
                return searcherState;
            }

            internal set
            {
                searcherState = value;
            }
        }

        public byte ActiveSetCount
        {
            get
            {
                return activeSetCount;
            }

            internal set
            {
                activeSetCount = value;
            }
        }

        public byte ActiveSetSearchWindowSize
        {
            get
            {
                return activeSetSearchWindowSize;
            }

            internal set
            {
                activeSetSearchWindowSize = value;
            }
        }

        public UInt16 SlotCount
        {
            get
            {
                return slotCount;
            }

            internal set
            {
                slotCount = value;
            }
        }

        public byte CandidateSetCount
        {
            get
            {
                return candidateSetCount;
            }

            internal set
            {
                candidateSetCount = value;
            }
        }

        public byte CandidateSetSearchWindowSize
        {
            get
            {
                return candidateSetSearchWindowSize;
            }

            internal set
            {
                candidateSetSearchWindowSize = value;
            }
        }

        public byte NeighborSetCount
        {
            get
            {
                return neighborSetCount;
            }

            internal set
            {
                neighborSetCount = value;
            }
        }

        public byte RemainingSetSearchWindowSize
        {
            get
            {
                return remainingSetSearchWindowSize;
            }

            internal set
            {
                remainingSetSearchWindowSize = value;
            }
        }

        public UInt16 RemainingSetChannel
        {
            get
            {
                return remainingSetChannel;
            }
            internal set
            {
                remainingSetChannel = value;
            }
        }

        public ReadOnlyCollection<IeMulticarrierActiveSetPilotData> OptionalActiveSetInfo
        {
            get
            {
                return optionalActiveSetInfo;
            }

            internal set
            {
                optionalActiveSetInfo = value;
            }
        }

        public ReadOnlyCollection<IeMulticarrierCandidateSetPilotData> OptionalCandidateSetInfo
        {
            get
            {
                return optionalCandidateSetInfo;
            }

            internal set
            {
                optionalCandidateSetInfo = value;
            }
        }

        public ReadOnlyCollection<IeMulticarrierNeighborSetPilotData> OptionalNeighborSetInfo
        {
            get
            {
                return optionalNeighborSetInfo;
            }

            internal set
            {
                optionalNeighborSetInfo = value;
            }
        }



        /// <summary>
        /// Decodes a Qualcomm 1xEV-DO_Multi-carrier_Pilot_Sets message.
        /// </summary>
        /// <param name="frame">The frame on which the message is encoded.</param>
        /// <param name="cursor">The cursor with the point to start the decoding.</param>
        /// <param name="context">The decoding context used in this decode.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Index for the active set loop only; the other two loops declare their own counters.
            // The base decode below runs first, so the reads that follow start from the cursor
            // position the base class leaves behind.
            int m = 0;
            

            /* Call our Base classes decoding */
            base.DecodeMessage(frame, cursor, context);

            //General extract
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Every read uses the shared cursor with no explicit offset, so the statement order
            // must match the record layout; swapping two reads would shift every later field. A
            // single byte has no byte order, so the BigEndian suffix changes nothing for these
            // reads.
            PnIncrement = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SearcherState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ActiveSetCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ActiveSetSearchWindowSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Little-endian: the bytes 0x34 then 0x12 give a SlotCount of 0x1234 (4660).
            SlotCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CandidateSetCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CandidateSetSearchWindowSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NeighborSetCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RemainingSetSearchWindowSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Same byte order as SlotCount. After this read the cursor sits on the first active
            // set element, if there is one.
            RemainingSetChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // 1st data type OptionalActiveSetInfo
            if (ActiveSetCount > 0)
            {
                IeMulticarrierActiveSetPilotData activeSetPilotData;
                // ActiveSetCount is a byte, so it is at most 255. The 256 caps in the capacity and
                // in the loop bound therefore never bind, and the list gets exactly ActiveSetCount
                // slots and elements. For example, a count of 3 gives capacity 3 and three decoded
                // elements.
                List<IeMulticarrierActiveSetPilotData> actSetPilotDataList = new List<IeMulticarrierActiveSetPilotData>(ActiveSetCount > 256 ? 256 : ActiveSetCount);
                for (m = 0; m < this.ActiveSetCount && m < 256; m++)
                {
                    activeSetPilotData = new IeMulticarrierActiveSetPilotData();
                    // Each element's Decode reads its own bytes from the shared cursor, so the
                    // next element starts where this one ended.
                    activeSetPilotData.Decode(frame, cursor, context);
                    actSetPilotDataList.Add(activeSetPilotData);
                }
                // The ReadOnlyCollection wrapper keeps callers from adding or removing elements
                // through the property.
                OptionalActiveSetInfo = new ReadOnlyCollection<IeMulticarrierActiveSetPilotData>(actSetPilotDataList);
            }

            // 2nd data type OptionalCandidateSetInfo
            if (CandidateSetCount > 0)
            {
                IeMulticarrierCandidateSetPilotData candidateSetPilotData;
                List<IeMulticarrierCandidateSetPilotData> candSetPilotDataList = new List<IeMulticarrierCandidateSetPilotData>(CandidateSetCount > 256 ? 256 : CandidateSetCount);
                // With a byte count, the UInt16.MaxValue bound never stops the loop early, so it
                // runs exactly CandidateSetCount times. Candidate elements start right after the
                // last active element; if ActiveSetCount is 0, they follow RemainingSetChannel
                // directly.
                for (int j = 0; j < this.CandidateSetCount && j < UInt16.MaxValue; j++)
                {
                    candidateSetPilotData = new IeMulticarrierCandidateSetPilotData();
                    candidateSetPilotData.Decode(frame, cursor, context);
                    candSetPilotDataList.Add(candidateSetPilotData);
                }
                OptionalCandidateSetInfo = new ReadOnlyCollection<IeMulticarrierCandidateSetPilotData>(candSetPilotDataList);
            }

            // 3rd data type OptionalNeighborSetInfo
            if (NeighborSetCount > 0)
            {
                IeMulticarrierNeighborSetPilotData neighborSetPilotData;
                List<IeMulticarrierNeighborSetPilotData> nbrSetPilotDataList = new List<IeMulticarrierNeighborSetPilotData>(NeighborSetCount > 256 ? 256 : NeighborSetCount);
                // Neighbor elements come last. Worked case: counts of 2, 0 and 3 decode two active
                // elements, leave OptionalCandidateSetInfo null, and then decode three neighbor
                // elements directly after the active ones.
                for (int z = 0; z < NeighborSetCount && z < UInt16.MaxValue; z++)
                {
                    neighborSetPilotData = new IeMulticarrierNeighborSetPilotData();
                    neighborSetPilotData.Decode(frame, cursor, context);
                    nbrSetPilotDataList.Add(neighborSetPilotData);
                }
                // Assigned only when at least one neighbor element was decoded. A zero count
                // leaves the property null rather than an empty collection.
                OptionalNeighborSetInfo = new ReadOnlyCollection<IeMulticarrierNeighborSetPilotData>(nbrSetPilotDataList);
            }

        }
    }
    #endregion
    #region QualcommResMessOnePacket (Reserved Message1)
    /// <summary>
    /// Reserved Message, Nothing should be here!
    /// </summary>
    [MessageAttribute(MessageIdentity.MI_Qualcomm_ResMess_One_Packet)]
    [MessagePath("Debug;Qualcomm;Generic")]
    [ParentMessage(typeof(QualcommLogrecordMessage))] // a reserved record with no log code of its own; "Qualcomm.Default" stood nowhere
    [DisplayName("Reserved Message1")]
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommResMessOnePacket : QualcommLogrecordMessage
    {
        #region Message Creation
        /// <summary>
        /// Same identification path as the pilot sets record, but it passes this reserved type
        /// instead.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager,
            Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommResMessOnePacket));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Like the pilot sets factory, this only constructs the object; decoding happens later
            // in DecodeMessage.
            return new QualcommResMessOnePacket(identity, data);
        }

        protected QualcommResMessOnePacket(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            //everything is included in the MessageIdentity
        } 
        #endregion

        /// <summary>
        /// Always true for this reserved record, which marks it as internal for any consumer that
        /// checks the property. Its DecodeMessage reads nothing past the base class's fields, so
        /// any payload bytes after them are left unread.
        /// </summary>
        public override bool Internal
        {
            get
            {

                return (true);
            }
        }


        /// <summary>
        /// Decodes a MI_Qualcomm_ResMess_One_Packet message.
        /// </summary>
        /// <param name="frame">The frame on which the message is encoded.</param>
        /// <param name="cursor">The cursor with the point to start the decoding.</param>
        /// <param name="context">The decoding context used in this decode.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Call our Base classes decoding */
            base.DecodeMessage(frame, cursor, context);
        }
    } 
    #endregion
}
