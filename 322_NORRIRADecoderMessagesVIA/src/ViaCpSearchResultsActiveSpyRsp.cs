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
    /// Class implementing the VIA CP Search Results Active Spy message
    /// </summary>
    [Serializable]
    [ParentMessage((ushort) VIARawMessages.CpSpyResponse, typeof(VIAEtsCpSpyResponseMessage))]
    [Message(MessageIdentity.VIA_SEARCH_RESULTS_ACTIVE_SPY_RSP)]
    [System.ComponentModel.DisplayName("CP Search Results Active Spy Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ViaCpSearchResultsActiveSpyRsp : VIAEtsCpSpyResponseMessage
    {
        /// <summary>
        /// Identifies the message
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpSearchResultsActiveSpyRsp));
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
            return (new ViaCpSearchResultsActiveSpyRsp(identity, data));
        }

        /// <summary>
        /// Initializing the protocol message
        /// </summary>
        protected ViaCpSearchResultsActiveSpyRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
		/// System time
		/// </summary>
        public uint SystemTime { get; internal set; }

        /// <summary>
		/// Number of active set pilots
		/// </summary>
        public byte NumOfActiveSet { get; internal set; }

        /// <summary>
		/// Number of candidate set pilots
		/// </summary>
        public byte NumOfCandidateSet { get; internal set; }

        /// <summary>
		/// Number of neighbour set pilots
		/// </summary>
        public byte NumOfNeighbourSet { get; internal set; }

        private ReadOnlyCollection<IePilotSetData> m_activeData;
        /// <summary>
		/// Active set data
		/// </summary>
		public ReadOnlyCollection<IePilotSetData> ActiveData
		{
			get { return m_activeData ?? (m_activeData = new ReadOnlyCollection<IePilotSetData>(new List<IePilotSetData>())); }
			internal set { m_activeData = value; }
		}

        private ReadOnlyCollection<IePilotSetData> m_candidateData;
        /// <summary>
		/// Candidate set data
		/// </summary>
		public ReadOnlyCollection<IePilotSetData> CandidateData
		{
			get { return m_candidateData ?? (m_candidateData = new ReadOnlyCollection<IePilotSetData>(new List<IePilotSetData>())); }
			internal set { m_candidateData = value; }
		}

        private ReadOnlyCollection<IePilotSetData> m_neighbourData;
        /// <summary>
		/// Neighbour set data
		/// </summary>
		public ReadOnlyCollection<IePilotSetData> NeighbourData
		{
			get { return m_neighbourData ?? (m_neighbourData = new ReadOnlyCollection<IePilotSetData>(new List<IePilotSetData>())); }
			internal set { m_neighbourData = value; }
		}

        /// <summary>
		/// System if mode is not embedded
		/// </summary>
        public ViaSystem? OptionalSystem { get; internal set; }

        /// <summary>
		/// Antenna if mode is not embedded
		/// </summary>
        public ViaAntenna? OptionalAntenna { get; internal set; }

        /// <summary>
        /// Decode the message
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            SystemTime = frame.Data.ToUInt32LittleEndian(cursor);
            NumOfActiveSet = frame.Data.ToByteBigEndian(cursor);
            if (NumOfActiveSet > 6)
            {
                context.AddRangeFaultWarning("numOfActiveSet is out of max range", NumOfActiveSet, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            NumOfCandidateSet = frame.Data.ToByteBigEndian(cursor);
            if (NumOfCandidateSet > 10)
            {
                context.AddRangeFaultWarning("numOfCandidateSet is out of max range", NumOfCandidateSet, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            NumOfNeighbourSet = frame.Data.ToByteBigEndian(cursor);
            if (NumOfNeighbourSet > 40)
            {
                context.AddRangeFaultWarning("numOfNeighborSet is out of max range", NumOfNeighbourSet, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            {
                List<IePilotSetData> activeData = new List<IePilotSetData>(6);
                for (var counter = 0; counter < 6; ++counter)
                {
                    var item = new IePilotSetData();
                    item.Decode(frame, cursor, context);
                    activeData.Add(item);
                }
                ActiveData = new ReadOnlyCollection<IePilotSetData>(activeData);
            }
            {
                var candidateData = new List<IePilotSetData>(10);
                for (var counter = 0; counter < 10; ++counter)
                {
                    var item = new IePilotSetData();
                    item.Decode(frame, cursor, context);
                    candidateData.Add(item);
                }
                CandidateData = new ReadOnlyCollection<IePilotSetData>(candidateData);
            }
            {
                var neighbourData = new List<IePilotSetData>(40);
                for (var counter = 0; counter < 40; ++counter)
                {
                    var item = new IePilotSetData();
                    item.Decode(frame, cursor, context);
                    neighbourData.Add(item);
                }
                NeighbourData = new ReadOnlyCollection<IePilotSetData>(neighbourData);
            }

            if (context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.HasFtmMode, false))
            {
                var system = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                OptionalSystem = (ViaSystem)system;
                var antenna = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                OptionalAntenna = (ViaAntenna)antenna;
            }
        }
    }
}
