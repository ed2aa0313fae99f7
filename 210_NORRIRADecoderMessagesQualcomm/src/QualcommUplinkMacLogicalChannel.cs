namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// This message reports all the information relevant to the UL MAC LogicalChannel and Transport Channel
    /// </summary>
    [Serializable, ParentMessage(16663, typeof(QualcommWcdmaLogrecordMessage)), MessageAttribute((MessageIdentity)16663),
        DisplayName("Uplink Mac Logical Channel"), MessagePath("Layer 2 Messages;WCDMA"), 
        System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommUplinkMacLogicalChannel : QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeUplinkMacLogicalChannel_TransCh> m_transportChannelArray;
        #region Member variables
        byte m_numTrChanUl;

        /// <summary>
        /// Number of transport channels in the UL.
        /// </summary>
        public byte NumTrChanUl
        {
            get
            {
                return this.m_numTrChanUl;
            }

            internal set
            {
                m_numTrChanUl = value;
            }
        }

        byte m_ciphMode;

        /// <summary>
        /// <para>Index indicating the ciphering status</para> <para>Legal values for this field are: </para> <para> 0 = NO ciphering </para> <para> 1 = ciphering with ul_hfn_ciph applied</para> <para>Default value: 255</para>
        /// </summary>
        public byte CiphMode
        {
            get
            {
                return this.m_ciphMode;
            }

            internal set
            {
                m_ciphMode = value;
            }
        }

        byte m_ciphId;

        /// <summary>
        /// Index indicating the ciphering algorithm
        /// </summary>
        public byte CiphId
        {
            get
            {
                return this.m_ciphId;
            }

            internal set
            {
                m_ciphId = value;
            }
        }

        uint m_hfnTm;

        /// <summary>
        /// <para>UL ciphering HFN Msbs</para> <para>Legal values for this field are: </para> <para> 0xFFFFFFFF</para> <para> 0x0 .. 0xFFFFFFFEDefault value: 0xFFFFFFFF</para>
        /// </summary>
        public uint HfnTm
        {
            get
            {
                return this.m_hfnTm;
            }
            internal set
            {
                m_hfnTm = value;
            }
        }
        #endregion

        #region Collection variables

        public ReadOnlyCollection<IeUplinkMacLogicalChannel_TransCh> TransportChannelArray
        {
            get
            {
                if (this.m_transportChannelArray == null)
                {
                    this.m_transportChannelArray =
                        new ReadOnlyCollection<IeUplinkMacLogicalChannel_TransCh>(new List<IeUplinkMacLogicalChannel_TransCh>())
                    ;
                }

                return this.m_transportChannelArray;
            }

            internal set
            {
                this.m_transportChannelArray = value;
            }
        }
        #endregion

        /// <summary>
        /// Identifies QualcommUplinkMacLogicalChannel messages.
        /// </summary>
        /// <param name="manager">Message Hierarchy Manager.</param>
        /// <param name="cursor">Frame cursor used to identify messages.</param>
        /// <param name="data">Frame containing message.</param>
        /// <param name="context">Message Identification Context.</param>
        /// <returns>Message or null if no match exists.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUplinkMacLogicalChannel));
        }

        /// <summary>
        /// Instantiates a QualcommUplinkMacLogicalChannel message.
        /// </summary>
        /// <param name="identity">Identity of message to create.</param>
        /// <param name="data">Frame containing Message.</param>
        /// <returns>QualcommUplinkMacLogicalChannel message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommUplinkMacLogicalChannel(identity, data);
        }

        protected QualcommUplinkMacLogicalChannel(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes message fields from the underlying frame.
        /// </summary>
        /// <param name="context">Decoder context.</param>
        /// <param name="cursor">Cursor pointing at message.</param>
        /// <param name="frame">Frame containing message.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumTrChanUl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.NumTrChanUl > 8)
            {
                context.AddRangeFaultWarning("INV_RE_MNTC", this.NumTrChanUl,
                    "0..8", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.CiphMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.CiphMode > 1)
            {
                context.AddRangeFaultWarning("INV_PAR_IBT",
                    this.CiphMode, "0..1", cursor.BitPosition - 8,
                    cursor.BitPosition - 1);
            }

            this.CiphId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.CiphId > 3)
            {
                context.AddRangeFaultWarning("INV_PAR_EDT", this.CiphId,
                    "0..3", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.HfnTm = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            int x;
            if (NumTrChanUl > 8)
            {
                x = 8;
            }
            else
            {
                x = NumTrChanUl;
            }

            List<IeUplinkMacLogicalChannel_TransCh> channels =
                new List<IeUplinkMacLogicalChannel_TransCh>(x);
            for (int i = 0; i < 8 && i < NumTrChanUl && cursor.BitsLeft > 71; i++)
            {
                IeUplinkMacLogicalChannel_TransCh channel = new IeUplinkMacLogicalChannel_TransCh();
                channel.Decode(frame, cursor, context);
                channels.Add(channel);
            }

            TransportChannelArray =
                new ReadOnlyCollection<IeUplinkMacLogicalChannel_TransCh>(channels);
        }
    }
}
