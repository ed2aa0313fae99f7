using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [ParentMessage(4233, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayName("EV-DO Searcher Ver1")]
    [Message(MessageIdentity.QualcommCdmaLogrecord0x69C1)]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Qualcomm1xEvdoSearcherVer1 : QualcommCdmaLogrecordMessage
    {
        ReadOnlyCollection<IeQualcommEvDoSearcherPilotData> m_pilotData;

        /// <summary>
        /// Creates new identified DO Searcher Ver1 Message
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoSearcherVer1));
        }

        /// <summary>
        /// Creates a new DO Searcher Ver1 Message
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoSearcherVer1(identity, data);
        }

        /// <summary>
        /// Constructs a new instance of Qualcomm1xEvdoSearcherVer1
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected Qualcomm1xEvdoSearcherVer1(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        private byte searcherState;
        private byte searcherSubState;
        private ushort searcherWinSize;
        private IeQualcommCdmaChannelWithBand channel;
        private uint mstrX8;
        private byte numPilots;

        /// <summary>
        /// DO searcher state
        /// </summary>
        public byte SearcherState
        {
            get
            { return searcherState; }
            internal set
            { searcherState = value; }
        }
        /// <summary>
        /// DO Searcher Substate
        /// </summary>
        public byte SearcherSubState
        {
            get
            { return searcherSubState; }
            internal set
            { searcherSubState = value; }
        }
        /// <summary>
        /// Searcher window size
        /// </summary>
        public ushort SearcherWinSize
        {
            get
            { return searcherWinSize; }
            internal set
            { searcherWinSize = value; }
        }
        /// <summary>
        /// CDMA channel
        /// </summary>
        public IeQualcommCdmaChannelWithBand Channel
        {
            get
            { return channel; }
            internal set
            { channel = value; }
        }
        /// <summary>
        /// Set DO MS PN offset
        /// </summary>
        public uint MSTR_x8
        {
            get
            { return mstrX8; }
            internal set
            { mstrX8 = value; }
        }
        /// <summary>
        /// The number of rows in the repeated loop
        /// </summary>
        public byte NumPilots
        {
            get
            { return numPilots; }
            internal set
            { numPilots = value; }
        }

        /// <summary>
        /// Pilot data which contains details info of pilot, prs and search window
        /// </summary>
        public ReadOnlyCollection<IeQualcommEvDoSearcherPilotData> PilotData
        {
            get
            {
                if (m_pilotData == null)
                    m_pilotData = new ReadOnlyCollection<IeQualcommEvDoSearcherPilotData>(new List<IeQualcommEvDoSearcherPilotData>()) ;
                return m_pilotData;
            }
            internal set
            { m_pilotData = value; }
        }


        /// <summary>
        /// Decode DataFrame to DO Searcher VER1 message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            SearcherState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SearcherSubState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SearcherWinSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Channel = new IeQualcommCdmaChannelWithBand();
            Channel.Decode(frame, cursor, context);
            MSTR_x8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            NumPilots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Sometimes NumPilots will be such that the message as a whole won't fit into the
            // remaining data of the cursor.  Which could cause a crash.  Make sure that NumPilots <= 60
            // Which is the max number of pilot chips per record, otherwise raise a warning.
            if (NumPilots > 60)
            {
                context.AddRangeFaultWarning(
                    null,
                    NumPilots,
                    null,
                    cursor.BitPosition - 8,
                    cursor.BitPosition - 1
                    );
            }

            List<IeQualcommEvDoSearcherPilotData> oldPilotsList = new List<IeQualcommEvDoSearcherPilotData>(NumPilots > 60 ? 60 : (int)NumPilots);
            for (int pilotIndex = 0; pilotIndex < 60 && pilotIndex < NumPilots; ++pilotIndex)
            {
                IeQualcommEvDoSearcherPilotData pilotData = new IeQualcommEvDoSearcherPilotData();
                pilotData.Decode(frame, cursor, context);
                oldPilotsList.Add(pilotData);
            }
            PilotData = new ReadOnlyCollection<IeQualcommEvDoSearcherPilotData>(oldPilotsList);
        }
    }
}
