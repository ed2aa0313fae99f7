#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    [DisplayName(@"EV-DO Multicarrier DRC-ARQ-DSC Buffer")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.QualcommCdmaEvdoMulticarrierDrcArqDscBuffer)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute((uint)NORRIRA.IdentityRepository.MessageIdentity.QualcommCdmaLogRecord, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
    public class Qualcomm1xEvdoMCDRCARQDSCBuffer : QualcommCdmaLogrecordMessage
    {
        #region Selection rule/factory methods

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCDRCARQDSCBuffer));
        }
        #endregion
        #region Constructors

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCDRCARQDSCBuffer(identity, data);
        }

        protected Qualcomm1xEvdoMCDRCARQDSCBuffer(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : 
            base(identity, data)
        {
        }
        #endregion
        #region Properties


        public byte Version
        {
            get
            {
                return m_version;
            }
            internal set
            {
                m_version = value;
            }
        }


        public byte NumCarriers
        {
            get
            {
                return m_numCarriers;
            }
            internal set
            {
                m_numCarriers = value;
            }
        }


        public byte SlotCount
        {
            get
            {
                return m_slotCount;
            }
            internal set
            {
                m_slotCount = value;
            }
        }


        public ReadOnlyCollection<CarrierInfoElement> CarrierInfo
        {
            get
            {
                if (m_carrierInfo == null)
                {
                    m_carrierInfo = new ReadOnlyCollection<CarrierInfoElement>(new List<CarrierInfoElement>());
                }
                return m_carrierInfo;
            }
            internal set
            {
                m_carrierInfo = value;
            }
        }
        #endregion
        #region Fields

        private ReadOnlyCollection<CarrierInfoElement> m_carrierInfo;
        private byte m_version;
        private byte m_numCarriers;
        private byte m_slotCount;
        #endregion
        #region Methods

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                        NumCarriers = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        SlotCount = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        List<CarrierInfoElement> __tmp_carrierInfo;
                        if (NumCarriers > 256)
                        {
                            __tmp_carrierInfo = new List<CarrierInfoElement>(256);
                        }
                        else
                        {
                            __tmp_carrierInfo = new List<CarrierInfoElement>(NumCarriers);
                        }
                        for (int index = 0; (index < 256) && (index < NumCarriers); ++index)
                        {
                            CarrierInfoElement elem = new CarrierInfoElement();
                            elem.Decode(frame, cursor, context);
                            __tmp_carrierInfo.Add(elem);
                        }
                        CarrierInfo = new ReadOnlyCollection<CarrierInfoElement>(__tmp_carrierInfo);
        }
        #endregion

        #region Nested Classes/Structures


        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class CarrierInfoElement
        {
            #region Properties


            public IeQualcommCarrierID CarrierID
            {
                get
                {
                    return m_carrierID;
                }
                internal set
                {
                    m_carrierID = value;
                }
            }


            public ushort PN
            {
                get
                {
                    return m_pn;
                }
                internal set
                {
                    m_pn = value;
                }
            }


            public ReadOnlyCollection<IeQualcommPerSlotChannelInfoData> PerSlotChannelInfo
            {
                get
                {
                    if (m_perSlotChannelInfo == null)
                    {
                        m_perSlotChannelInfo = new ReadOnlyCollection<IeQualcommPerSlotChannelInfoData>(new List<IeQualcommPerSlotChannelInfoData>());
                    }
                    return m_perSlotChannelInfo;
                }
                internal set
                {
                    m_perSlotChannelInfo = value;
                }
            }


            public byte ASP5_DrcLockValid
            {
                get
                {
                    return m_asp5DrcLockValid;
                }
                internal set
                {
                    m_asp5DrcLockValid = value;
                }
            }


            public byte ASP5_DrcLock
            {
                get
                {
                    return m_asp5DrcLock;
                }
                internal set
                {
                    m_asp5DrcLock = value;
                }
            }


            public byte ASP4_DrcLockValid
            {
                get
                {
                    return m_asp4DrcLockValid;
                }
                internal set
                {
                    m_asp4DrcLockValid = value;
                }
            }


            public byte ASP4_DrcLock
            {
                get
                {
                    return m_asp4DrcLock;
                }
                internal set
                {
                    m_asp4DrcLock = value;
                }
            }


            public byte ASP3_DrcLockValid
            {
                get
                {
                    return m_asp3DrcLockValid;
                }
                internal set
                {
                    m_asp3DrcLockValid = value;
                }
            }


            public byte ASP3_DrcLock
            {
                get
                {
                    return m_asp3DrcLock;
                }
                internal set
                {
                    m_asp3DrcLock = value;
                }
            }


            public byte ASP2_DrcLockValid
            {
                get
                {
                    return m_asp2DrcLockValid;
                }
                internal set
                {
                    m_asp2DrcLockValid = value;
                }
            }


            public byte ASP2_DrcLock
            {
                get
                {
                    return m_asp2DrcLock;
                }
                internal set
                {
                    m_asp2DrcLock = value;
                }
            }


            public byte ASP1_DrcLockValid
            {
                get
                {
                    return m_asp1DrcLockValid;
                }
                internal set
                {
                    m_asp1DrcLockValid = value;
                }
            }


            public byte ASP1_DrcLock
            {
                get
                {
                    return m_asp1DrcLock;
                }
                internal set
                {
                    m_asp1DrcLock = value;
                }
            }


            public byte ASP0_DrcLockValid
            {
                get
                {
                    return m_asp0DrcLockValid;
                }
                internal set
                {
                    m_asp0DrcLockValid = value;
                }
            }


            public byte ASP0_DrcLock
            {
                get
                {
                    return m_asp0DrcLock;
                }
                internal set
                {
                    m_asp0DrcLock = value;
                }
            }


            public byte DRCLockUpdateSlot
            {
                get
                {
                    return m_drcLockUpdateSlot;
                }
                internal set
                {
                    m_drcLockUpdateSlot = value;
                }
            }
            #endregion
            #region Fields

            private IeQualcommCarrierID m_carrierID;
            private ushort m_pn;
            private ReadOnlyCollection<IeQualcommPerSlotChannelInfoData> m_perSlotChannelInfo;
            private byte m_asp5DrcLockValid;
            private byte m_asp5DrcLock;
            private byte m_asp4DrcLockValid;
            private byte m_asp4DrcLock;
            private byte m_asp3DrcLockValid;
            private byte m_asp3DrcLock;
            private byte m_asp2DrcLockValid;
            private byte m_asp2DrcLock;
            private byte m_asp1DrcLockValid;
            private byte m_asp1DrcLock;
            private byte m_asp0DrcLockValid;
            private byte m_asp0DrcLock;
            private byte m_drcLockUpdateSlot;
            #endregion
            #region Methods

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                {
                    IeQualcommCarrierID __tmp_qCarrierID = new IeQualcommCarrierID();
                    __tmp_qCarrierID.Decode(frame, cursor, context);
                    CarrierID = __tmp_qCarrierID;
                }
                PN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                List<IeQualcommPerSlotChannelInfoData> __tmp_perSlotChannelInfo = new List<IeQualcommPerSlotChannelInfoData>(16);
                {
                    for (int index = 0; index < 16; ++index)
                    {
                        IeQualcommPerSlotChannelInfoData elem = new IeQualcommPerSlotChannelInfoData();
                        elem.Decode(frame, cursor, context);
                        __tmp_perSlotChannelInfo.Add(elem);
                    }
                    PerSlotChannelInfo = new ReadOnlyCollection<IeQualcommPerSlotChannelInfoData>(__tmp_perSlotChannelInfo);
                }
                {
                                UInt32 __val = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                                Byte[] __dataArray = new Byte[2];
                                NORRIRA.DataModel.Cursor __tmpcursor = new NORRIRA.DataModel.Cursor<byte>(16, true);
                                __dataArray[0] = (Byte)((__val >> 8) & 0xFF);
                                __dataArray[1] = (Byte)(__val & 0xFF);
                                __tmpcursor.Move(4);
                                ASP5_DrcLockValid = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP5_DrcLock = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP4_DrcLockValid = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP4_DrcLock = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP3_DrcLockValid = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP3_DrcLock = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP2_DrcLockValid = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP2_DrcLock = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP1_DrcLockValid = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP1_DrcLock = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP0_DrcLockValid = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                ASP0_DrcLock = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(__dataArray, __tmpcursor, 1);
                                DRCLockUpdateSlot = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
            #endregion
        }
         #endregion
    }
}
#pragma warning restore 1591
