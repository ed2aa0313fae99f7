#region Using directives

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

#endregion //Using directives

namespace NORRIRA.Decoder.Messages.Nokia
{
    [MessageAttribute(MessageIdentity.WCDMA_MAC_ES_INFORMATION)]
    [ParentMessageAttribute(new byte[] {4, 15, 0}, typeof (NokiaV3Message))]
    [DisplayName("WCDMA MAC-ES Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class NokiaWcdmaMacEsInformation : NokiaV3Message
    {
        #region Public Class Definitions

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class MacEsDataInformationElement
        {
            #region Public Class Definitions

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagSiIncluded
            {
                #region Member Variables

                private byte m_highestPriorityLchBufferStatus;
                private byte m_highestPriorityLchId;
                private byte m_uplinkPowerHeadroom;

                #endregion //Member Variables

                #region Properties

                public byte HighestPriorityLchBufferStatus
                {
                    get { return m_highestPriorityLchBufferStatus; }
                    internal set { m_highestPriorityLchBufferStatus = value; }
                }

                public byte HighestPrioirtyLchId
                {
                    get { return m_highestPriorityLchId; }
                    internal set { m_highestPriorityLchId = value; }
                }

                public byte UplinkPowerHeadroom
                {
                    get { return m_uplinkPowerHeadroom; }
                    internal set { m_uplinkPowerHeadroom = value; }
                }

                #endregion //Properties

                #region Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    HighestPriorityLchBufferStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    if (HighestPriorityLchBufferStatus > 15)
                    {
                        context.AddRangeFaultWarning(StringTableLookup.GetStringKey("0x7019_0_InvalidData"),
                                                     HighestPriorityLchBufferStatus,
                                                     StringTableLookup.GetStringKey("0x7019_1_HexFormat"),
                                                     cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }

                    HighestPrioirtyLchId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    if (HighestPrioirtyLchId > 15)
                    {
                        context.AddRangeFaultWarning(StringTableLookup.GetStringKey("0x7019_2_InvalidData"),
                                                     HighestPrioirtyLchId,
                                                     StringTableLookup.GetStringKey("0x7019_1_HexFormat"),
                                                     cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }

                    UplinkPowerHeadroom = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    if (UplinkPowerHeadroom > 31)
                    {
                        context.AddRangeFaultWarning(StringTableLookup.GetStringKey("0x7019_3_InvalidData"),
                                                     UplinkPowerHeadroom,
                                                     StringTableLookup.GetStringKey("0x7019_3_HexFormat"),
                                                     cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                }

                #endregion //Methods
            }

            #endregion //Public Class Definitions

            #region Member Variables

            private MacEsTxRequired m_macEsTxRequired;
            private byte m_etfci;
            private ushort m_numberOfScheduledBits;
            private ushort m_numberOfPaddingBits;
            private byte m_retransmissionCount;
            private byte m_totalEdchBufferStatus;
            private MacEsHappyStatus m_macEsHappyStatus;
            private SiStatus m_siStatus;
            private TagSiIncluded m_optionalSiIncluded;

            #endregion //Member Variables

            #region Properties

            public MacEsTxRequired MacEsTxRequired
            {
                get { return m_macEsTxRequired; }
                internal set { m_macEsTxRequired = value; }
            }

            public byte Etfci
            {
                get { return m_etfci; }
                internal set { m_etfci = value; }
            }

            public ushort NumberOfScheduledBits
            {
                get { return m_numberOfScheduledBits; }
                internal set { m_numberOfScheduledBits = value; }
            }

            public ushort NumberOfPaddingBits
            {
                get { return m_numberOfPaddingBits; }
                internal set { m_numberOfPaddingBits = value; }
            }

            public byte RetransmissionCount
            {
                get { return m_retransmissionCount; }
                internal set { m_retransmissionCount = value; }
            }

            public byte TotalEdchBufferStatus
            {
                get { return m_totalEdchBufferStatus; }
                internal set { m_totalEdchBufferStatus = value; }
            }

            public MacEsHappyStatus MacEsHappyStatus
            {
                get { return m_macEsHappyStatus; }
                internal set { m_macEsHappyStatus = value; }
            }

            public SiStatus SiStatus
            {
                get { return m_siStatus; }
                internal set { m_siStatus = value; }
            }

            public TagSiIncluded OptionalSiIncluded
            {
                get { return m_optionalSiIncluded; }
                internal set { m_optionalSiIncluded = value; }
            }

            #endregion //Properties

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int macEsTxRequired = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.MacEsTxRequired = (MacEsTxRequired) macEsTxRequired;

                Etfci = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

                cursor.Move(8);

                NumberOfScheduledBits = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                if (NumberOfScheduledBits > 19950)
                {
                    context.AddRangeFaultWarning(StringTableLookup.GetStringKey("0x7019_4_InvalidData"),
                                                 NumberOfScheduledBits,
                                                 StringTableLookup.GetStringKey("0x7019_5_HexFormat"),
                                                 cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                NumberOfPaddingBits = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                if (NumberOfPaddingBits > 1023)
                {
                    context.AddRangeFaultWarning(StringTableLookup.GetStringKey("0x7019_5_InvalidData"),
                                                 NumberOfPaddingBits,
                                                 StringTableLookup.GetStringKey("0x7019_6_HexFormat"),
                                                 cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                RetransmissionCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (RetransmissionCount > 15)
                {
                    context.AddRangeFaultWarning(StringTableLookup.GetStringKey("0x7019_7_InvalidData"),
                                                 RetransmissionCount,
                                                 StringTableLookup.GetStringKey("0x7019_1_HexFormat"),
                                                 cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                TotalEdchBufferStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (TotalEdchBufferStatus > 31)
                {
                    context.AddRangeFaultWarning(StringTableLookup.GetStringKey("0x7019_8_InvalidData"),
                                                 TotalEdchBufferStatus,
                                                 StringTableLookup.GetStringKey("0x7019_3_HexFormat"),
                                                 cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                cursor.Move(3);

                int macEsHappyStatus = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.MacEsHappyStatus = (MacEsHappyStatus) macEsHappyStatus;                
                
                int siStatus = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.SiStatus = (SiStatus) siStatus;

                if (this.SiStatus != 0)
                {
                    TagSiIncluded tagSiIncluded = new TagSiIncluded();
                    tagSiIncluded.Decode(frame, cursor, context);
                    OptionalSiIncluded = tagSiIncluded;
                }
                else
                {
                    cursor.Move(24);
                }
            }

            #endregion //Methods
        }

        #endregion //Public Class Definitions

        #region Member Variables

        private ReadOnlyCollection<MacEsDataInformationElement> m_macEsDataInformation;
        private byte m_edchCfn;
        private byte m_ttiNumber;
        private IeShowRemainingBits m_showRemainingBits;

        #endregion //Member Variables

        #region Constructors

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (NokiaWcdmaMacEsInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaMacEsInformation(identity, data);
        }

        protected NokiaWcdmaMacEsInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            // Default Constructor
        }

        #endregion //Constructors

        #region Properties

        public byte EdchCfn
        {
            get { return m_edchCfn; }
            internal set { m_edchCfn = value; }
        }

        public byte TtiNumber
        {
            get { return m_ttiNumber; }
            internal set { m_ttiNumber = value; }
        }

        public ReadOnlyCollection<MacEsDataInformationElement> MacEsDataInformation
        {
            get
            {
                if (null == m_macEsDataInformation)
                {
                    m_macEsDataInformation = new ReadOnlyCollection<MacEsDataInformationElement>(
                        new List<MacEsDataInformationElement>());
                }

                return m_macEsDataInformation;
            }
            internal set { m_macEsDataInformation = value; }
        }

        public IeShowRemainingBits ShowRemainingBits
        {
            get { return m_showRemainingBits; }
            internal set { m_showRemainingBits = value; }
        }

        #endregion //Properties

        #region Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);


            EdchCfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            TtiNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Sanity check, valid range for field is 1 to 0x3F
            if ((TtiNumber < 1) || (TtiNumber > 63))
            {
                context.AddRangeFaultWarning(
                    StringTableLookup.GetStringKey("0x7019_9_InvalidData"),
                    TtiNumber,
                    StringTableLookup.GetStringKey("0x7019_3_HexFormat"),
                    cursor.BitPosition - 8,
                    cursor.BitPosition - 1);
            }

            int capacity = (TtiNumber > 63) ? 63 : TtiNumber;

            List<MacEsDataInformationElement> macEsDataInformation = new List<MacEsDataInformationElement>(capacity);

            int index = 0;
            
            while ((index < 63) && (index < TtiNumber))
            {
            
                MacEsDataInformationElement macEsDataInformationElement = new MacEsDataInformationElement();

                macEsDataInformationElement.Decode(frame, cursor, context);

                macEsDataInformation.Add(macEsDataInformationElement);
                
                index++;
            }

            MacEsDataInformation = new ReadOnlyCollection<MacEsDataInformationElement>(macEsDataInformation);

            IeShowRemainingBits showRemainingBits = new IeShowRemainingBits();
            showRemainingBits.Decode(frame, cursor, context);
            ShowRemainingBits = showRemainingBits;
        }

        #endregion //Methods
    }
}
