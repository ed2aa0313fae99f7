using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("WCDMA RRC EDCH Configuration")]
    [ParentMessage(new byte[] { 0x04, 14, 0 }, typeof(NokiaV34Message))]
    [Message((MessageIdentity)38339)]
    public class NokiaWcdmaRrcEdchConfiguration : NokiaV34Message
    {
        /// <summary>
        /// Identifies NokiaWcdmaRrcEdchConfiguration message
        /// </summary>
        /// <param name="manager">Hierarchy manager.</param>
        /// <param name="cursor">The cursor that stores the region of interest within the data packet.</param>
        /// <param name="data">A packet data array.</param>
        /// <param name="context">A MessageIdentificationContext element.</param>
        /// <returns>The NokiaWcdmaRrcEdchConfiguration message.</returns>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaRrcEdchConfiguration));
        }

        /// <summary>
        /// Creates a <see cref="NokiaWcdmaRrcEdchConfiguration">Nokia WCDMA RRC EDCH Configuration message</see> with a given <see cref="MessageIdentity">identity</see>.
        /// </summary>
        /// <param name="identity">The <see cref="MessageIdentity">identity</see> of the </param>
        /// <param name="data">The <see cref="Frame">data frame</see> representing the message.</param>
        /// <returns>The created message.</returns>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaRrcEdchConfiguration(identity, data);
        }

        /// <summary>
        /// Initializes a instance of the NokiaWcdmaRrcEdchConfiguration.
        /// Reserved for internal use.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data frame.</param>
        protected NokiaWcdmaRrcEdchConfiguration(MessageIdentity identity, Frame data)
            :
            base(identity, data)
        {
        }

        private ReadOnlyCollection<EdchActiveCellInformationElement>
        m_edchActiveCellInformation;

        /// <summary>
        /// EdchChannelStatus
        /// 
        /// EdchChannelStatus
        /// </summary>
        public EdchChannelStatus EdchChannelStatus { get; internal set; }

        /// <summary>
        /// SecondaryErntiPresence
        /// 
        /// SecondaryErntiPresence
        /// </summary>
        public SecondaryErntiPresence SecondaryErntiPresence { get; internal set; }

        /// <summary>
        /// PrimaryErnti
        /// 
        /// Primary E-RNTI
        /// </summary>
        public UInt16 PrimaryErnti { get; internal set; }

        /// <summary>
        /// SecondaryErnti
        /// 
        /// Secondary E-RNTI
        /// </summary>
        public UInt16 SecondaryErnti { get; internal set; }

        /// <summary>
        /// EdchTti
        /// 
        /// EdchTti
        /// </summary>
        public EdchTti EdchTti { get; internal set; }

        /// <summary>
        /// EtfciTableIndex
        /// 
        /// Etfci Table Index
        /// </summary>
        public byte EtfciTableIndex { get; internal set; }

        /// <summary>
        /// EdchScheduledHarqAllocation
        /// 
        /// Edch Scheduled HARQ allocation
        /// </summary>
        public byte EdchScheduledHarqAllocation { get; internal set; }

        /// <summary>
        /// EdchActiveCellNumber
        /// 
        /// Edch Active Cell Number
        /// </summary>
        public byte EdchActiveCellNumber { get; internal set; }

        /// <summary>
        /// EdchActiveCellInformation
        /// </summary>
        public ReadOnlyCollection<EdchActiveCellInformationElement> EdchActiveCellInformation
        {
            get
            {
                if (m_edchActiveCellInformation == null)
                    m_edchActiveCellInformation = new ReadOnlyCollection<EdchActiveCellInformationElement>(new List<EdchActiveCellInformationElement>());
                return m_edchActiveCellInformation;
            }
            internal set
            {
                m_edchActiveCellInformation = value;
            }
        }

        /// <summary>
        /// ShowRemainingBits
        /// 
        /// Show remaining bits
        /// </summary>
        public IeShowRemainingBits ShowRemainingBits { get; internal set; }


        /// <summary>
        /// Decode parameters for this message.
        /// </summary>
        /// <param name="frame">Event frame data.</param>
        /// <param name="cursor">Cursor.</param>
        /// <param name="context">Decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            EdchChannelStatus = (EdchChannelStatus)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            SecondaryErntiPresence = (SecondaryErntiPresence)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            PrimaryErnti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            SecondaryErnti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            EdchTti = (EdchTti)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            EtfciTableIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EdchScheduledHarqAllocation = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EdchActiveCellNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int tempEdchActiveCellInformation = EdchActiveCellNumber;
            if (tempEdchActiveCellInformation > 256)
            {
                tempEdchActiveCellInformation = 256;
            }

            List<EdchActiveCellInformationElement> tempOEdchActiveCellInformation = new List<EdchActiveCellInformationElement>(tempEdchActiveCellInformation);
            for (int i = 0; (i < tempEdchActiveCellInformation && i < EdchActiveCellNumber); i++)
            {
                EdchActiveCellInformationElement iTempOEdchActiveCellInformation = new EdchActiveCellInformationElement();
                iTempOEdchActiveCellInformation.Decode(frame, cursor, context);
                tempOEdchActiveCellInformation.Add(iTempOEdchActiveCellInformation);
            }
            EdchActiveCellInformation = new ReadOnlyCollection<EdchActiveCellInformationElement>(tempOEdchActiveCellInformation);
            IeShowRemainingBits TempShowRemainingBits = new IeShowRemainingBits();
            TempShowRemainingBits.Decode(frame, cursor, context);
            ShowRemainingBits = TempShowRemainingBits;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class EdchActiveCellInformationElement
        {
            /// <summary>
            /// PrimaryScramblingCode
            /// 
            /// Primary Scrambling Code
            /// </summary>
            public UInt16 PrimaryScramblingCode { get; internal set; }

            /// <summary>
            /// EdchServingCellFlag
            /// </summary>
            public byte EdchServingCellFlag { get; internal set; }

            /// <summary>
            /// AgchChannelisationCode
            /// </summary>
            public byte AgchChannelisationCode { get; internal set; }

            /// <summary>
            /// TpcCombiningIndex
            /// 
            /// TPC Combining Index
            /// </summary>
            public byte TpcCombiningIndex { get; internal set; }

            /// <summary>
            /// RgchCombiningIndex
            /// 
            /// RGCH Combining Index
            /// </summary>
            public byte RgchCombiningIndex { get; internal set; }

            /// <summary>
            /// HiChannelisationCode
            /// </summary>
            public byte HiChannelisationCode { get; internal set; }


            /// <summary>
            /// Decode parameters for this structure
            /// </summary>
            /// <param name="frame">event frame</param>
            /// <param name="cursor">cursor</param>
            /// <param name="context">decoder context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                EdchServingCellFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                AgchChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TpcCombiningIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RgchCombiningIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                HiChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                //!! Skip 8 bits Spare.
                cursor.Move(8);
            }
        }
    }
}
