namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// RtchExtendedHandoffCompletion
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [MessageAttribute(MessageIdentity.CdmaRtchReverseBcch_ExtendedHandoffCompletion55)]
    [ParentMessage(0x1D, typeof(Layer3RtchMessage))]
    [DisplayName("Extended Handoff Completion")]
    public class RtchExtendedHandoffCompletion : Layer3RtchMessage
    {
        private ReadOnlyCollection<NUM_PILOTS_ARRAYElement> m_nUM_PILOTS_ARRAY;
        private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
        private byte m_lastHdmSeq;
        private byte m_numPilots;
        private IeConditionalCrc16Bits m_crc;

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchExtendedHandoffCompletion));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RtchExtendedHandoffCompletion(identity, data);
        }

        protected RtchExtendedHandoffCompletion(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeConditionalCdmaLayer2RtchHeader layer2Block
        {
            get { return m_layer2Block; }
            internal set { m_layer2Block = value; }
        }

        /// <summary>
        /// LAST_HDM_SEQ 
        /// </summary>
        public byte LAST_HDM_SEQ
        {
            get { return m_lastHdmSeq; }
            internal set { m_lastHdmSeq = value; }
        }

        /// <summary>
        /// NUM_PILOTS 
        /// </summary>
        public byte NUM_PILOTS
        {
            get { return m_numPilots; }
            internal set { m_numPilots = value; }
        }

        public ReadOnlyCollection<NUM_PILOTS_ARRAYElement> NUM_PILOTS_ARRAY
        {
            get { if (null == m_nUM_PILOTS_ARRAY) { m_nUM_PILOTS_ARRAY = new ReadOnlyCollection<NUM_PILOTS_ARRAYElement>(new List<NUM_PILOTS_ARRAYElement>()); } return m_nUM_PILOTS_ARRAY; }
            internal set { m_nUM_PILOTS_ARRAY = value; }
        }

        public IeConditionalCrc16Bits CRC
        {
            get { return m_crc; }
            internal set { m_crc = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            {
                cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
                try
                {
                    IeConditionalCdmaLayer2RtchHeader FTL_1 = (new IeConditionalCdmaLayer2RtchHeader());
                    FTL_1.Decode(frame, cursor, context);
                    layer2Block = FTL_1;

                    LAST_HDM_SEQ = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                    NUM_PILOTS = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                    checked
                    {
                        int FTLCount_1 = ((System.UInt64)NUM_PILOTS > (System.UInt64)16) ? 16 : NUM_PILOTS;
                        List<NUM_PILOTS_ARRAYElement> FTLList_1 = new List<NUM_PILOTS_ARRAYElement>(FTLCount_1);
                        for (int FTLLoopCounter_1 = 0; ((FTLLoopCounter_1 < 16) && (FTLLoopCounter_1 < NUM_PILOTS)); FTLLoopCounter_1++)
                        {
                            NUM_PILOTS_ARRAYElement FTL_2 = (new NUM_PILOTS_ARRAYElement());
                            FTL_2.Decode(frame, cursor, context);
                            FTLList_1.Add(FTL_2);
                        }
                        NUM_PILOTS_ARRAY = new ReadOnlyCollection<NUM_PILOTS_ARRAYElement>(FTLList_1);
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
                IeConditionalCrc16Bits FTL_3 = (new IeConditionalCrc16Bits());
                FTL_3.Decode(frame, cursor, context);
                CRC = FTL_3;
            }
        }

        /// <summary>
        /// RtchExtendedHandoffCompletion::NUM_PILOTS_ARRAYElement
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class NUM_PILOTS_ARRAYElement
        {
            private UInt16 m_pilotPn;
            private byte m_pilotRecIncl;
            private TagINCL_PILOT_REC_INCL m_optionalInclPilotRecIncl;

            /// <summary>
            /// PILOT_PN 
            /// </summary>
            public UInt16 PILOT_PN
            {
                get { return m_pilotPn; }
                internal set { m_pilotPn = value; }
            }

            /// <summary>
            /// PILOT_REC_INCL 
            /// </summary>
            public byte PILOT_REC_INCL
            {
                get { return m_pilotRecIncl; }
                internal set { m_pilotRecIncl = value; }
            }

            public TagINCL_PILOT_REC_INCL OptionalINCL_PILOT_REC_INCL
            {
                get { return m_optionalInclPilotRecIncl; }
                internal set { m_optionalInclPilotRecIncl = value; }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                checked
                {
                    PILOT_PN = (UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9));
                    PILOT_REC_INCL = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    if (1 == PILOT_REC_INCL)
                    {
                        TagINCL_PILOT_REC_INCL FTL_2 = (new TagINCL_PILOT_REC_INCL());
                        FTL_2.Decode(frame, cursor, context);
                        OptionalINCL_PILOT_REC_INCL = FTL_2;
                    }
                }
            }

            /// <summary>
            /// RtchExtendedHandoffCompletion::NUM_PILOTS_ARRAYElement::INCL_PILOT_REC_INCL
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_PILOT_REC_INCL
            {
                private byte m_pilotRecType;
                private byte m_recordLen;
                private IePILOT_REC_2_7_2_3_2_34 m_pilotRec;

                /// <summary>
                /// PILOT_REC_TYPE 
                /// </summary>
                public byte PILOT_REC_TYPE
                {
                    get { return m_pilotRecType; }
                    internal set { m_pilotRecType = value; }
                }

                /// <summary>
                /// RECORD_LEN 
                /// </summary>
                public byte RECORD_LEN
                {
                    get { return m_recordLen; }
                    internal set { m_recordLen = value; }
                }

                public IePILOT_REC_2_7_2_3_2_34 PILOT_REC
                {
                    get { return m_pilotRec; }
                    internal set { m_pilotRec = value; }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    checked
                    {
                        PILOT_REC_TYPE = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                        RECORD_LEN = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                        IePILOT_REC_2_7_2_3_2_34 FTL_3 = new IePILOT_REC_2_7_2_3_2_34();
                        FTL_3.Decode(frame, cursor, context, PILOT_REC_TYPE, RECORD_LEN);
                        PILOT_REC = FTL_3;
                    }
                }
            }
        }
    }
}
