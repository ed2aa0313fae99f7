using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// ML1 Neighbor Cell Search Request/Response
    /// </summary>
    /// <remarks>
    ///  <para>Message identifier:0xB194</para>
    ///  <para>Source message:From UE to network</para>
    ///  <para>Target layer:MAC</para>
    ///  <para>Description:This is a Qualcomm LTE defined message.
    /// This provides the Frequency, Physical Cell identity of neighboring cells in low disruption mode.</para>
    /// </remarks>
    [MessageAttribute(MessageIdentity.QualcommLteMl1NeighborCellSearchRequestResponseLogPacket)]
    [ParentMessageAttribute(0xB194, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("ML1 Neighbor Cell Search Request/Response")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteMl1NeighborCellSearchRequestResponseLogPacket : QualcommLteLogrecordMessage
    {
        #region Public Methods
        /// <summary>
        /// Identifies the version of the message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor to use while reading.</param>
        /// <param name="data">The data frame containing the message information.</param>
        /// <param name="context">The current context.</param>
        /// <returns>
        /// The message.
        /// </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommLteMl1NeighborCellSearchRequestResponseLogPacket));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteMl1NeighborCellSearchRequestResponseLogPacket(identity, data);
        }


        protected QualcommLteMl1NeighborCellSearchRequestResponseLogPacket(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }


        #endregion

        #region Respective properties

        public byte Version
        {
            get
            {
                return this.m_Version;
            }
            internal set
            {
                this.m_Version = value;
            }
        }
        public byte NumberSubpackets
        {
            get
            {
                return this.m_NumberSubpackets;
            }
            internal set
            {
                this.m_NumberSubpackets = value;
            }
        }
        public ReadOnlyCollection<IeIdleModeLogSubpacketStructure> Subpackets
        {
            get
            {
                if(null==m_subpackets)m_subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(new List<IeIdleModeLogSubpacketStructure>());
                return this.m_subpackets;
            }
            internal set
            {
                this.m_subpackets = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberSubpackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(16);
            List<IeIdleModeLogSubpacketStructure> subpackets = new List<IeIdleModeLogSubpacketStructure>(NumberSubpackets > 256 ? 256 : NumberSubpackets);
            for (int i = 0; i < 256 && i < NumberSubpackets; i++)
            {
                IeIdleModeLogSubpacketStructure subpacket = new IeIdleModeLogSubpacketStructure();
                subpacket.Decode(frame, cursor, context);
                subpackets.Add(subpacket);
            }

            this.Subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(subpackets);
        }

        #region Private fields

        private ReadOnlyCollection<IeIdleModeLogSubpacketStructure> m_subpackets;

        private byte m_Version;

        private byte m_NumberSubpackets;

        #endregion Private fields
    }
}
