namespace NORRIRA.Decoder.Messages.Cdma
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See IS2000 Doc: IS95, J-STD-008 FTC: Universal Handoff Dir.
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage" />
    /// <seealso cref="NORRIRA.Decoder.Messages.Cdma.CommonComponents.IMessageDecodedByDataAccess" />
    /// <seealso cref="NORRIRA.Decoder.Messages.Cdma.CommonComponents.ILayer3MesageCompatibleWithIS95A" />
    /// <seealso cref="NORRIRA.Decoder.Messages.Cdma.CommonComponents.IOTA" />
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(NORRIRA.IdentityRepository.MessageIdentity.FTCH_UNIVERSAL_HANDOFF_DIRECTION)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(34, typeof(Layer3FtchMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [System.ComponentModel.DisplayName("Universal Handoff Direction")]
    public class FtchUniversalHandoffDirection : Layer3FtchMessage
    {
        IeConditionalCdmaLayer2Header_FTCH mlayer2Block;
        private byte mUSE_TIME;
        private TagINCL_USE_TIME mOptionalINCL_USE_TIME;
        private byte mHDM_SEQ;
        private byte mPARMS_INCL;
        private TagINCL_PARMS_INCL mOptionalINCL_PARMS_INCL;
        private byte mSEARCH_INCLUDED;
        private TagINCL_SEARCH_INCLUDED mOptionalINCL_SEARCH_INCLUDED;
        private byte mEXTRA_PARMS;
        private TagINCL_EXTRA_PARMS mOptionalINCL_EXTRA_PARMS;
        private byte mUSE_PWR_CNTL_STEP;
        private TagINCL_USE_PWR_CNTL_STEP mOptionalINCL_USE_PWR_CNTL_STEP;
        private byte mCLEAR_RETRY_DELAY;
        private byte mSCH_INCL;
        private TagINCL_SCH_INCL mOptionalINCL_SCH_INCL;
        private byte mFPC_SUBCHAN_GAIN;
        private byte mUSE_PC_TIME;
        private TagINCL_USE_PC_TIME mOptionalINCL_USE_PC_TIME;
        private byte mCH_IND;
        private byte mACTIVE_SET_REC_LEN;
        private IeACTIVE_SET_REC_FIELDS mACTIVE_SET_REC_FIELDS;
        private byte mREV_FCH_GATING_MODE;
        private TagINCL_REV_FCH_GATING_MODE mOptionalINCL_REV_FCH_GATING_MODE;
        private TagRevA mOptionalRevA;
        private IeConditionalCrc16Bits mCRC;

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns>The identified message</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchUniversalHandoffDirection));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new FtchUniversalHandoffDirection(identity, data);
        }

        /// <summary>Initializes a new instance of the <see cref="FtchUniversalHandoffDirection" /> class.</summary>
        /// <param name="identity">Identity.</param>
        /// <param name="data">Data.</param>
        protected FtchUniversalHandoffDirection(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the value of the layer2Block.
        /// </summary>
        /// <value>
        /// The value of the layer2Block.
        /// </value>
        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get
            {
                return this.mlayer2Block;
            }

            internal set
            {
                this.mlayer2Block = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the USE_TIME.
        /// </summary>
        /// <value>
        /// The value of the USE_TIME.
        /// </value>
        public byte USE_TIME
        {
            get
            {
                return this.mUSE_TIME;
            }

            internal set
            {
                this.mUSE_TIME = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OptionalINCL_USE_TIME.
        /// </summary>
        /// <value>
        /// The value of the OptionalINCL_USE_TIME.
        /// </value>
        public TagINCL_USE_TIME OptionalINCL_USE_TIME
        {
            get
            {
                return this.mOptionalINCL_USE_TIME;
            }

            internal set
            {
                this.mOptionalINCL_USE_TIME = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the HDM_SEQ.
        /// </summary>
        /// <value>
        /// The value of the HDM_SEQ.
        /// </value>
        public byte HDM_SEQ
        {
            get
            {
                return this.mHDM_SEQ;
            }

            internal set
            {
                this.mHDM_SEQ = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the PARMS_INCL.
        /// </summary>
        /// <value>
        /// The value of the PARMS_INCL.
        /// </value>
        public byte PARMS_INCL
        {
            get
            {
                return this.mPARMS_INCL;
            }

            internal set
            {
                this.mPARMS_INCL = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OptionalINCL_PARMS_INCL.
        /// </summary>
        /// <value>
        /// The value of the OptionalINCL_PARMS_INCL.
        /// </value>
        public TagINCL_PARMS_INCL OptionalINCL_PARMS_INCL
        {
            get
            {
                return this.mOptionalINCL_PARMS_INCL;
            }

            internal set
            {
                this.mOptionalINCL_PARMS_INCL = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the SEARCH_INCLUDED.
        /// </summary>
        /// <value>
        /// The value of the SEARCH_INCLUDED.
        /// </value>
        public byte SEARCH_INCLUDED
        {
            get
            {
                return this.mSEARCH_INCLUDED;
            }

            internal set
            {
                this.mSEARCH_INCLUDED = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OptionalINCL_SEARCH_INCLUDED.
        /// </summary>
        /// <value>
        /// The value of the OptionalINCL_SEARCH_INCLUDED.
        /// </value>
        public TagINCL_SEARCH_INCLUDED OptionalINCL_SEARCH_INCLUDED
        {
            get
            {
                return this.mOptionalINCL_SEARCH_INCLUDED;
            }

            internal set
            {
                this.mOptionalINCL_SEARCH_INCLUDED = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the EXTRA_PARMS.
        /// </summary>
        /// <value>
        /// The value of the EXTRA_PARMS.
        /// </value>
        public byte EXTRA_PARMS
        {
            get
            {
                return this.mEXTRA_PARMS;
            }

            internal set
            {
                this.mEXTRA_PARMS = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OptionalINCL_EXTRA_PARMS.
        /// </summary>
        /// <value>
        /// The value of the OptionalINCL_EXTRA_PARMS.
        /// </value>
        public TagINCL_EXTRA_PARMS OptionalINCL_EXTRA_PARMS
        {
            get
            {
                return this.mOptionalINCL_EXTRA_PARMS;
            }

            internal set
            {
                this.mOptionalINCL_EXTRA_PARMS = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the USE_PWR_CNTL_STEP.
        /// </summary>
        /// <value>
        /// The value of the USE_PWR_CNTL_STEP.
        /// </value>
        public byte USE_PWR_CNTL_STEP
        {
            get
            {
                return this.mUSE_PWR_CNTL_STEP;
            }

            internal set
            {
                this.mUSE_PWR_CNTL_STEP = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OptionalINCL_USE_PWR_CNTL_STEP.
        /// </summary>
        /// <value>
        /// The value of the OptionalINCL_USE_PWR_CNTL_STEP.
        /// </value>
        public TagINCL_USE_PWR_CNTL_STEP OptionalINCL_USE_PWR_CNTL_STEP
        {
            get
            {
                return this.mOptionalINCL_USE_PWR_CNTL_STEP;
            }

            internal set
            {
                this.mOptionalINCL_USE_PWR_CNTL_STEP = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the CLEAR_RETRY_DELAY.
        /// </summary>
        /// <value>
        /// The value of the CLEAR_RETRY_DELAY.
        /// </value>
        public byte CLEAR_RETRY_DELAY
        {
            get
            {
                return this.mCLEAR_RETRY_DELAY;
            }

            internal set
            {
                this.mCLEAR_RETRY_DELAY = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the SCH_INCL.
        /// </summary>
        /// <value>
        /// The value of the SCH_INCL.
        /// </value>
        public byte SCH_INCL
        {
            get
            {
                return this.mSCH_INCL;
            }

            internal set
            {
                this.mSCH_INCL = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OptionalINCL_SCH_INCL.
        /// </summary>
        /// <value>
        /// The value of the OptionalINCL_SCH_INCL.
        /// </value>
        public TagINCL_SCH_INCL OptionalINCL_SCH_INCL
        {
            get
            {
                return this.mOptionalINCL_SCH_INCL;
            }

            internal set
            {
                this.mOptionalINCL_SCH_INCL = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the FPC_SUBCHAN_GAIN.
        /// </summary>
        /// <value>
        /// The value of the FPC_SUBCHAN_GAIN.
        /// </value>
        public byte FPC_SUBCHAN_GAIN
        {
            get
            {
                return this.mFPC_SUBCHAN_GAIN;
            }

            internal set
            {
                this.mFPC_SUBCHAN_GAIN = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the USE_PC_TIME.
        /// </summary>
        /// <value>
        /// The value of the USE_PC_TIME.
        /// </value>
        public byte USE_PC_TIME
        {
            get
            {
                return this.mUSE_PC_TIME;
            }

            internal set
            {
                this.mUSE_PC_TIME = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OptionalINCL_USE_PC_TIME.
        /// </summary>
        /// <value>
        /// The value of the OptionalINCL_USE_PC_TIME.
        /// </value>
        public TagINCL_USE_PC_TIME OptionalINCL_USE_PC_TIME
        {
            get
            {
                return this.mOptionalINCL_USE_PC_TIME;
            }

            internal set
            {
                this.mOptionalINCL_USE_PC_TIME = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the CH_IND.
        /// </summary>
        /// <value>
        /// The value of the CH_IND.
        /// </value>
        public byte CH_IND
        {
            get
            {
                return this.mCH_IND;
            }

            internal set
            {
                this.mCH_IND = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the ACTIVE_SET_REC_LEN.
        /// </summary>
        /// <value>
        /// The value of the ACTIVE_SET_REC_LEN.
        /// </value>
        public byte ACTIVE_SET_REC_LEN
        {
            get
            {
                return this.mACTIVE_SET_REC_LEN;
            }

            internal set
            {
                this.mACTIVE_SET_REC_LEN = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the ACTIVE_SET_REC_FIELDS.
        /// </summary>
        /// <value>
        /// The value of the ACTIVE_SET_REC_FIELDS.
        /// </value>
        public IeACTIVE_SET_REC_FIELDS ACTIVE_SET_REC_FIELDS
        {
            get
            {
                return this.mACTIVE_SET_REC_FIELDS;
            }

            internal set
            {
                this.mACTIVE_SET_REC_FIELDS = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the REV_FCH_GATING_MODE.
        /// </summary>
        /// <value>
        /// The value of the REV_FCH_GATING_MODE.
        /// </value>
        public byte REV_FCH_GATING_MODE
        {
            get
            {
                return this.mREV_FCH_GATING_MODE;
            }

            internal set
            {
                this.mREV_FCH_GATING_MODE = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OptionalINCL_REV_FCH_GATING_MODE.
        /// </summary>
        /// <value>
        /// The value of the OptionalINCL_REV_FCH_GATING_MODE.
        /// </value>
        public TagINCL_REV_FCH_GATING_MODE OptionalINCL_REV_FCH_GATING_MODE
        {
            get
            {
                return this.mOptionalINCL_REV_FCH_GATING_MODE;
            }

            internal set
            {
                this.mOptionalINCL_REV_FCH_GATING_MODE = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the OptionalRevA.
        /// </summary>
        /// <value>
        /// The value of the OptionalRevA.
        /// </value>
        public TagRevA OptionalRevA
        {
            get
            {
                return this.mOptionalRevA;
            }

            internal set
            {
                this.mOptionalRevA = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the CRC.
        /// </summary>
        /// <value>
        /// The value of the CRC.
        /// </value>
        public IeConditionalCrc16Bits CRC
        {
            get
            {
                return this.mCRC;
            }

            internal set
            {
                this.mCRC = value;
            }
        }

        /// <summary>Decodes the message.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        /// <exception cref="System.ArgumentNullException">
        /// frame
        /// or
        /// cursor
        /// or
        /// context
        /// </exception>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));

            try
            {
                {
                    IeConditionalCdmaLayer2Header_FTCH value = new IeConditionalCdmaLayer2Header_FTCH();
                    value.Decode(frame, cursor, context);
                    this.layer2Block = value;
                }

                this.USE_TIME = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.USE_TIME == 1)
                    {
                        TagINCL_USE_TIME value = new TagINCL_USE_TIME();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_USE_TIME = value;
                    }
                }

                this.HDM_SEQ = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.PARMS_INCL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.PARMS_INCL == 1)
                    {
                        TagINCL_PARMS_INCL value = new TagINCL_PARMS_INCL();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_PARMS_INCL = value;
                    }
                }

                this.SEARCH_INCLUDED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.SEARCH_INCLUDED == 1)
                    {
                        TagINCL_SEARCH_INCLUDED value = new TagINCL_SEARCH_INCLUDED();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_SEARCH_INCLUDED = value;
                    }
                }

                this.EXTRA_PARMS = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.EXTRA_PARMS == 1)
                    {
                        TagINCL_EXTRA_PARMS value = new TagINCL_EXTRA_PARMS();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_EXTRA_PARMS = value;
                    }
                }

                this.USE_PWR_CNTL_STEP = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.USE_PWR_CNTL_STEP == 1)
                    {
                        TagINCL_USE_PWR_CNTL_STEP value = new TagINCL_USE_PWR_CNTL_STEP();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_USE_PWR_CNTL_STEP = value;
                    }
                }

                this.CLEAR_RETRY_DELAY = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.SCH_INCL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.SCH_INCL == 1)
                    {
                        TagINCL_SCH_INCL value = new TagINCL_SCH_INCL();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_SCH_INCL = value;
                    }
                }

                this.FPC_SUBCHAN_GAIN = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.USE_PC_TIME = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.USE_PC_TIME == 1)
                    {
                        TagINCL_USE_PC_TIME value = new TagINCL_USE_PC_TIME();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_USE_PC_TIME = value;
                    }
                }

                this.CH_IND = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.ACTIVE_SET_REC_LEN = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                {
                    IeACTIVE_SET_REC_FIELDS value = new IeACTIVE_SET_REC_FIELDS();
                    value.Decode(frame, cursor, context, this.CH_IND, this.ACTIVE_SET_REC_LEN, this.SCH_INCL);
                    this.ACTIVE_SET_REC_FIELDS = value;
                }

                this.REV_FCH_GATING_MODE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.REV_FCH_GATING_MODE == 1)
                    {
                        TagINCL_REV_FCH_GATING_MODE value = new TagINCL_REV_FCH_GATING_MODE();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_REV_FCH_GATING_MODE = value;
                    }
                }

                {
                    if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                    {
                        TagRevA value = new TagRevA();
                        value.Decode(frame, cursor, context, this.OptionalINCL_EXTRA_PARMS);
                        this.OptionalRevA = value;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }

            {
                IeConditionalCrc16Bits value = new IeConditionalCrc16Bits();
                value.Decode(frame, cursor, context);
                this.CRC = value;
            }
        }

        /// <summary>
        /// Included if USE_TIME field is set to '1'
        /// </summary>
        /// <seealso cref="System.Object" />
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagINCL_USE_TIME
        {
            private IeACTION_TIME mACTION_TIME;

            /// <summary>
            /// Gets or sets the value of the ACTION_TIME.
            /// </summary>
            /// <value>
            /// The value of the ACTION_TIME.
            /// </value>
            public IeACTION_TIME ACTION_TIME
            {
                get
                {
                    return this.mACTION_TIME;
                }

                internal set
                {
                    this.mACTION_TIME = value;
                }
            }

            /// <summary>
            /// Decodes the Tag.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            /// <exception cref="System.ArgumentNullException">
            /// frame
            /// or
            /// cursor
            /// or
            /// context
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                {
                    IeACTION_TIME value = new IeACTION_TIME();
                    value.Decode(frame, cursor, context);
                    this.ACTION_TIME = value;
                }
            }
        }

        /// <summary>
        /// This record enables the Mobile Station to renegotiate some of its
        ///  operating parameters during a CDMA-to-CDMA hard handoff (i.e., CDMA-to-AMPS handoff, which
        /// is indicated by the BS by specifying the new analog frequency, is not an allowable case).
        /// </summary>
        /// <seealso cref="System.Object" />
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagINCL_PARMS_INCL
        {
            private byte mP_REV;
            private byte mSERV_NEG_TYPE;

            /// <summary>
            /// Gets or sets the value of the P_REV.
            /// </summary>
            /// <value>
            /// The value of the P_REV.
            /// </value>
            public byte P_REV
            {
                get
                {
                    return this.mP_REV;
                }

                internal set
                {
                    this.mP_REV = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the SERV_NEG_TYPE.
            /// </summary>
            /// <value>
            /// The value of the SERV_NEG_TYPE.
            /// </value>
            public byte SERV_NEG_TYPE
            {
                get
                {
                    return this.mSERV_NEG_TYPE;
                }

                internal set
                {
                    this.mSERV_NEG_TYPE = value;
                }
            }

            /// <summary>
            /// Decodes the Tag.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            /// <exception cref="System.ArgumentNullException">
            /// frame
            /// or
            /// cursor
            /// or
            /// context
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.P_REV = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SERV_NEG_TYPE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        /// <summary>
        /// Search Included
        /// </summary>
        /// <seealso cref="System.Object" />
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagINCL_SEARCH_INCLUDED
        {
            private byte mSRCH_WIN_A;
            private byte mSRCH_WIN_N;
            private byte mSRCH_WIN_R;
            private byte mT_ADD;
            private byte mT_DROP;
            private byte mT_COMP;
            private byte mT_TDROP;
            private byte mSOFT_SLOPE;
            private byte mADD_INTERCEPT;
            private byte mDROP_INTERCEPT;

            /// <summary>
            /// Gets or sets the value of the SRCH_WIN_A.
            /// </summary>
            /// <value>
            /// The value of the SRCH_WIN_A.
            /// </value>
            public byte SRCH_WIN_A
            {
                get
                {
                    return this.mSRCH_WIN_A;
                }

                internal set
                {
                    this.mSRCH_WIN_A = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the SRCH_WIN_N.
            /// </summary>
            /// <value>
            /// The value of the SRCH_WIN_N.
            /// </value>
            public byte SRCH_WIN_N
            {
                get
                {
                    return this.mSRCH_WIN_N;
                }

                internal set
                {
                    this.mSRCH_WIN_N = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the SRCH_WIN_R.
            /// </summary>
            /// <value>
            /// The value of the SRCH_WIN_R.
            /// </value>
            public byte SRCH_WIN_R
            {
                get
                {
                    return this.mSRCH_WIN_R;
                }

                internal set
                {
                    this.mSRCH_WIN_R = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the T_ADD.
            /// </summary>
            /// <value>
            /// The value of the T_ADD.
            /// </value>
            public byte T_ADD
            {
                get
                {
                    return this.mT_ADD;
                }

                internal set
                {
                    this.mT_ADD = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the T_DROP.
            /// </summary>
            /// <value>
            /// The value of the T_DROP.
            /// </value>
            public byte T_DROP
            {
                get
                {
                    return this.mT_DROP;
                }

                internal set
                {
                    this.mT_DROP = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the T_COMP.
            /// </summary>
            /// <value>
            /// The value of the T_COMP.
            /// </value>
            public byte T_COMP
            {
                get
                {
                    return this.mT_COMP;
                }

                internal set
                {
                    this.mT_COMP = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the T_TDROP.
            /// </summary>
            /// <value>
            /// The value of the T_TDROP.
            /// </value>
            public byte T_TDROP
            {
                get
                {
                    return this.mT_TDROP;
                }

                internal set
                {
                    this.mT_TDROP = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the SOFT_SLOPE.
            /// </summary>
            /// <value>
            /// The value of the SOFT_SLOPE.
            /// </value>
            public byte SOFT_SLOPE
            {
                get
                {
                    return this.mSOFT_SLOPE;
                }

                internal set
                {
                    this.mSOFT_SLOPE = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the ADD_INTERCEPT.
            /// </summary>
            /// <value>
            /// The value of the ADD_INTERCEPT.
            /// </value>
            public byte ADD_INTERCEPT
            {
                get
                {
                    return this.mADD_INTERCEPT;
                }

                internal set
                {
                    this.mADD_INTERCEPT = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the DROP_INTERCEPT.
            /// </summary>
            /// <value>
            /// The value of the DROP_INTERCEPT.
            /// </value>
            public byte DROP_INTERCEPT
            {
                get
                {
                    return this.mDROP_INTERCEPT;
                }

                internal set
                {
                    this.mDROP_INTERCEPT = value;
                }
            }

            /// <summary>
            /// Decodes the Tag.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            /// <exception cref="System.ArgumentNullException">
            /// frame
            /// or
            /// cursor
            /// or
            /// context
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.SRCH_WIN_A = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.SRCH_WIN_N = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.SRCH_WIN_R = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.T_ADD = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.T_DROP = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.T_COMP = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.T_TDROP = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.SOFT_SLOPE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.ADD_INTERCEPT = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.DROP_INTERCEPT = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        /// <summary>
        /// IS2000 Records
        /// </summary>
        /// <seealso cref="System.Object" />
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagINCL_EXTRA_PARMS
        {
            private byte mPACKET_ZONE_ID;
            private byte mFRAME_OFFSET;
            private byte mPRIVATE_LCM;
            private byte mRESET_L2;
            private byte mRESET_FPC;
            private byte mENCRYPT_MODE;
            private byte mNOM_PWR_EXT;
            private sbyte mNOM_PWR;
            private sbyte mRLGAIN_TRAFFIC_PILOT;
            private byte mDEFAULT_RLAG;
            private byte mNUM_PREAMBLE;
            private byte mBAND_CLASS;
            private ushort mCDMA_FREQ;
            private byte mRETURN_IF_HANDOFF_FAIL;
            private TagINCL_RETURN_IF_HANDOFF_FAIL mOptionalINCL_RETURN_IF_HANDOFF_FAIL;
            private byte mPERIODIC_SEARCH;
            private byte mSCR_INCLUDED;
            private TagINCL_SCR_INCLUDED mOptionalINCL_SCR_INCLUDED;
            private byte mNNSCR_INCLUDED;
            private TagINCL_NNSCR_INCLUDED mOptionalINCL_NNSCR_INCLUDED;

            /// <summary>
            /// PDSN requests Packet Zone ID to return to PDSN for any FTCH/RTCH tunnelled messages
            /// </summary>
            /// <value>
            /// The value of the PACKET_ZONE_ID.
            /// </value>
            public byte PACKET_ZONE_ID
            {
                get
                {
                    return this.mPACKET_ZONE_ID;
                }

                internal set
                {
                    this.mPACKET_ZONE_ID = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the FRAME_OFFSET.
            /// </summary>
            /// <value>
            /// The value of the FRAME_OFFSET.
            /// </value>
            public byte FRAME_OFFSET
            {
                get
                {
                    return this.mFRAME_OFFSET;
                }

                internal set
                {
                    this.mFRAME_OFFSET = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the PRIVATE_LCM.
            /// </summary>
            /// <value>
            /// The value of the PRIVATE_LCM.
            /// </value>
            public byte PRIVATE_LCM
            {
                get
                {
                    return this.mPRIVATE_LCM;
                }

                internal set
                {
                    this.mPRIVATE_LCM = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the RESET_L2.
            /// </summary>
            /// <value>
            /// The value of the RESET_L2.
            /// </value>
            public byte RESET_L2
            {
                get
                {
                    return this.mRESET_L2;
                }

                internal set
                {
                    this.mRESET_L2 = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the RESET_FPC.
            /// </summary>
            /// <value>
            /// The value of the RESET_FPC.
            /// </value>
            public byte RESET_FPC
            {
                get
                {
                    return this.mRESET_FPC;
                }

                internal set
                {
                    this.mRESET_FPC = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the ENCRYPT_MODE.
            /// </summary>
            /// <value>
            /// The value of the ENCRYPT_MODE.
            /// </value>
            public byte ENCRYPT_MODE
            {
                get
                {
                    return this.mENCRYPT_MODE;
                }

                internal set
                {
                    this.mENCRYPT_MODE = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the NOM_PWR_EXT.
            /// </summary>
            /// <value>
            /// The value of the NOM_PWR_EXT.
            /// </value>
            public byte NOM_PWR_EXT
            {
                get
                {
                    return this.mNOM_PWR_EXT;
                }

                internal set
                {
                    this.mNOM_PWR_EXT = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the NOM_PWR.
            /// </summary>
            /// <value>
            /// The value of the NOM_PWR.
            /// </value>
            public sbyte NOM_PWR
            {
                get
                {
                    return this.mNOM_PWR;
                }

                internal set
                {
                    this.mNOM_PWR = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the RLGAIN_TRAFFIC_PILOT.
            /// </summary>
            /// <value>
            /// The value of the RLGAIN_TRAFFIC_PILOT.
            /// </value>
            public sbyte RLGAIN_TRAFFIC_PILOT
            {
                get
                {
                    return this.mRLGAIN_TRAFFIC_PILOT;
                }

                internal set
                {
                    this.mRLGAIN_TRAFFIC_PILOT = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the DEFAULT_RLAG.
            /// </summary>
            /// <value>
            /// The value of the DEFAULT_RLAG.
            /// </value>
            public byte DEFAULT_RLAG
            {
                get
                {
                    return this.mDEFAULT_RLAG;
                }

                internal set
                {
                    this.mDEFAULT_RLAG = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the NUM_PREAMBLE.
            /// </summary>
            /// <value>
            /// The value of the NUM_PREAMBLE.
            /// </value>
            public byte NUM_PREAMBLE
            {
                get
                {
                    return this.mNUM_PREAMBLE;
                }

                internal set
                {
                    this.mNUM_PREAMBLE = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the BAND_CLASS.
            /// </summary>
            /// <value>
            /// The value of the BAND_CLASS.
            /// </value>
            public byte BAND_CLASS
            {
                get
                {
                    return this.mBAND_CLASS;
                }

                internal set
                {
                    this.mBAND_CLASS = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the CDMA_FREQ.
            /// </summary>
            /// <value>
            /// The value of the CDMA_FREQ.
            /// </value>
            public ushort CDMA_FREQ
            {
                get
                {
                    return this.mCDMA_FREQ;
                }

                internal set
                {
                    this.mCDMA_FREQ = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the RETURN_IF_HANDOFF_FAIL.
            /// </summary>
            /// <value>
            /// The value of the RETURN_IF_HANDOFF_FAIL.
            /// </value>
            public byte RETURN_IF_HANDOFF_FAIL
            {
                get
                {
                    return this.mRETURN_IF_HANDOFF_FAIL;
                }

                internal set
                {
                    this.mRETURN_IF_HANDOFF_FAIL = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the OptionalINCL_RETURN_IF_HANDOFF_FAIL.
            /// </summary>
            /// <value>
            /// The value of the OptionalINCL_RETURN_IF_HANDOFF_FAIL.
            /// </value>
            public TagINCL_RETURN_IF_HANDOFF_FAIL OptionalINCL_RETURN_IF_HANDOFF_FAIL
            {
                get
                {
                    return this.mOptionalINCL_RETURN_IF_HANDOFF_FAIL;
                }

                internal set
                {
                    this.mOptionalINCL_RETURN_IF_HANDOFF_FAIL = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the PERIODIC_SEARCH.
            /// </summary>
            /// <value>
            /// The value of the PERIODIC_SEARCH.
            /// </value>
            public byte PERIODIC_SEARCH
            {
                get
                {
                    return this.mPERIODIC_SEARCH;
                }

                internal set
                {
                    this.mPERIODIC_SEARCH = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the SCR_INCLUDED.
            /// </summary>
            /// <value>
            /// The value of the SCR_INCLUDED.
            /// </value>
            public byte SCR_INCLUDED
            {
                get
                {
                    return this.mSCR_INCLUDED;
                }

                internal set
                {
                    this.mSCR_INCLUDED = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the OptionalINCL_SCR_INCLUDED.
            /// </summary>
            /// <value>
            /// The value of the OptionalINCL_SCR_INCLUDED.
            /// </value>
            public TagINCL_SCR_INCLUDED OptionalINCL_SCR_INCLUDED
            {
                get
                {
                    return this.mOptionalINCL_SCR_INCLUDED;
                }

                internal set
                {
                    this.mOptionalINCL_SCR_INCLUDED = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the NNSCR_INCLUDED.
            /// </summary>
            /// <value>
            /// The value of the NNSCR_INCLUDED.
            /// </value>
            public byte NNSCR_INCLUDED
            {
                get
                {
                    return this.mNNSCR_INCLUDED;
                }

                internal set
                {
                    this.mNNSCR_INCLUDED = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the OptionalINCL_NNSCR_INCLUDED.
            /// </summary>
            /// <value>
            /// The value of the OptionalINCL_NNSCR_INCLUDED.
            /// </value>
            public TagINCL_NNSCR_INCLUDED OptionalINCL_NNSCR_INCLUDED
            {
                get
                {
                    return this.mOptionalINCL_NNSCR_INCLUDED;
                }

                internal set
                {
                    this.mOptionalINCL_NNSCR_INCLUDED = value;
                }
            }

            /// <summary>
            /// Decodes the Tag.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            /// <exception cref="System.ArgumentNullException">
            /// frame
            /// or
            /// cursor
            /// or
            /// context
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.PACKET_ZONE_ID = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.FRAME_OFFSET = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.PRIVATE_LCM = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RESET_L2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RESET_FPC = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.ENCRYPT_MODE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.NOM_PWR_EXT = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.NOM_PWR = (sbyte)NORRIRA.DataModel.DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 4);
                this.RLGAIN_TRAFFIC_PILOT = (sbyte)NORRIRA.DataModel.DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);
                this.DEFAULT_RLAG = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.NUM_PREAMBLE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.BAND_CLASS = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.CDMA_FREQ = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                this.RETURN_IF_HANDOFF_FAIL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.RETURN_IF_HANDOFF_FAIL == 1)
                    {
                        var value = new TagINCL_RETURN_IF_HANDOFF_FAIL();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_RETURN_IF_HANDOFF_FAIL = value;
                    }
                }

                this.PERIODIC_SEARCH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.SCR_INCLUDED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.SCR_INCLUDED == 1)
                    {
                        var value = new TagINCL_SCR_INCLUDED();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_SCR_INCLUDED = value;
                    }
                }

                this.NNSCR_INCLUDED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.NNSCR_INCLUDED == 1)
                    {
                        var value = new TagINCL_NNSCR_INCLUDED();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_NNSCR_INCLUDED = value;
                    }
                }
            }

            /// <summary>
            /// Included if RETURN_IF_HANDOFF_FAIL field is set to '1'
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagINCL_RETURN_IF_HANDOFF_FAIL
            {
                private byte mCOMPLETE_SEARCH;

                /// <summary>
                /// Gets or sets the value of the COMPLETE_SEARCH.
                /// </summary>
                /// <value>
                /// The value of the COMPLETE_SEARCH.
                /// </value>
                public byte COMPLETE_SEARCH
                {
                    get
                    {
                        return this.mCOMPLETE_SEARCH;
                    }

                    internal set
                    {
                        this.mCOMPLETE_SEARCH = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    this.COMPLETE_SEARCH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            /// <summary>
            /// This included when SCR_INCLUDED field is set to '1'
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagINCL_SCR_INCLUDED
            {
                private byte mSERV_CON_SEQ;
                private IeRECORD_TYPE_3_7_5_1 mRECORD_TYPE;
                private byte mRECORD_LEN;
                private IeServiceConfiguration mServiceConfiguration;

                /// <summary>
                /// Gets or sets the value of the SERV_CON_SEQ.
                /// </summary>
                /// <value>
                /// The value of the SERV_CON_SEQ.
                /// </value>
                public byte SERV_CON_SEQ
                {
                    get
                    {
                        return this.mSERV_CON_SEQ;
                    }

                    internal set
                    {
                        this.mSERV_CON_SEQ = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the RECORD_TYPE.
                /// </summary>
                /// <value>
                /// The value of the RECORD_TYPE.
                /// </value>
                public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE
                {
                    get
                    {
                        return this.mRECORD_TYPE;
                    }

                    internal set
                    {
                        this.mRECORD_TYPE = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the RECORD_LEN.
                /// </summary>
                /// <value>
                /// The value of the RECORD_LEN.
                /// </value>
                public byte RECORD_LEN
                {
                    get
                    {
                        return this.mRECORD_LEN;
                    }

                    internal set
                    {
                        this.mRECORD_LEN = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the ServiceConfiguration.
                /// </summary>
                /// <value>
                /// The value of the ServiceConfiguration.
                /// </value>
                public IeServiceConfiguration ServiceConfiguration
                {
                    get
                    {
                        return this.mServiceConfiguration;
                    }

                    internal set
                    {
                        this.mServiceConfiguration = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    this.SERV_CON_SEQ = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    {
                        IeRECORD_TYPE_3_7_5_1 value = new IeRECORD_TYPE_3_7_5_1();
                        value.Decode(frame, cursor, context);
                        this.RECORD_TYPE = value;
                    }

                    this.RECORD_LEN = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    {
                        IeServiceConfiguration value = new IeServiceConfiguration();
                        value.Decode(frame, cursor, context, this.RECORD_LEN);
                        this.ServiceConfiguration = value;
                    }
                }
            }

            /// <summary>
            /// This tag is included when the NNSCR_INCLUDED field is set to '1'
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagINCL_NNSCR_INCLUDED
            {
                private IeRECORD_TYPE_3_7_5_1 mRECORD_TYPE;
                private byte mRECORD_LEN;
                private IeNonNegotiableServiceConfiguration mNonNegotiableServiceConfiguration;

                /// <summary>
                /// Gets or sets the value of the RECORD_TYPE.
                /// </summary>
                /// <value>
                /// The value of the RECORD_TYPE.
                /// </value>
                public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE
                {
                    get
                    {
                        return this.mRECORD_TYPE;
                    }

                    internal set
                    {
                        this.mRECORD_TYPE = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the RECORD_LEN.
                /// </summary>
                /// <value>
                /// The value of the RECORD_LEN.
                /// </value>
                public byte RECORD_LEN
                {
                    get
                    {
                        return this.mRECORD_LEN;
                    }

                    internal set
                    {
                        this.mRECORD_LEN = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the NonNegotiableServiceConfiguration.
                /// </summary>
                /// <value>
                /// The value of the NonNegotiableServiceConfiguration.
                /// </value>
                public IeNonNegotiableServiceConfiguration NonNegotiableServiceConfiguration
                {
                    get
                    {
                        return this.mNonNegotiableServiceConfiguration;
                    }

                    internal set
                    {
                        this.mNonNegotiableServiceConfiguration = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    {
                        IeRECORD_TYPE_3_7_5_1 value = new IeRECORD_TYPE_3_7_5_1();
                        value.Decode(frame, cursor, context);
                        this.RECORD_TYPE = value;
                    }

                    this.RECORD_LEN = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    {
                        IeNonNegotiableServiceConfiguration value = new IeNonNegotiableServiceConfiguration();
                        value.Decode(frame, cursor, context, this.RECORD_TYPE.RECORD_TYPE, this.RECORD_LEN);
                        this.NonNegotiableServiceConfiguration = value;
                    }
                }
            }
        }

        /// <summary>
        /// Included if USE_PWR_CNTL_STEP field is set to '1'
        /// Only One instance of this tag present
        /// </summary>
        /// <seealso cref="System.Object" />
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagINCL_USE_PWR_CNTL_STEP
        {
            private byte mPWR_CNTL_STEP;

            /// <summary>
            /// 001bUp by 0.25 dB
            ///
            /// 010bUp by 0.50 dB
            ///
            /// 011bUp by 0.75 dB
            ///
            /// 100bUp by 1.00 dB
            ///
            /// 101bUp by 1.25 dB
            ///
            /// 110bUp by 1.50 dB
            ///
            /// 111bUp by 1.75 dB
            ///
            /// 000bUp by 2.00 dB
            ///
            /// 001bDown by 0.25 dB
            ///
            /// 010bDown by 0.50 dB
            ///
            /// 011bDown by 0.75 dB
            ///
            /// 100bDown by 1.00 dB
            ///
            /// 101bDown by 1.25 dB
            ///
            /// 110bDown by 1.50 dB
            ///
            /// 111bDown by 1.75 dB
            ///
            /// 000bDown by 2.00 dB
            /// </summary>
            /// <value>
            /// The value of the PWR_CNTL_STEP.
            /// </value>
            public byte PWR_CNTL_STEP
            {
                get
                {
                    return this.mPWR_CNTL_STEP;
                }

                internal set
                {
                    this.mPWR_CNTL_STEP = value;
                }
            }

            /// <summary>
            /// Decodes the Tag.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            /// <exception cref="System.ArgumentNullException">
            /// frame
            /// or
            /// cursor
            /// or
            /// context
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.PWR_CNTL_STEP = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        /// <summary>
        /// Included if SCH_INCL field is set to '1
        /// Only One instance of this tag is present
        /// </summary>
        /// <seealso cref="System.Object" />
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagINCL_SCH_INCL
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<NUM_FOR_ASSIGN_ARRAYElement> mNUM_FOR_ASSIGN_ARRAY;
            private System.Collections.ObjectModel.ReadOnlyCollection<NUM_REV_ASSIGN_ARRAYElement> mNUM_REV_ASSIGN_ARRAY;
            private byte mNUM_FOR_ASSIGN;
            private byte mNUM_REV_ASSIGN;

            /// <summary>
            /// Gets or sets the value of the NUM_FOR_ASSIGN.
            /// </summary>
            /// <value>
            /// The value of the NUM_FOR_ASSIGN.
            /// </value>
            public byte NUM_FOR_ASSIGN
            {
                get
                {
                    return this.mNUM_FOR_ASSIGN;
                }

                internal set
                {
                    this.mNUM_FOR_ASSIGN = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the NUM_FOR_ASSIGN_ARRAY.
            /// </summary>
            /// <value>
            /// The value of the NUM_FOR_ASSIGN_ARRAY.
            /// </value>
            public System.Collections.ObjectModel.ReadOnlyCollection<NUM_FOR_ASSIGN_ARRAYElement> NUM_FOR_ASSIGN_ARRAY
            {
                get
                {
                    if (this.mNUM_FOR_ASSIGN_ARRAY == null)
                    {
                        this.mNUM_FOR_ASSIGN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_FOR_ASSIGN_ARRAYElement>(new System.Collections.Generic.List<NUM_FOR_ASSIGN_ARRAYElement>());
                    }

                    return this.mNUM_FOR_ASSIGN_ARRAY;
                }

                internal set
                {
                    this.mNUM_FOR_ASSIGN_ARRAY = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the NUM_REV_ASSIGN.
            /// </summary>
            /// <value>
            /// The value of the NUM_REV_ASSIGN.
            /// </value>
            public byte NUM_REV_ASSIGN
            {
                get
                {
                    return this.mNUM_REV_ASSIGN;
                }

                internal set
                {
                    this.mNUM_REV_ASSIGN = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the NUM_REV_ASSIGN_ARRAY.
            /// </summary>
            /// <value>
            /// The value of the NUM_REV_ASSIGN_ARRAY.
            /// </value>
            public System.Collections.ObjectModel.ReadOnlyCollection<NUM_REV_ASSIGN_ARRAYElement> NUM_REV_ASSIGN_ARRAY
            {
                get
                {
                    if (this.mNUM_REV_ASSIGN_ARRAY == null)
                    {
                        this.mNUM_REV_ASSIGN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_REV_ASSIGN_ARRAYElement>(new System.Collections.Generic.List<NUM_REV_ASSIGN_ARRAYElement>());
                    }

                    return this.mNUM_REV_ASSIGN_ARRAY;
                }

                internal set
                {
                    this.mNUM_REV_ASSIGN_ARRAY = value;
                }
            }

            /// <summary>
            /// Decodes the Tag.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            /// <exception cref="System.ArgumentNullException">
            /// frame
            /// or
            /// cursor
            /// or
            /// context
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.NUM_FOR_ASSIGN = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                System.Collections.Generic.List<NUM_FOR_ASSIGN_ARRAYElement> tmpNUM_FOR_ASSIGN_ARRAY = new System.Collections.Generic.List<NUM_FOR_ASSIGN_ARRAYElement>((this.NUM_FOR_ASSIGN > 4) ? 4 : this.NUM_FOR_ASSIGN);
                for (int i = 0; i < this.NUM_FOR_ASSIGN && i < 4; i++)
                {
                    NUM_FOR_ASSIGN_ARRAYElement value = new NUM_FOR_ASSIGN_ARRAYElement();
                    value.Decode(frame, cursor, context);
                    tmpNUM_FOR_ASSIGN_ARRAY.Add(value);
                }

                this.NUM_FOR_ASSIGN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_FOR_ASSIGN_ARRAYElement>(tmpNUM_FOR_ASSIGN_ARRAY);
                this.NUM_REV_ASSIGN = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                int tmpCollectionLength = (this.NUM_REV_ASSIGN > 4) ? 4 : this.NUM_REV_ASSIGN;
                System.Collections.Generic.List<NUM_REV_ASSIGN_ARRAYElement> tmpNUM_REV_ASSIGN_ARRAY = new System.Collections.Generic.List<NUM_REV_ASSIGN_ARRAYElement>(tmpCollectionLength);
                for (int i = 0; i < this.NUM_REV_ASSIGN && i < 4; i++)
                {
                    NUM_REV_ASSIGN_ARRAYElement value = new NUM_REV_ASSIGN_ARRAYElement();
                    value.Decode(frame, cursor, context);
                    tmpNUM_REV_ASSIGN_ARRAY.Add(value);
                }

                this.NUM_REV_ASSIGN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_REV_ASSIGN_ARRAYElement>(tmpNUM_REV_ASSIGN_ARRAY);
            }

            /// <summary>
            /// one instance of this element for each Forward Supplemental Channel assignment
            ///  specified in the message. Up to four instances of this element are
            ///  included in Record Type 5 is selected.
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class NUM_FOR_ASSIGN_ARRAYElement
            {
                private byte mFOR_SCH_ID;
                private IeSCH_DURATION mFOR_SCH_DURATION;
                private byte mFOR_SCH_START_TIME_INCL;
                private TagINCL_FOR_SCH_START_TIME_INCL mOptionalINCL_FOR_SCH_START_TIME_INCL;
                private byte mSCCL_INDEX;

                /// <summary>
                /// Gets or sets the value of the FOR_SCH_ID.
                /// </summary>
                /// <value>
                /// The value of the FOR_SCH_ID.
                /// </value>
                public byte FOR_SCH_ID
                {
                    get
                    {
                        return this.mFOR_SCH_ID;
                    }

                    internal set
                    {
                        this.mFOR_SCH_ID = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the FOR_SCH_DURATION.
                /// </summary>
                /// <value>
                /// The value of the FOR_SCH_DURATION.
                /// </value>
                public IeSCH_DURATION FOR_SCH_DURATION
                {
                    get
                    {
                        return this.mFOR_SCH_DURATION;
                    }

                    internal set
                    {
                        this.mFOR_SCH_DURATION = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the FOR_SCH_START_TIME_INCL.
                /// </summary>
                /// <value>
                /// The value of the FOR_SCH_START_TIME_INCL.
                /// </value>
                public byte FOR_SCH_START_TIME_INCL
                {
                    get
                    {
                        return this.mFOR_SCH_START_TIME_INCL;
                    }

                    internal set
                    {
                        this.mFOR_SCH_START_TIME_INCL = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the OptionalINCL_FOR_SCH_START_TIME_INCL.
                /// </summary>
                /// <value>
                /// The value of the OptionalINCL_FOR_SCH_START_TIME_INCL.
                /// </value>
                public TagINCL_FOR_SCH_START_TIME_INCL OptionalINCL_FOR_SCH_START_TIME_INCL
                {
                    get
                    {
                        return this.mOptionalINCL_FOR_SCH_START_TIME_INCL;
                    }

                    internal set
                    {
                        this.mOptionalINCL_FOR_SCH_START_TIME_INCL = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the SCCL_INDEX.
                /// </summary>
                /// <value>
                /// The value of the SCCL_INDEX.
                /// </value>
                public byte SCCL_INDEX
                {
                    get
                    {
                        return this.mSCCL_INDEX;
                    }

                    internal set
                    {
                        this.mSCCL_INDEX = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    this.FOR_SCH_ID = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    {
                        IeSCH_DURATION value = new IeSCH_DURATION();
                        value.Decode(frame, cursor, context);
                        this.FOR_SCH_DURATION = value;
                    }

                    this.FOR_SCH_START_TIME_INCL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    {
                        if (this.FOR_SCH_START_TIME_INCL == 1)
                        {
                            TagINCL_FOR_SCH_START_TIME_INCL value = new TagINCL_FOR_SCH_START_TIME_INCL();
                            value.Decode(frame, cursor, context);
                            this.OptionalINCL_FOR_SCH_START_TIME_INCL = value;
                        }
                    }

                    this.SCCL_INDEX = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }

                /// <summary>
                /// This tag is applicable if FOR_SCH_START_TIME_INCL field is set to '1'
                /// </summary>
                /// <seealso cref="System.Object" />
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.Serializable]
                public class TagINCL_FOR_SCH_START_TIME_INCL
                {
                    private byte mFOR_SCH_START_TIME;

                    /// <summary>
                    /// Gets or sets the value of the FOR_SCH_START_TIME.
                    /// </summary>
                    /// <value>
                    /// The value of the FOR_SCH_START_TIME.
                    /// </value>
                    public byte FOR_SCH_START_TIME
                    {
                        get
                        {
                            return this.mFOR_SCH_START_TIME;
                        }

                        internal set
                        {
                            this.mFOR_SCH_START_TIME = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the Tag.
                    /// </summary>
                    /// <param name="frame">The frame.</param>
                    /// <param name="cursor">The cursor.</param>
                    /// <param name="context">The context.</param>
                    /// <exception cref="System.ArgumentNullException">
                    /// frame
                    /// or
                    /// cursor
                    /// or
                    /// context
                    /// </exception>
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                    {
                        this.FOR_SCH_START_TIME = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    }
                }
            }

            /// <summary>
            /// One instance present for each Reverse Supplemental Channel assignment
            /// Up to four instances of this element are
            /// included in Record type 5
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class NUM_REV_ASSIGN_ARRAYElement
            {
                private byte mREV_SCH_ID;
                private IeSCH_DURATION mREV_SCH_DURATION;
                private byte mREV_SCH_START_TIME_INCL;
                private TagINCL_REV_SCH_START_TIME_INCL mOptionalINCL_REV_SCH_START_TIME_INCL;
                private byte mREV_SCH_NUM_BITS_IDX;

                /// <summary>
                /// Gets or sets the value of the REV_SCH_ID.
                /// </summary>
                /// <value>
                /// The value of the REV_SCH_ID.
                /// </value>
                public byte REV_SCH_ID
                {
                    get
                    {
                        return this.mREV_SCH_ID;
                    }

                    internal set
                    {
                        this.mREV_SCH_ID = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the REV_SCH_DURATION.
                /// </summary>
                /// <value>
                /// The value of the REV_SCH_DURATION.
                /// </value>
                public IeSCH_DURATION REV_SCH_DURATION
                {
                    get
                    {
                        return this.mREV_SCH_DURATION;
                    }

                    internal set
                    {
                        this.mREV_SCH_DURATION = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the REV_SCH_START_TIME_INCL.
                /// </summary>
                /// <value>
                /// The value of the REV_SCH_START_TIME_INCL.
                /// </value>
                public byte REV_SCH_START_TIME_INCL
                {
                    get
                    {
                        return this.mREV_SCH_START_TIME_INCL;
                    }

                    internal set
                    {
                        this.mREV_SCH_START_TIME_INCL = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the OptionalINCL_REV_SCH_START_TIME_INCL.
                /// </summary>
                /// <value>
                /// The value of the OptionalINCL_REV_SCH_START_TIME_INCL.
                /// </value>
                public TagINCL_REV_SCH_START_TIME_INCL OptionalINCL_REV_SCH_START_TIME_INCL
                {
                    get
                    {
                        return this.mOptionalINCL_REV_SCH_START_TIME_INCL;
                    }

                    internal set
                    {
                        this.mOptionalINCL_REV_SCH_START_TIME_INCL = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the REV_SCH_NUM_BITS_IDX.
                /// </summary>
                /// <value>
                /// The value of the REV_SCH_NUM_BITS_IDX.
                /// </value>
                public byte REV_SCH_NUM_BITS_IDX
                {
                    get
                    {
                        return this.mREV_SCH_NUM_BITS_IDX;
                    }

                    internal set
                    {
                        this.mREV_SCH_NUM_BITS_IDX = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    this.REV_SCH_ID = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    {
                        IeSCH_DURATION value = new IeSCH_DURATION();
                        value.Decode(frame, cursor, context);
                        this.REV_SCH_DURATION = value;
                    }

                    this.REV_SCH_START_TIME_INCL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    {
                        if (this.REV_SCH_START_TIME_INCL == 1)
                        {
                            TagINCL_REV_SCH_START_TIME_INCL value = new TagINCL_REV_SCH_START_TIME_INCL();
                            value.Decode(frame, cursor, context);
                            this.OptionalINCL_REV_SCH_START_TIME_INCL = value;
                        }
                    }

                    this.REV_SCH_NUM_BITS_IDX = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }

                /// <summary>
                /// This tag is applicable when the REV_SCH_START_TIME_INCL filed is set to '1
                /// </summary>
                /// <seealso cref="System.Object" />
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.Serializable]
                public class TagINCL_REV_SCH_START_TIME_INCL
                {
                    private byte mREV_SCH_START_TIME;

                    /// <summary>
                    /// Gets or sets the value of the REV_SCH_START_TIME.
                    /// </summary>
                    /// <value>
                    /// The value of the REV_SCH_START_TIME.
                    /// </value>
                    public byte REV_SCH_START_TIME
                    {
                        get
                        {
                            return this.mREV_SCH_START_TIME;
                        }

                        internal set
                        {
                            this.mREV_SCH_START_TIME = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the Tag.
                    /// </summary>
                    /// <param name="frame">The frame.</param>
                    /// <param name="cursor">The cursor.</param>
                    /// <param name="context">The context.</param>
                    /// <exception cref="System.ArgumentNullException">
                    /// frame
                    /// or
                    /// cursor
                    /// or
                    /// context
                    /// </exception>
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                    {
                        this.REV_SCH_START_TIME = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    }
                }
            }
        }

        /// <summary>
        /// Included if USE_PC_TIME field is set to '1
        /// Only one instance of this tag is present
        /// </summary>
        /// <seealso cref="System.Object" />
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagINCL_USE_PC_TIME
        {
            private byte mPC_ACTION_TIME;

            /// <summary>
            /// Gets or sets the value of the PC_ACTION_TIME.
            /// </summary>
            /// <value>
            /// The value of the PC_ACTION_TIME.
            /// </value>
            public byte PC_ACTION_TIME
            {
                get
                {
                    return this.mPC_ACTION_TIME;
                }

                internal set
                {
                    this.mPC_ACTION_TIME = value;
                }
            }

            /// <summary>
            /// Decodes the Tag.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            /// <exception cref="System.ArgumentNullException">
            /// frame
            /// or
            /// cursor
            /// or
            /// context
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.PC_ACTION_TIME = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        /// <summary>
        /// Included if REV_FCH_GATING_MODE field is set to '1'
        /// Only one instance of this Tag present
        /// </summary>
        /// <seealso cref="System.Object" />
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagINCL_REV_FCH_GATING_MODE
        {
            private byte mREV_PWR_CNTL_DELAY_INCL;
            private TagINCL_REV_PWR_CNTL_DELAY_INCL mOptionalINCL_REV_PWR_CNTL_DELAY_INCL;

            /// <summary>
            /// Gets or sets the value of the REV_PWR_CNTL_DELAY_INCL.
            /// </summary>
            /// <value>
            /// The value of the REV_PWR_CNTL_DELAY_INCL.
            /// </value>
            public byte REV_PWR_CNTL_DELAY_INCL
            {
                get
                {
                    return this.mREV_PWR_CNTL_DELAY_INCL;
                }

                internal set
                {
                    this.mREV_PWR_CNTL_DELAY_INCL = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the OptionalINCL_REV_PWR_CNTL_DELAY_INCL.
            /// </summary>
            /// <value>
            /// The value of the OptionalINCL_REV_PWR_CNTL_DELAY_INCL.
            /// </value>
            public TagINCL_REV_PWR_CNTL_DELAY_INCL OptionalINCL_REV_PWR_CNTL_DELAY_INCL
            {
                get
                {
                    return this.mOptionalINCL_REV_PWR_CNTL_DELAY_INCL;
                }

                internal set
                {
                    this.mOptionalINCL_REV_PWR_CNTL_DELAY_INCL = value;
                }
            }

            /// <summary>
            /// Decodes the Tag.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            /// <exception cref="System.ArgumentNullException">
            /// frame
            /// or
            /// cursor
            /// or
            /// context
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.REV_PWR_CNTL_DELAY_INCL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this.REV_PWR_CNTL_DELAY_INCL == 1)
                    {
                        TagINCL_REV_PWR_CNTL_DELAY_INCL value = new TagINCL_REV_PWR_CNTL_DELAY_INCL();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_REV_PWR_CNTL_DELAY_INCL = value;
                    }
                }
            }

            /// <summary>
            /// Included if REV_PWR_CNTL_DELAY_INCL field is set to '1'
            /// Only one instance of this Tag Present
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagINCL_REV_PWR_CNTL_DELAY_INCL
            {
                private byte mREV_PWR_CNTL_DELAY;

                /// <summary>
                /// Gets or sets the value of the REV_PWR_CNTL_DELAY.
                /// </summary>
                /// <value>
                /// The value of the REV_PWR_CNTL_DELAY.
                /// </value>
                public byte REV_PWR_CNTL_DELAY
                {
                    get
                    {
                        return this.mREV_PWR_CNTL_DELAY;
                    }

                    internal set
                    {
                        this.mREV_PWR_CNTL_DELAY = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    this.REV_PWR_CNTL_DELAY = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
            }
        }

        /// <summary>
        /// Rev. A Tag
        /// </summary>
        /// <seealso cref="System.Object" />
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagRevA
        {
            private TagENCRYPT_MODE_11 mOptionalENCRYPT_MODE_11;
            private TagENCRYPT_MODE_10_or_11 mOptionalENCRYPT_MODE_10_or_11;
            private byte m_3XFL_1XRL_INCL;
            private TagINCL__3XFL_1XRL_INCL mOptionalINCL__3XFL_1XRL_INCL;
            private TagINCL_SYNC_ID_INCL mOptionalINCL_SYNC_ID_INCL;
            private TagINCL_SCR_INCLUDED_1 mOptionalINCL_SCR_INCLUDED_1;
            private byte mCS_SUPPORTED;

            /// <summary>
            /// Gets or sets the value of the OptionalENCRYPT_MODE_11.
            /// </summary>
            /// <value>
            /// The value of the OptionalENCRYPT_MODE_11.
            /// </value>
            public TagENCRYPT_MODE_11 OptionalENCRYPT_MODE_11
            {
                get
                {
                    return this.mOptionalENCRYPT_MODE_11;
                }

                internal set
                {
                    this.mOptionalENCRYPT_MODE_11 = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the OptionalENCRYPT_MODE_10_or_11.
            /// </summary>
            /// <value>
            /// The value of the OptionalENCRYPT_MODE_10_or_11.
            /// </value>
            public TagENCRYPT_MODE_10_or_11 OptionalENCRYPT_MODE_10_or_11
            {
                get
                {
                    return this.mOptionalENCRYPT_MODE_10_or_11;
                }

                internal set
                {
                    this.mOptionalENCRYPT_MODE_10_or_11 = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the _3XFL_1XRL_INCL.
            /// </summary>
            /// <value>
            /// The value of the _3XFL_1XRL_INCL.
            /// </value>
            public byte _3XFL_1XRL_INCL
            {
                get
                {
                    return this.m_3XFL_1XRL_INCL;
                }

                internal set
                {
                    this.m_3XFL_1XRL_INCL = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the OptionalINCL__3XFL_1XRL_INCL.
            /// </summary>
            /// <value>
            /// The value of the OptionalINCL__3XFL_1XRL_INCL.
            /// </value>
            public TagINCL__3XFL_1XRL_INCL OptionalINCL__3XFL_1XRL_INCL
            {
                get
                {
                    return this.mOptionalINCL__3XFL_1XRL_INCL;
                }

                internal set
                {
                    this.mOptionalINCL__3XFL_1XRL_INCL = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the OptionalINCL_SYNC_ID_INCL.
            /// </summary>
            /// <value>
            /// The value of the OptionalINCL_SYNC_ID_INCL.
            /// </value>
            public TagINCL_SYNC_ID_INCL OptionalINCL_SYNC_ID_INCL
            {
                get
                {
                    return this.mOptionalINCL_SYNC_ID_INCL;
                }

                internal set
                {
                    this.mOptionalINCL_SYNC_ID_INCL = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the OptionalINCL_SCR_INCLUDED_1.
            /// </summary>
            /// <value>
            /// The value of the OptionalINCL_SCR_INCLUDED_1.
            /// </value>
            public TagINCL_SCR_INCLUDED_1 OptionalINCL_SCR_INCLUDED_1
            {
                get
                {
                    return this.mOptionalINCL_SCR_INCLUDED_1;
                }

                internal set
                {
                    this.mOptionalINCL_SCR_INCLUDED_1 = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the CS_SUPPORTED.
            /// </summary>
            /// <value>
            /// The value of the CS_SUPPORTED.
            /// </value>
            public byte CS_SUPPORTED
            {
                get
                {
                    return this.mCS_SUPPORTED;
                }

                internal set
                {
                    this.mCS_SUPPORTED = value;
                }
            }

            /// <summary>
            /// Decodes the Tag.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            /// <param name="OptionalINCL_EXTRA_PARMS">The optional in cl_ extr a_ parms.</param>
            /// <exception cref="System.ArgumentNullException">
            /// frame
            /// or
            /// cursor
            /// or
            /// context
            /// or
            /// OptionalINCL_EXTRA_PARMS
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, TagINCL_EXTRA_PARMS OptionalINCL_EXTRA_PARMS)
            {
                {
                    if (OptionalINCL_EXTRA_PARMS != null &&
                                OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE == 3)
                    {
                        TagENCRYPT_MODE_11 value = new TagENCRYPT_MODE_11();
                        value.Decode(frame, cursor, context);
                        this.OptionalENCRYPT_MODE_11 = value;
                    }
                }

                {
                    if (OptionalINCL_EXTRA_PARMS != null &&
                                (OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE == 2 || OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE == 3))
                    {
                        TagENCRYPT_MODE_10_or_11 value = new TagENCRYPT_MODE_10_or_11();
                        value.Decode(frame, cursor, context);
                        this.OptionalENCRYPT_MODE_10_or_11 = value;
                    }
                }

                this._3XFL_1XRL_INCL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                {
                    if (this._3XFL_1XRL_INCL == 1)
                    {
                        TagINCL__3XFL_1XRL_INCL value = new TagINCL__3XFL_1XRL_INCL();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL__3XFL_1XRL_INCL = value;
                    }
                }

                {
                    if (OptionalINCL_EXTRA_PARMS != null)
                    {
                        if ((OptionalINCL_EXTRA_PARMS.SCR_INCLUDED == 1) || (OptionalINCL_EXTRA_PARMS.NNSCR_INCLUDED == 1))
                        {
                            TagINCL_SYNC_ID_INCL value = new TagINCL_SYNC_ID_INCL();
                            value.Decode(frame, cursor, context);
                            this.OptionalINCL_SYNC_ID_INCL = value;
                        }
                    }
                }

                {
                    if (OptionalINCL_EXTRA_PARMS != null &&
                                OptionalINCL_EXTRA_PARMS.SCR_INCLUDED == 1)
                    {
                        TagINCL_SCR_INCLUDED_1 value = new TagINCL_SCR_INCLUDED_1();
                        value.Decode(frame, cursor, context);
                        this.OptionalINCL_SCR_INCLUDED_1 = value;
                    }
                }

                this.CS_SUPPORTED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            /// <summary>
            /// Included only if the encryption mode field in the Extended Capability Parameters Record
            /// indicates Mode 11.
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagENCRYPT_MODE_11
            {
                private byte mD_SIG_ENCRYPT_MODE;

                /// <summary>
                /// Gets or sets the value of the D_SIG_ENCRYPT_MODE.
                /// </summary>
                /// <value>
                /// The value of the D_SIG_ENCRYPT_MODE.
                /// </value>
                public byte D_SIG_ENCRYPT_MODE
                {
                    get
                    {
                        return this.mD_SIG_ENCRYPT_MODE;
                    }

                    internal set
                    {
                        this.mD_SIG_ENCRYPT_MODE = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    this.D_SIG_ENCRYPT_MODE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }

            /// <summary>
            /// Included only if the encryption mode field in the Extended Capability Parameters Record
            /// indicates Mode 10 or 11
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagENCRYPT_MODE_10_or_11
            {
                private byte mENC_KEY_SIZE;

                /// <summary>
                /// Gets or sets the value of the ENC_KEY_SIZE.
                /// </summary>
                /// <value>
                /// The value of the ENC_KEY_SIZE.
                /// </value>
                public byte ENC_KEY_SIZE
                {
                    get
                    {
                        return this.mENC_KEY_SIZE;
                    }

                    internal set
                    {
                        this.mENC_KEY_SIZE = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    this.ENC_KEY_SIZE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }

            /// <summary>
            /// Included if 3XFL_1XRL_INCL field is set to '1
            /// Only one instance of this tag is present
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagINCL__3XFL_1XRL_INCL
            {
                private byte m_1XRL_FREQ_OFFSET;

                /// <summary>
                /// Gets or sets the value of the _1XRL_FREQ_OFFSET.
                /// </summary>
                /// <value>
                /// The value of the _1XRL_FREQ_OFFSET.
                /// </value>
                public byte _1XRL_FREQ_OFFSET
                {
                    get
                    {
                        return this.m_1XRL_FREQ_OFFSET;
                    }

                    internal set
                    {
                        this.m_1XRL_FREQ_OFFSET = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    this._1XRL_FREQ_OFFSET = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
            }

            /// <summary>
            /// Included if either SCR_INCLUDED or NNSCR_INCLUDED field is set to '1
            /// Only one instance of this tag is present
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagINCL_SYNC_ID_INCL
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> mSYNC_ID_LEN_ARRAY;
                private byte mSYNC_ID_INCL;
                private byte mSYNC_ID_LEN;

                /// <summary>
                /// Gets or sets the value of the SYNC_ID_INCL.
                /// </summary>
                /// <value>
                /// The value of the SYNC_ID_INCL.
                /// </value>
                public byte SYNC_ID_INCL
                {
                    get
                    {
                        return this.mSYNC_ID_INCL;
                    }

                    internal set
                    {
                        this.mSYNC_ID_INCL = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the SYNC_ID_LEN.
                /// </summary>
                /// <value>
                /// The value of the SYNC_ID_LEN.
                /// </value>
                public byte SYNC_ID_LEN
                {
                    get
                    {
                        return this.mSYNC_ID_LEN;
                    }

                    internal set
                    {
                        this.mSYNC_ID_LEN = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the SYNC_ID_LEN_ARRAY.
                /// </summary>
                /// <value>
                /// The value of the SYNC_ID_LEN_ARRAY.
                /// </value>
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> SYNC_ID_LEN_ARRAY
                {
                    get
                    {
                        if (this.mSYNC_ID_LEN_ARRAY == null)
                        {
                            this.mSYNC_ID_LEN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }

                        return this.mSYNC_ID_LEN_ARRAY;
                    }

                    internal set
                    {
                        this.mSYNC_ID_LEN_ARRAY = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    this.SYNC_ID_INCL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.SYNC_ID_LEN = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    {
                        System.Collections.Generic.List<byte> tmpSYNC_ID_LEN_ARRAY = new System.Collections.Generic.List<byte>((this.SYNC_ID_LEN > 16) ? 16 : this.SYNC_ID_LEN);
                        for (int i = 0; i < this.SYNC_ID_LEN && i < 16; i++)
                        {
                            tmpSYNC_ID_LEN_ARRAY.Add((byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                        }

                        this.SYNC_ID_LEN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmpSYNC_ID_LEN_ARRAY);
                    }
                }
            }

            /// <summary>
            /// Application Layer Compatible Service Configuration Record personalized for service
            /// negotiation
            /// </summary>
            /// <seealso cref="System.Object" />
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagINCL_SCR_INCLUDED_1
            {
                private byte galsaRen_INFO_INCL;
                private TagINCL_CC_INFO_INCL mOptionalINCL_CC_INFO_INCL;

                /// <summary>
                /// Gets or sets the value of the CC_INFO_INCL.
                /// </summary>
                /// <value>
                /// The value of the CC_INFO_INCL.
                /// </value>
                public byte CC_INFO_INCL
                {
                    get
                    {
                        return this.galsaRen_INFO_INCL;
                    }

                    internal set
                    {
                        this.galsaRen_INFO_INCL = value;
                    }
                }

                /// <summary>
                /// Gets or sets the value of the OptionalINCL_CC_INFO_INCL.
                /// </summary>
                /// <value>
                /// The value of the OptionalINCL_CC_INFO_INCL.
                /// </value>
                public TagINCL_CC_INFO_INCL OptionalINCL_CC_INFO_INCL
                {
                    get
                    {
                        return this.mOptionalINCL_CC_INFO_INCL;
                    }

                    internal set
                    {
                        this.mOptionalINCL_CC_INFO_INCL = value;
                    }
                }

                /// <summary>
                /// Decodes the Tag.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <exception cref="System.ArgumentNullException">
                /// frame
                /// or
                /// cursor
                /// or
                /// context
                /// </exception>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    this.CC_INFO_INCL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    {
                        if (this.CC_INFO_INCL == 1)
                        {
                            TagINCL_CC_INFO_INCL value = new TagINCL_CC_INFO_INCL();
                            value.Decode(frame, cursor, context);
                            this.OptionalINCL_CC_INFO_INCL = value;
                        }
                    }
                }

                /// <summary>
                /// Included if CC_INFO_INCL field is set to '1'
                /// </summary>
                /// <seealso cref="System.Object" />
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.Serializable]
                public class TagINCL_CC_INFO_INCL
                {
                    private System.Collections.ObjectModel.ReadOnlyCollection<NUM_CALLS_ASSIGN_ARRAYElement> mNUM_CALLS_ASSIGN_ARRAY;
                    private byte mNUM_CALLS_ASSIGN;

                    /// <summary>
                    /// Gets or sets the value of the NUM_CALLS_ASSIGN.
                    /// </summary>
                    /// <value>
                    /// The value of the NUM_CALLS_ASSIGN.
                    /// </value>
                    public byte NUM_CALLS_ASSIGN
                    {
                        get
                        {
                            return this.mNUM_CALLS_ASSIGN;
                        }

                        internal set
                        {
                            this.mNUM_CALLS_ASSIGN = value;
                        }
                    }

                    /// <summary>
                    /// Gets or sets the value of the NUM_CALLS_ASSIGN_ARRAY.
                    /// </summary>
                    /// <value>
                    /// The value of the NUM_CALLS_ASSIGN_ARRAY.
                    /// </value>
                    public System.Collections.ObjectModel.ReadOnlyCollection<NUM_CALLS_ASSIGN_ARRAYElement> NUM_CALLS_ASSIGN_ARRAY
                    {
                        get
                        {
                            if (this.mNUM_CALLS_ASSIGN_ARRAY == null)
                            {
                                this.mNUM_CALLS_ASSIGN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_CALLS_ASSIGN_ARRAYElement>(new System.Collections.Generic.List<NUM_CALLS_ASSIGN_ARRAYElement>());
                            }

                            return this.mNUM_CALLS_ASSIGN_ARRAY;
                        }

                        internal set
                        {
                            this.mNUM_CALLS_ASSIGN_ARRAY = value;
                        }
                    }

                    /// <summary>
                    /// Decodes the Tag.
                    /// </summary>
                    /// <param name="frame">The frame.</param>
                    /// <param name="cursor">The cursor.</param>
                    /// <param name="context">The context.</param>
                    /// <exception cref="System.ArgumentNullException">
                    /// frame
                    /// or
                    /// cursor
                    /// or
                    /// context
                    /// </exception>
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                    {
                        this.NUM_CALLS_ASSIGN = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        {
                            int tmpCollectionLength = (this.NUM_CALLS_ASSIGN > 256) ? 256 : this.NUM_CALLS_ASSIGN;
                            System.Collections.Generic.List<NUM_CALLS_ASSIGN_ARRAYElement> tmpNUM_CALLS_ASSIGN_ARRAY = new System.Collections.Generic.List<NUM_CALLS_ASSIGN_ARRAYElement>(tmpCollectionLength);
                            for (int i = 0; i < this.NUM_CALLS_ASSIGN && i < 256; i++)
                            {
                                NUM_CALLS_ASSIGN_ARRAYElement value = new NUM_CALLS_ASSIGN_ARRAYElement();
                                value.Decode(frame, cursor, context);
                                tmpNUM_CALLS_ASSIGN_ARRAY.Add(value);
                            }

                            this.NUM_CALLS_ASSIGN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_CALLS_ASSIGN_ARRAYElement>(tmpNUM_CALLS_ASSIGN_ARRAY);
                        }
                    }

                    /// <summary>
                    /// One instance for each call assignment
                    /// </summary>
                    /// <seealso cref="System.Object" />
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [System.Serializable]
                    public class NUM_CALLS_ASSIGN_ARRAYElement
                    {
                        private byte mCON_REF;
                        private byte mRESPONSE_IND;
                        private TagINCL_RESPONSE_IND mOptionalINCL_RESPONSE_IND;
                        private TagINCL_RESPONSE_IND_else mOptionalINCL_RESPONSE_IND_else;

                        /// <summary>
                        /// Gets or sets the value of the CON_REF.
                        /// </summary>
                        /// <value>
                        /// The value of the CON_REF.
                        /// </value>
                        public byte CON_REF
                        {
                            get
                            {
                                return this.mCON_REF;
                            }

                            internal set
                            {
                                this.mCON_REF = value;
                            }
                        }

                        /// <summary>
                        /// Gets or sets the value of the RESPONSE_IND.
                        /// </summary>
                        /// <value>
                        /// The value of the RESPONSE_IND.
                        /// </value>
                        public byte RESPONSE_IND
                        {
                            get
                            {
                                return this.mRESPONSE_IND;
                            }

                            internal set
                            {
                                this.mRESPONSE_IND = value;
                            }
                        }

                        /// <summary>
                        /// Gets or sets the value of the OptionalINCL_RESPONSE_IND.
                        /// </summary>
                        /// <value>
                        /// The value of the OptionalINCL_RESPONSE_IND.
                        /// </value>
                        public TagINCL_RESPONSE_IND OptionalINCL_RESPONSE_IND
                        {
                            get
                            {
                                return this.mOptionalINCL_RESPONSE_IND;
                            }

                            internal set
                            {
                                this.mOptionalINCL_RESPONSE_IND = value;
                            }
                        }

                        /// <summary>
                        /// Gets or sets the value of the OptionalINCL_RESPONSE_IND_else.
                        /// </summary>
                        /// <value>
                        /// The value of the OptionalINCL_RESPONSE_IND_else.
                        /// </value>
                        public TagINCL_RESPONSE_IND_else OptionalINCL_RESPONSE_IND_else
                        {
                            get
                            {
                                return this.mOptionalINCL_RESPONSE_IND_else;
                            }

                            internal set
                            {
                                this.mOptionalINCL_RESPONSE_IND_else = value;
                            }
                        }

                        /// <summary>
                        /// Decodes the Tag.
                        /// </summary>
                        /// <param name="frame">The frame.</param>
                        /// <param name="cursor">The cursor.</param>
                        /// <param name="context">The context.</param>
                        /// <exception cref="System.ArgumentNullException">
                        /// frame
                        /// or
                        /// cursor
                        /// or
                        /// context
                        /// </exception>
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                        {
                            this.CON_REF = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                            this.RESPONSE_IND = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            {
                                if (this.RESPONSE_IND == 1)
                                {
                                    TagINCL_RESPONSE_IND value = new TagINCL_RESPONSE_IND();
                                    value.Decode(frame, cursor, context);
                                    this.OptionalINCL_RESPONSE_IND = value;
                                }
                                else
                                {
                                    TagINCL_RESPONSE_IND_else value = new TagINCL_RESPONSE_IND_else();
                                    value.Decode(frame, cursor, context);
                                    this.OptionalINCL_RESPONSE_IND_else = value;
                                }
                            }
                        }

                        /// <summary>
                        /// Included if RESPONSE_IND field is set to '1
                        /// </summary>
                        /// <seealso cref="System.Object" />
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        [System.Serializable]
                        public class TagINCL_RESPONSE_IND
                        {
                            private byte mTAG;

                            /// <summary>
                            /// Gets or sets the value of the TAG.
                            /// </summary>
                            /// <value>
                            /// The value of the TAG.
                            /// </value>
                            public byte TAG
                            {
                                get
                                {
                                    return this.mTAG;
                                }

                                internal set
                                {
                                    this.mTAG = value;
                                }
                            }

                            /// <summary>
                            /// Decodes the Tag.
                            /// </summary>
                            /// <param name="frame">The frame.</param>
                            /// <param name="cursor">The cursor.</param>
                            /// <param name="context">The context.</param>
                            /// <exception cref="System.ArgumentNullException">
                            /// frame
                            /// or
                            /// cursor
                            /// or
                            /// context
                            /// </exception>
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                            {
                                this.TAG = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            }
                        }

                        /// <summary>
                        /// Included if RESPONSE_IND field is set to something other than '1'
                        /// </summary>
                        /// <seealso cref="System.Object" />
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        [System.Serializable]
                        public class TagINCL_RESPONSE_IND_else
                        {
                            private byte mBYPASS_ALERT_ANSWER;

                            /// <summary>
                            /// Gets or sets the value of the BYPASS_ALERT_ANSWER.
                            /// </summary>
                            /// <value>
                            /// The value of the BYPASS_ALERT_ANSWER.
                            /// </value>
                            public byte BYPASS_ALERT_ANSWER
                            {
                                get
                                {
                                    return this.mBYPASS_ALERT_ANSWER;
                                }

                                internal set
                                {
                                    this.mBYPASS_ALERT_ANSWER = value;
                                }
                            }

                            /// <summary>
                            /// Decodes the Tag.
                            /// </summary>
                            /// <param name="frame">The frame.</param>
                            /// <param name="cursor">The cursor.</param>
                            /// <param name="context">The context.</param>
                            /// <exception cref="System.ArgumentNullException">
                            /// frame
                            /// or
                            /// cursor
                            /// or
                            /// context
                            /// </exception>
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                            {
                                this.BYPASS_ALERT_ANSWER = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            }
                        }
                    }
                }
            }
        }
    }
}
