/*
 * Decodes one bit-packed forward traffic channel message into a tree of typed fields.
 * DecodeMessage reads the top-level fields in wire order through a shared frame, cursor and
 * context. Each 1-bit flag equal to 1 makes a nested Tag class decode its group at the current
 * cursor; groups that are skipped leave their properties null. One block depends on a protocol
 * revision held in the context, and parts of it depend on values from the extra-parameters group,
 * so that group must be decoded first. The message body is read under a pushed bit limit, and the
 * CRC is read after that limit is popped.
 */
namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Security.Permissions;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;

    /// <SUMMARY>
    /// MEID Universal Handoff Direction
    /// </SUMMARY>
    [Serializable, MessageAttribute(MessageIdentity.MEIdUniversalHandoffDirection),
	ParentMessageAttribute(53, typeof(Layer3FtchMessage)), GeneratedCode("EMPSL", "2.0 (C#.NET)"),DisplayName("MEID Universal Handoff Direction")]
    public class FtchMEIdUniversalHandoffDirection : Layer3FtchMessage
    {
        #region Private Fields

        /// <summary>
        /// Decoded first inside the bit limit, before any message field, so every later read starts
        /// after whatever bits this header consumes.
        /// </summary>
        private IeConditionalCdmaLayer2Header_FTCH m_layer2Block;

        /// <summary>
        /// 1-bit flag read straight after the header; only the value 1 causes
        /// m_optionalINCL_USE_TIME to be filled, so a 0 leaves that group null.
        /// </summary>
        private byte m_uSE_TIME;

        private TagINCL_USE_TIME m_optionalINCL_USE_TIME;

        /// <summary>
        /// 2-bit unsigned value, so it ranges 0 to 3; no optional group depends on it.
        /// </summary>
        private byte m_hDM_SEQ;

        /// <summary>
        /// 1-bit presence flag for the P_REV and SERV_NEG_TYPE group held in
        /// m_optionalINCL_PARMS_INCL.
        /// </summary>
        private byte m_pARMS_INCL;

        private TagINCL_PARMS_INCL m_optionalINCL_PARMS_INCL;

        /// <summary>
        /// 1-bit presence flag; when it is 1, the ten search and threshold values are decoded into
        /// m_optionalINCL_SEARCH_INCLUDED.
        /// </summary>
        private byte m_sEARCH_INCLUDED;

        private TagINCL_SEARCH_INCLUDED m_optionalINCL_SEARCH_INCLUDED;

        /// <summary>
        /// 1-bit flag for the largest optional group. That group is later handed to TagRevA, which
        /// reads its ENCRYPT_MODE, SCR_INCLUDED and NNSCR_INCLUDED values.
        /// </summary>
        private byte m_eXTRA_PARMS;

        private TagINCL_EXTRA_PARMS m_optionalINCL_EXTRA_PARMS;

        private byte m_uSE_PWR_CNTL_STEP;

        private TagINCL_USE_PWR_CNTL_STEP m_optionalINCL_USE_PWR_CNTL_STEP;

        /// <summary>
        /// 1-bit value read with no dependent group, placed between the power-control-step group
        /// and SCH_INCL in wire order.
        /// </summary>
        private byte m_cLEAR_RETRY_DELAY;

        /// <summary>
        /// 1-bit flag that gates the supplemental channel group. It is also passed on to
        /// ACTIVE_SET_REC_FIELDS decoding, so it affects that layout too.
        /// </summary>
        private byte m_sCH_INCL;

        private TagINCL_SCH_INCL m_optionalINCL_SCH_INCL;

        /// <summary>
        /// 5-bit unsigned value, range 0 to 31.
        /// </summary>
        private byte m_fPC_SUBCHAN_GAIN;

        private byte m_uSE_PC_TIME;

        private TagINCL_USE_PC_TIME m_optionalINCL_USE_PC_TIME;

        /// <summary>
        /// 3-bit value (0 to 7). It is passed, together with ACTIVE_SET_REC_LEN and SCH_INCL, to
        /// the active set record decoder.
        /// </summary>
        private byte m_cH_IND;

        /// <summary>
        /// Read as a whole byte (0 to 255) and handed to the active set record decoder, along with
        /// CH_IND and SCH_INCL.
        /// </summary>
        private byte m_aCTIVE_SET_REC_LEN;

        private IeACTIVE_SET_REC_FIELDS m_aCTIVE_SET_REC_FIELDS;

        private byte m_rEV_FCH_GATING_MODE;

        private TagINCL_REV_FCH_GATING_MODE m_optionalINCL_REV_FCH_GATING_MODE;

        /// <summary>
        /// Set only when the context's protocol revision is 7 or more; otherwise it stays null even
        /// when the message holds bits after REV_FCH_GATING_MODE.
        /// </summary>
        private TagRevA m_optionalRevA;

        private byte m_pLCM_TYPE_INCL;

        private TagINCL_PLCM_TYPE_INCL m_optionalINCL_PLCM_TYPE_INCL;

        /// <summary>
        /// The only field decoded after the bit limit is popped, so it is read outside the range
        /// that bounds the message body.
        /// </summary>
        private IeConditionalCrc16Bits m_cRC;


        #endregion

        #region Public Properties

        /// <summary>
        /// All properties have internal setters, so outside the assembly the decoded values are
        /// read-only; they are assigned only by the Decode methods below.
        /// </summary>
        public IeConditionalCdmaLayer2Header_FTCH layer2Block { get { return m_layer2Block; } internal set { m_layer2Block = value; } }

        public byte USE_TIME { get { return m_uSE_TIME; } internal set { m_uSE_TIME = value; } }

        /// <summary>
        /// Null unless USE_TIME was 1 when the message was decoded.
        /// </summary>
        public TagINCL_USE_TIME OptionalINCL_USE_TIME { get { return m_optionalINCL_USE_TIME; } internal set { m_optionalINCL_USE_TIME = value; } }

		public byte HDM_SEQ { get { return m_hDM_SEQ; } internal set { m_hDM_SEQ = value; } }
		
        public byte PARMS_INCL { get { return m_pARMS_INCL; } internal set { m_pARMS_INCL = value; } }

        /// <summary>
        /// Null unless PARMS_INCL was 1.
        /// </summary>
        public TagINCL_PARMS_INCL OptionalINCL_PARMS_INCL { get { return m_optionalINCL_PARMS_INCL; } internal set { m_optionalINCL_PARMS_INCL = value; } }

        public byte SEARCH_INCLUDED { get { return m_sEARCH_INCLUDED; } internal set { m_sEARCH_INCLUDED = value; } }

        /// <summary>
        /// Null unless SEARCH_INCLUDED was 1.
        /// </summary>
        public TagINCL_SEARCH_INCLUDED OptionalINCL_SEARCH_INCLUDED { get { return m_optionalINCL_SEARCH_INCLUDED; } internal set { m_optionalINCL_SEARCH_INCLUDED = value; } }

        public byte EXTRA_PARMS { get { return m_eXTRA_PARMS; } internal set { m_eXTRA_PARMS = value; } }

        /// <SUMMARY>
        /// Optional field defined by EXTRA_PARMS
        /// </SUMMARY>
        public TagINCL_EXTRA_PARMS OptionalINCL_EXTRA_PARMS { get { return m_optionalINCL_EXTRA_PARMS; } internal set { m_optionalINCL_EXTRA_PARMS = value; } }

        public byte USE_PWR_CNTL_STEP { get { return m_uSE_PWR_CNTL_STEP; } internal set { m_uSE_PWR_CNTL_STEP = value; } }

        /// <summary>
        /// Null unless USE_PWR_CNTL_STEP was 1.
        /// </summary>
        public TagINCL_USE_PWR_CNTL_STEP OptionalINCL_USE_PWR_CNTL_STEP { get { return m_optionalINCL_USE_PWR_CNTL_STEP; } internal set { m_optionalINCL_USE_PWR_CNTL_STEP = value; } }

		public byte CLEAR_RETRY_DELAY { get { return m_cLEAR_RETRY_DELAY; } internal set { m_cLEAR_RETRY_DELAY = value; } }
		
        public byte SCH_INCL { get { return m_sCH_INCL; } internal set { m_sCH_INCL = value; } }

        /// <summary>
        /// Null unless SCH_INCL was 1; when set, it holds up to three forward and three reverse
        /// assignment entries.
        /// </summary>
        public TagINCL_SCH_INCL OptionalINCL_SCH_INCL { get { return m_optionalINCL_SCH_INCL; } internal set { m_optionalINCL_SCH_INCL = value; } }

        public byte FPC_SUBCHAN_GAIN { get { return m_fPC_SUBCHAN_GAIN; } internal set { m_fPC_SUBCHAN_GAIN = value; } }

        public byte USE_PC_TIME { get { return m_uSE_PC_TIME; } internal set { m_uSE_PC_TIME = value; } }

        /// <summary>
        /// Null unless USE_PC_TIME was 1.
        /// </summary>
        public TagINCL_USE_PC_TIME OptionalINCL_USE_PC_TIME { get { return m_optionalINCL_USE_PC_TIME; } internal set { m_optionalINCL_USE_PC_TIME = value; } }

        public byte CH_IND { get { return m_cH_IND; } internal set { m_cH_IND = value; } }

        public byte ACTIVE_SET_REC_LEN { get { return m_aCTIVE_SET_REC_LEN; } internal set { m_aCTIVE_SET_REC_LEN = value; } }

        /// <summary>
        /// Always assigned by a completed DecodeMessage, because this record has no presence flag;
        /// its content is shaped by CH_IND, ACTIVE_SET_REC_LEN and SCH_INCL.
        /// </summary>
        public IeACTIVE_SET_REC_FIELDS ACTIVE_SET_REC_FIELDS { get { return m_aCTIVE_SET_REC_FIELDS; } internal set { m_aCTIVE_SET_REC_FIELDS = value; } }

        public byte REV_FCH_GATING_MODE { get { return m_rEV_FCH_GATING_MODE; } internal set { m_rEV_FCH_GATING_MODE = value; } }

        /// <SUMMARY>
        /// Optional Field defined by REV_FCH_GATING_MODE
        /// </SUMMARY>
        public TagINCL_REV_FCH_GATING_MODE OptionalINCL_REV_FCH_GATING_MODE { get { return m_optionalINCL_REV_FCH_GATING_MODE; } internal set { m_optionalINCL_REV_FCH_GATING_MODE = value; } }

        /// <summary>
        /// Stays null when the revision check in DecodeMessage fails, so callers must test it
        /// before reading encryption, sync ID or call-control data.
        /// </summary>
        public TagRevA OptionalRevA { get { return m_optionalRevA; } internal set { m_optionalRevA = value; } }


        public byte PLCM_TYPE_INCL { get { return m_pLCM_TYPE_INCL; } internal set { m_pLCM_TYPE_INCL = value; } }

        /// <summary>
        /// Null unless PLCM_TYPE_INCL was 1.
        /// </summary>
        public TagINCL_PLCM_TYPE_INCL OptionalINCL_PLCM_TYPE_INCL { get { return m_optionalINCL_PLCM_TYPE_INCL; } internal set { m_optionalINCL_PLCM_TYPE_INCL = value; } }

        public IeConditionalCrc16Bits CRC { get { return m_cRC; } internal set { m_cRC = value; } }

		#endregion

        #region Factory methods
        /// <summary>
        /// Identification hook for this message type. It ignores the cursor and context and passes
        /// the manager and frame to DecodedMessage.InternalCreateMessage with this class's type.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchMEIdUniversalHandoffDirection));
        }

        /// <summary>
        /// Builds an instance from an already known identity and frame; decoding happens later, in
        /// DecodeMessage.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
			return new FtchMEIdUniversalHandoffDirection(identity, data); 
        }

		/// <summary>
		/// Protected, so instances are built through CreateMessage or by subclasses; the identity
		/// and frame are stored by the base class.
		/// </summary>
		protected FtchMEIdUniversalHandoffDirection(MessageIdentity identity, Frame data) : base(identity, data) { }
		#endregion

        /// <SUMMARY>Extraction of General Information about the message and decode of fields.</SUMMARY>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			// Runs the base class decoding first with the same cursor, so any bits it consumes
			// come before layer2Block.
			base.DecodeMessage(frame, cursor, context);
		
			// Bounds the body reads. The limit is computed from the bits left and 16, which
			// matches the 16-bit CRC decoded after the limit is popped.
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			// The try/finally pairs the push with a pop, so the limit is removed even when a field
			// decode throws partway through.
			try
			{
				// Decode IeConditionalCdmaLayer2Header_FTCH layer2Block
				IeConditionalCdmaLayer2Header_FTCH _layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
				// The header is decoded into a local and only then stored, so the property is left
				// unassigned if this decode throws.
				_layer2Block.Decode(frame, cursor, context);
				this.layer2Block = _layer2Block;

				// Example: a first bit of 1 makes the next call decode the action time group
				// before HDM_SEQ is read; with 0, HDM_SEQ starts at the very next bit.
				this.USE_TIME = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.USE_TIME == 1)
				{
					TagINCL_USE_TIME _optionalINCL_USE_TIME = new TagINCL_USE_TIME();
					_optionalINCL_USE_TIME.Decode(frame, cursor, context);
					this.OptionalINCL_USE_TIME = _optionalINCL_USE_TIME;
				}

				// Read in all cases, right after the optional action time group or the USE_TIME
				// bit.
				this.HDM_SEQ = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 2);

                // With 1, the group reads 8 bits of P_REV and 1 bit of SERV_NEG_TYPE, so 9 bits
                // follow the flag; with 0, no bits follow.
                this.PARMS_INCL = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.PARMS_INCL == 1)
				{
					TagINCL_PARMS_INCL _optionalINCL_PARMS_INCL = new TagINCL_PARMS_INCL();
					_optionalINCL_PARMS_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_PARMS_INCL = _optionalINCL_PARMS_INCL;
				}

                // With 1, the search group consumes exactly 50 bits (three 4-bit windows plus
                // seven threshold and slope fields) before EXTRA_PARMS is read.
                this.SEARCH_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.SEARCH_INCLUDED == 1)
				{
					TagINCL_SEARCH_INCLUDED _optionalINCL_SEARCH_INCLUDED = new TagINCL_SEARCH_INCLUDED();
					_optionalINCL_SEARCH_INCLUDED.Decode(frame, cursor, context);
					this.OptionalINCL_SEARCH_INCLUDED = _optionalINCL_SEARCH_INCLUDED;
				}

                // This group must be decoded before the revision block, because that block reads
                // ENCRYPT_MODE, SCR_INCLUDED and NNSCR_INCLUDED from it.
                this.EXTRA_PARMS = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.EXTRA_PARMS == 1)
				{
					TagINCL_EXTRA_PARMS _optionalINCL_EXTRA_PARMS = new TagINCL_EXTRA_PARMS();
					_optionalINCL_EXTRA_PARMS.Decode(frame, cursor, context);
					this.OptionalINCL_EXTRA_PARMS = _optionalINCL_EXTRA_PARMS;
				}

                // With 1, exactly 3 bits of PWR_CNTL_STEP follow.
                this.USE_PWR_CNTL_STEP = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.USE_PWR_CNTL_STEP == 1)
				{
					TagINCL_USE_PWR_CNTL_STEP _optionalINCL_USE_PWR_CNTL_STEP = new TagINCL_USE_PWR_CNTL_STEP();
					_optionalINCL_USE_PWR_CNTL_STEP.Decode(frame, cursor, context);
					this.OptionalINCL_USE_PWR_CNTL_STEP = _optionalINCL_USE_PWR_CNTL_STEP;
				}

                // Read without any group following, then SCH_INCL is read at the next bit.
                this.CLEAR_RETRY_DELAY = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				
                // Kept as a property even when 0, because the active set record decode below needs
                // the flag value either way.
                this.SCH_INCL = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.SCH_INCL == 1)
				{
					TagINCL_SCH_INCL _optionalINCL_SCH_INCL = new TagINCL_SCH_INCL();
					_optionalINCL_SCH_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_SCH_INCL = _optionalINCL_SCH_INCL;
				}

                // 5 bits read as an unsigned value and stored in a byte.
                this.FPC_SUBCHAN_GAIN = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 5);

                // With 1, a 6-bit PC_ACTION_TIME follows.
                this.USE_PC_TIME = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.USE_PC_TIME == 1)
				{
					TagINCL_USE_PC_TIME _optionalINCL_USE_PC_TIME = new TagINCL_USE_PC_TIME();
					_optionalINCL_USE_PC_TIME.Decode(frame, cursor, context);
					this.OptionalINCL_USE_PC_TIME = _optionalINCL_USE_PC_TIME;
				}

                // Must be read before the active set records, which take it as a decoding
                // argument.
                this.CH_IND = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3);

                // Whole-byte read, so the length can be 0 to 255 without truncation.
                this.ACTIVE_SET_REC_LEN = (byte)DataBitConverter.ToByteBigEndian (frame.Data, cursor);

				IeACTIVE_SET_REC_FIELDS _aCTIVE_SET_REC_FIELDS = new IeACTIVE_SET_REC_FIELDS();
				// The three earlier values decide how this record is laid out, so reordering the
				// reads above would change how every later bit is decoded.
				_aCTIVE_SET_REC_FIELDS.Decode(frame, cursor, context, this.CH_IND, this.ACTIVE_SET_REC_LEN, this.SCH_INCL);
				this.ACTIVE_SET_REC_FIELDS = _aCTIVE_SET_REC_FIELDS;

                // With 1, the gating group reads its own delay flag and, if that flag is set, a
                // 2-bit delay.
                this.REV_FCH_GATING_MODE = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.REV_FCH_GATING_MODE == 1)
				{
					TagINCL_REV_FCH_GATING_MODE _optionalINCL_REV_FCH_GATING_MODE = new TagINCL_REV_FCH_GATING_MODE();
					_optionalINCL_REV_FCH_GATING_MODE.Decode(frame, cursor, context);
					this.OptionalINCL_REV_FCH_GATING_MODE = _optionalINCL_REV_FCH_GATING_MODE;
				}
				
				// The context is asked for the protocol revision, with 6 given as the default. A
				// result of 6 skips the block, while 7 or more decodes it at this point in the bit
				// stream.
				if(context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, (byte)6) >= 7)
				{
					TagRevA _optionalRevA = new TagRevA();
					// Passes the extra-parameters group, which is null when EXTRA_PARMS was 0;
					// TagRevA checks for null before every access.
					_optionalRevA.Decode(frame, cursor, context, this.OptionalINCL_EXTRA_PARMS);
					this.OptionalRevA = _optionalRevA;
				}

                // Read in all cases, after the revision block if there is one, otherwise right
                // after the gating fields.
                this.PLCM_TYPE_INCL = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.PLCM_TYPE_INCL == 1)
				{
					TagINCL_PLCM_TYPE_INCL _optionalINCL_PLCM_TYPE_INCL = new TagINCL_PLCM_TYPE_INCL();
					_optionalINCL_PLCM_TYPE_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_PLCM_TYPE_INCL = _optionalINCL_PLCM_TYPE_INCL;
				}
			}
			finally
			{
				// Removes the limit pushed before the try, so the CRC decode and any later reader
				// see the cursor bounded as it was before the body.
				cursor.PopBitLimit();
			}

			// Decode IeConditionalCrc16Bits CRC
			IeConditionalCrc16Bits _cRC = new IeConditionalCrc16Bits();
			// Decoded after the body and outside the try, so a failure here is not covered by the
			// finally.
			_cRC.Decode(frame, cursor, context);
			this.CRC = _cRC;
		}

		#region Optional Fields

        /// <summary>
        /// Holds the action time group selected by USE_TIME; its single field is decoded by its own
        /// element type.
        /// </summary>
        [Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_USE_TIME
        {
            #region Private Fields

            private IeACTION_TIME m_aCTION_TIME;
            #endregion

            #region Public Properties

            public IeACTION_TIME ACTION_TIME { get { return m_aCTION_TIME; } internal set { m_aCTION_TIME = value; } }

            #endregion

			#region Public Methods

			/// <summary>
			/// Takes its bits straight from the shared cursor; it does no presence checks, because
			/// the caller has already tested USE_TIME.
			/// </summary>
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Decode IeACTION_TIME ACTION_TIME
				IeACTION_TIME _aCTION_TIME = new IeACTION_TIME();
				_aCTION_TIME.Decode(frame, cursor, context);
				this.ACTION_TIME = _aCTION_TIME;
			}

			#endregion

			#region Constructors

			public TagINCL_USE_TIME() { }

			#endregion
		}

        /// <summary>
        /// Holds the group selected by PARMS_INCL: an 8-bit value and a 1-bit value, 9 bits in
        /// total.
        /// </summary>
        [Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_PARMS_INCL
        {
            #region Private Fields

            private byte m_pRE_REV_0;

            private byte m_sERV_NEG_TYPE;

            #endregion

            #region Public Properties

            /// <summary>
            /// Exposed as P_REV but stored in m_pRE_REV_0; both names refer to the same 8-bit
            /// value.
            /// </summary>
            public byte P_REV { get { return m_pRE_REV_0; } internal set { m_pRE_REV_0 = value; } }

            public byte SERV_NEG_TYPE { get { return m_sERV_NEG_TYPE; } internal set { m_sERV_NEG_TYPE = value; } }

            #endregion

			#region Public Methods

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Whole-byte read; SERV_NEG_TYPE starts at the following bit.
				this.P_REV = (byte)DataBitConverter.ToByteBigEndian (frame.Data, cursor);
				
				this.SERV_NEG_TYPE = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
			}

			#endregion

			#region Constructors

			public TagINCL_PARMS_INCL() { }

			#endregion
		}

        /// <summary>
        /// Holds the search group selected by SEARCH_INCLUDED; a complete decode consumes 50 bits.
        /// </summary>
        [Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_SEARCH_INCLUDED
        {
            #region Private Fields

            private byte m_sRCH_WIN_A;

            private byte m_sRCH_WIN_N;

            private byte m_sRCH_WIN_R;

            private byte m_t_ADD;

            private byte m_t_DROP;

            private byte m_t_COMP;

            private byte m_t_TDROP;

            private byte m_sOFT_SLOPE;

            private byte m_aDD_INTERCEPT;

            private byte m_dROP_INTERCEPT;
            #endregion

            #region Public Properties

            public byte SRCH_WIN_A { get { return m_sRCH_WIN_A; } internal set { m_sRCH_WIN_A = value; } }

            public byte SRCH_WIN_N { get { return m_sRCH_WIN_N; } internal set { m_sRCH_WIN_N = value; } }

            public byte SRCH_WIN_R { get { return m_sRCH_WIN_R; } internal set { m_sRCH_WIN_R = value; } }

            public byte T_ADD { get { return m_t_ADD; } internal set { m_t_ADD = value; } }

            public byte T_DROP { get { return m_t_DROP; } internal set { m_t_DROP = value; } }

            public byte T_COMP { get { return m_t_COMP; } internal set { m_t_COMP = value; } }

            public byte T_TDROP { get { return m_t_TDROP; } internal set { m_t_TDROP = value; } }

            public byte SOFT_SLOPE { get { return m_sOFT_SLOPE; } internal set { m_sOFT_SLOPE = value; } }

            public byte ADD_INTERCEPT { get { return m_aDD_INTERCEPT; } internal set { m_aDD_INTERCEPT = value; } }

            public byte DROP_INTERCEPT { get { return m_dROP_INTERCEPT; } internal set { m_dROP_INTERCEPT = value; } }

            #endregion

			#region Public Methods

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
                // Three 4-bit window values come first, each in the range 0 to 15.
                this.SRCH_WIN_A = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
				this.SRCH_WIN_N = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
				this.SRCH_WIN_R = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
				
				// 6-bit fields hold 0 to 63 and 4-bit fields 0 to 15. The sum 4+4+4+6+6+4+4+6+6+6
				// gives the group's 50 bits.
				this.T_ADD = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 6);
				this.T_DROP = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 6);
				this.T_COMP = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
				this.T_TDROP = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
				this.SOFT_SLOPE = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 6);
				this.ADD_INTERCEPT = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 6);
				this.DROP_INTERCEPT = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 6);
			}

			#endregion

			#region Constructors

			public TagINCL_SEARCH_INCLUDED() { }

			#endregion
		}

        /// <summary>
        /// Holds the group selected by EXTRA_PARMS. Besides its own fields, it carries three flags
        /// that TagRevA reads after this group has been decoded.
        /// </summary>
        [Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_EXTRA_PARMS
        {
            #region Private Fields

            private byte m_pACKET_ZONE_ID;

            private byte m_fRAME_OFFSET;

            private byte m_pRIVATE_LCM;

            private byte m_rESET_L2;

            private byte m_rESET_FPC;

            private byte m_eNCRYPT_MODE;

            private byte m_nOM_PWR_EXT;

            /// <summary>
            /// Signed storage, because NOM_PWR is read with the signed big-endian converter.
            /// </summary>
            private sbyte m_nOM_PWR;

            /// <summary>
            /// Also signed; it is decoded from 6 bits through ToInt32BigEndian.
            /// </summary>
            private sbyte m_rLGAIN_TRAFFIC_PILOT;

            private byte m_dEFAULT_RLAG;

            private byte m_nUM_PREAMBLE;

            private byte m_bAND_CLASS;

            /// <summary>
            /// ushort storage, because an 11-bit value can reach 2047, which would not fit in a
            /// byte.
            /// </summary>
            private ushort m_cDMA_FREQ;

            private byte m_rETURN_IF_HANDOFF_FAIL;

            private TagINCL_RETURN_IF_HANDOFF_FAIL m_optionalINCL_RETURN_IF_HANDOFF_FAIL;

            private byte m_pERIODIC_SEARCH;

            private byte m_sCR_INCLUDED;

            private TagINCL_SCR_INCLUDED m_optionalINCL_SCR_INCLUDED;

            private byte m_nNSCR_INCLUDED;

            private TagINCL_NNSCR_INCLUDED m_optionalINCL_NNSCR_INCLUDED;
            #endregion

            #region Public Properties

            public byte PACKET_ZONE_ID { get { return m_pACKET_ZONE_ID; } internal set { m_pACKET_ZONE_ID = value; } }

            public byte FRAME_OFFSET { get { return m_fRAME_OFFSET; } internal set { m_fRAME_OFFSET = value; } }

            public byte PRIVATE_LCM { get { return m_pRIVATE_LCM; } internal set { m_pRIVATE_LCM = value; } }

            public byte RESET_L2 { get { return m_rESET_L2; } internal set { m_rESET_L2 = value; } }

            public byte RESET_FPC { get { return m_rESET_FPC; } internal set { m_rESET_FPC = value; } }

            public byte ENCRYPT_MODE { get { return m_eNCRYPT_MODE; } internal set { m_eNCRYPT_MODE = value; } }

            public byte NOM_PWR_EXT { get { return m_nOM_PWR_EXT; } internal set { m_nOM_PWR_EXT = value; } }

            public sbyte NOM_PWR { get { return m_nOM_PWR; } internal set { m_nOM_PWR = value; } }

            public sbyte RLGAIN_TRAFFIC_PILOT { get { return m_rLGAIN_TRAFFIC_PILOT; } internal set { m_rLGAIN_TRAFFIC_PILOT = value; } }

            public byte DEFAULT_RLAG { get { return m_dEFAULT_RLAG; } internal set { m_dEFAULT_RLAG = value; } }

            public byte NUM_PREAMBLE { get { return m_nUM_PREAMBLE; } internal set { m_nUM_PREAMBLE = value; } }

            public byte BAND_CLASS { get { return m_bAND_CLASS; } internal set { m_bAND_CLASS = value; } }

            public ushort CDMA_FREQ { get { return m_cDMA_FREQ; } internal set { m_cDMA_FREQ = value; } }

            public byte RETURN_IF_HANDOFF_FAIL { get { return m_rETURN_IF_HANDOFF_FAIL; } internal set { m_rETURN_IF_HANDOFF_FAIL = value; } }

            public TagINCL_RETURN_IF_HANDOFF_FAIL OptionalINCL_RETURN_IF_HANDOFF_FAIL { get { return m_optionalINCL_RETURN_IF_HANDOFF_FAIL; } internal set { m_optionalINCL_RETURN_IF_HANDOFF_FAIL = value; } }

            public byte PERIODIC_SEARCH { get { return m_pERIODIC_SEARCH; } internal set { m_pERIODIC_SEARCH = value; } }

            public byte SCR_INCLUDED { get { return m_sCR_INCLUDED; } internal set { m_sCR_INCLUDED = value; } }

            public TagINCL_SCR_INCLUDED OptionalINCL_SCR_INCLUDED { get { return m_optionalINCL_SCR_INCLUDED; } internal set { m_optionalINCL_SCR_INCLUDED = value; } }

            public byte NNSCR_INCLUDED { get { return m_nNSCR_INCLUDED; } internal set { m_nNSCR_INCLUDED = value; } }

            public TagINCL_NNSCR_INCLUDED OptionalINCL_NNSCR_INCLUDED { get { return m_optionalINCL_NNSCR_INCLUDED; } internal set { m_optionalINCL_NNSCR_INCLUDED = value; } }

            #endregion

			#region Public Methods

			/// <summary>
			/// Reads the fixed fields in wire order, then three flag-gated subgroups. A set flag
			/// pulls its subgroup's bits in before the next flag is read.
			/// </summary>
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Whole byte, 0 to 255.
				this.PACKET_ZONE_ID = (byte)DataBitConverter.ToByteBigEndian (frame.Data, cursor);
				
				this.FRAME_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
				this.PRIVATE_LCM = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				this.RESET_L2 = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				this.RESET_FPC = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				// 2-bit value (0 to 3). TagRevA tests it later: 3 decodes both encryption
				// subgroups, 2 decodes only the key size, and 0 or 1 decodes neither.
				this.ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 2);
				this.NOM_PWR_EXT = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				
				// Read through the signed converter from 4 bits and cast to sbyte;
				// RLGAIN_TRAFFIC_PILOT below is read the same way from 6 bits.
				this.NOM_PWR = (sbyte)DataBitConverter.ToInt32BigEndian (frame.Data, cursor, 4);
				this.RLGAIN_TRAFFIC_PILOT = (sbyte)DataBitConverter.ToInt32BigEndian (frame.Data, cursor, 6);
				this.DEFAULT_RLAG = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				
				this.NUM_PREAMBLE = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3);
				this.BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 5);
				// 11 bits fit in the ushort without loss; example: all ones gives 2047.
				this.CDMA_FREQ = (ushort)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 11);

				
				// With 1, a 1-bit COMPLETE_SEARCH follows before PERIODIC_SEARCH.
				this.RETURN_IF_HANDOFF_FAIL = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.RETURN_IF_HANDOFF_FAIL == 1)
				{
					TagINCL_RETURN_IF_HANDOFF_FAIL _optionalINCL_RETURN_IF_HANDOFF_FAIL = new TagINCL_RETURN_IF_HANDOFF_FAIL();
					_optionalINCL_RETURN_IF_HANDOFF_FAIL.Decode(frame, cursor, context);
					this.OptionalINCL_RETURN_IF_HANDOFF_FAIL = _optionalINCL_RETURN_IF_HANDOFF_FAIL;
				}

				this.PERIODIC_SEARCH = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				// Besides gating the service configuration subgroup here, a value of 1 also makes
				// TagRevA decode both its sync ID and its call-control subgroups.
				this.SCR_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.SCR_INCLUDED == 1)
				{
					TagINCL_SCR_INCLUDED _optionalINCL_SCR_INCLUDED = new TagINCL_SCR_INCLUDED();
					_optionalINCL_SCR_INCLUDED.Decode(frame, cursor, context);
					this.OptionalINCL_SCR_INCLUDED = _optionalINCL_SCR_INCLUDED;
				}

				// A value of 1 decodes the non-negotiable configuration here. In TagRevA it also
				// causes the sync ID subgroup to be decoded, even when SCR_INCLUDED is 0.
				this.NNSCR_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.NNSCR_INCLUDED == 1)
				{
					TagINCL_NNSCR_INCLUDED _optionalINCL_NNSCR_INCLUDED = new TagINCL_NNSCR_INCLUDED();
					_optionalINCL_NNSCR_INCLUDED.Decode(frame, cursor, context);
					this.OptionalINCL_NNSCR_INCLUDED = _optionalINCL_NNSCR_INCLUDED;
				}
			}

			#endregion

			#region Constructors

			public TagINCL_EXTRA_PARMS() { }

			#endregion

			/// <summary>
			/// Holds one 1-bit field, present only when RETURN_IF_HANDOFF_FAIL was 1.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_RETURN_IF_HANDOFF_FAIL
			{
				#region Private Fields

				private byte m_cOMPLETE_SEARCH;
				#endregion

				#region Public Properties

				public byte COMPLETE_SEARCH { get { return m_cOMPLETE_SEARCH; } internal set { m_cOMPLETE_SEARCH = value; } }

				#endregion

				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.COMPLETE_SEARCH = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				}

				#endregion

				#region Constructors

				public TagINCL_RETURN_IF_HANDOFF_FAIL() { }

				#endregion
			}

			/// <summary>
			/// Holds the service configuration subgroup: a 3-bit sequence number, a record type
			/// element, a byte length, and a configuration whose decode is given that length.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_SCR_INCLUDED
			{
				#region Private Fields

				private byte m_sERV_CON_SEQ;

				private IeRECORD_TYPE_3_7_5_1 m_rECORD_TYPE;

				private byte m_rECORD_LEN;

				private IeServiceConfiguration m_serviceConfiguration;
				#endregion

				#region Public Properties

				public byte SERV_CON_SEQ { get { return m_sERV_CON_SEQ; } internal set { m_sERV_CON_SEQ = value; } }

				public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE { get { return m_rECORD_TYPE; } internal set { m_rECORD_TYPE = value; } }

				public byte RECORD_LEN { get { return m_rECORD_LEN; } internal set { m_rECORD_LEN = value; } }

				public IeServiceConfiguration ServiceConfiguration { get { return m_serviceConfiguration; } internal set { m_serviceConfiguration = value; } }

				#endregion

				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Field SERV_CON_SEQ 
					this.SERV_CON_SEQ = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3);
					
					// Field RECORD_TYPE 
					IeRECORD_TYPE_3_7_5_1 _rECORD_TYPE = new IeRECORD_TYPE_3_7_5_1();
					// The record type is decoded by its own element type and must come before
					// RECORD_LEN in the bit stream.
					_rECORD_TYPE.Decode(frame, cursor, context);
					this.RECORD_TYPE = _rECORD_TYPE;
					
					// Field RECORD_LEN 
					this.RECORD_LEN = (byte)DataBitConverter.ToByteBigEndian (frame.Data, cursor);
					
					// Field ServiceConfiguration 
					IeServiceConfiguration _serviceConfiguration = new IeServiceConfiguration();
					// RECORD_LEN is passed along so the configuration decoder knows how much
					// record data follows.
					_serviceConfiguration.Decode(frame, cursor, context, this.RECORD_LEN);
					this.ServiceConfiguration = _serviceConfiguration;
				}

				#endregion

				#region Constructors

				public TagINCL_SCR_INCLUDED() { }

				#endregion
			}

			/// <summary>
			/// Same record-type-then-length layout as the service configuration subgroup, but
			/// without the sequence number.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_NNSCR_INCLUDED
			{
				#region Private Fields

				private IeRECORD_TYPE_3_7_5_1 m_rECORD_TYPE;

				private byte m_rECORD_LEN;

				private IeNonNegotiableServiceConfiguration m_nonNegotiableServiceConfiguration;
				#endregion

				#region Public Properties

				public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE { get { return m_rECORD_TYPE; } internal set { m_rECORD_TYPE = value; } }

				public byte RECORD_LEN { get { return m_rECORD_LEN; } internal set { m_rECORD_LEN = value; } }

				public IeNonNegotiableServiceConfiguration NonNegotiableServiceConfiguration { get { return m_nonNegotiableServiceConfiguration; } internal set { m_nonNegotiableServiceConfiguration = value; } }

				#endregion

				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Field RECORD_TYPE 
					IeRECORD_TYPE_3_7_5_1 _rECORD_TYPE = new IeRECORD_TYPE_3_7_5_1();
					_rECORD_TYPE.Decode(frame, cursor, context);
					this.RECORD_TYPE = _rECORD_TYPE;
					
					// Field RECORD_LEN 
					this.RECORD_LEN = (byte)DataBitConverter.ToByteBigEndian (frame.Data, cursor);
					
					// Field NonNegotiableServiceConfiguration 
					IeNonNegotiableServiceConfiguration _nonNegotiableServiceConfiguration = new IeNonNegotiableServiceConfiguration();
					// Gets both the decoded record type value and the length, so the configuration
					// decoder can choose its layout from the type.
					_nonNegotiableServiceConfiguration.Decode(frame, cursor, context, this.RECORD_TYPE.RECORD_TYPE, this.RECORD_LEN);
					this.NonNegotiableServiceConfiguration = _nonNegotiableServiceConfiguration;
				}

				#endregion

				#region Constructors

				public TagINCL_NNSCR_INCLUDED() { }

				#endregion
			}
		}

		/// <summary>
		/// Holds a 3-bit step value, present only when USE_PWR_CNTL_STEP was 1.
		/// </summary>
		[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_USE_PWR_CNTL_STEP
        {
            #region Private Fields

            private byte m_pWR_CNTL_STEP;
            #endregion

            #region Public Properties

            public byte PWR_CNTL_STEP { get { return m_pWR_CNTL_STEP; } internal set { m_pWR_CNTL_STEP = value; } }

            #endregion

			#region Public Methods

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// 3 bits, range 0 to 7.
				this.PWR_CNTL_STEP = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3);
			}

			#endregion

			#region Constructors

			public TagINCL_USE_PWR_CNTL_STEP() { }

			#endregion
		}

		/// <summary>
		/// Holds the supplemental channel assignments: a 2-bit count of forward entries with their
		/// list, then a 2-bit count of reverse entries with theirs.
		/// </summary>
		[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_SCH_INCL
        {
            #region Private Fields

            private byte m_nUM_FOR_ASSIGN;

            /// <summary>
            /// Left null until decoded or first read; the property getter replaces null with an
            /// empty read-only list.
            /// </summary>
            private ReadOnlyCollection<NUM_FOR_ASSIGN_ARRAYElement> m_nUM_FOR_ASSIGN_ARRAY;

            private byte m_nUM_REV_ASSIGN;

            private ReadOnlyCollection<NUM_REV_ASSIGN_ARRAYElement> m_nUM_REV_ASSIGN_ARRAY;
            #endregion

            #region Public Properties

            public byte NUM_FOR_ASSIGN { get { return m_nUM_FOR_ASSIGN; } internal set { m_nUM_FOR_ASSIGN = value; } }

            /// <summary>
            /// Each first read on an undecoded instance creates and caches an empty collection, so
            /// callers get an empty list rather than null.
            /// </summary>
            public ReadOnlyCollection<NUM_FOR_ASSIGN_ARRAYElement> NUM_FOR_ASSIGN_ARRAY 
			{
				get
				{
					if(m_nUM_FOR_ASSIGN_ARRAY == null)
					{
						m_nUM_FOR_ASSIGN_ARRAY = new ReadOnlyCollection<NUM_FOR_ASSIGN_ARRAYElement>(new List<NUM_FOR_ASSIGN_ARRAYElement>());
					}
					return m_nUM_FOR_ASSIGN_ARRAY;
				}
				internal set
				{
					this.m_nUM_FOR_ASSIGN_ARRAY = value;
				} 
			}

            public byte NUM_REV_ASSIGN { get { return m_nUM_REV_ASSIGN; } internal set { m_nUM_REV_ASSIGN = value; } }

            /// <summary>
            /// Same lazy empty-list behaviour as the forward list.
            /// </summary>
            public ReadOnlyCollection<NUM_REV_ASSIGN_ARRAYElement> NUM_REV_ASSIGN_ARRAY 
			{
				get
				{
					if(m_nUM_REV_ASSIGN_ARRAY == null)
					{
						m_nUM_REV_ASSIGN_ARRAY = new ReadOnlyCollection<NUM_REV_ASSIGN_ARRAYElement>(new List<NUM_REV_ASSIGN_ARRAYElement>());
					}
					return m_nUM_REV_ASSIGN_ARRAY;
				}
				internal set
				{
					this.m_nUM_REV_ASSIGN_ARRAY = value;
				}
			}

            #endregion

			#region Public Methods

			/// <summary>
			/// The forward count and its entries are read completely before the reverse count,
			/// because the reverse count's position depends on how many bits the forward entries
			/// used.
			/// </summary>
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Field NUM_FOR_ASSIGN 
				this.NUM_FOR_ASSIGN = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 2);
				
				// Raw Count of NUM_FOR_ASSIGN_ARRAYElement
				List<NUM_FOR_ASSIGN_ARRAYElement> _nUM_FOR_ASSIGN_ARRAY = new List<NUM_FOR_ASSIGN_ARRAYElement>(this.NUM_FOR_ASSIGN > 4 ? 4 : this.NUM_FOR_ASSIGN);
				// The count is 2 bits (0 to 3), which is below the cap of 4, so the count alone
				// sets the length. Example: 2 decodes two entries back to back.
				for(int i=0;i<4 && i<this.NUM_FOR_ASSIGN;i++)
				{
					NUM_FOR_ASSIGN_ARRAYElement element = new NUM_FOR_ASSIGN_ARRAYElement();
					element.Decode(frame, cursor, context);
					_nUM_FOR_ASSIGN_ARRAY.Add(element);
				}
				// The list is wrapped read-only, so callers cannot add or remove entries.
				this.NUM_FOR_ASSIGN_ARRAY = new ReadOnlyCollection<NUM_FOR_ASSIGN_ARRAYElement>(_nUM_FOR_ASSIGN_ARRAY);
				
				// Field NUM_REV_ASSIGN 
				this.NUM_REV_ASSIGN = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 2);
				
				// Raw Count of NUM_REV_ASSIGN_ARRAYElement
				List<NUM_REV_ASSIGN_ARRAYElement> _nUM_REV_ASSIGN_ARRAY = new List<NUM_REV_ASSIGN_ARRAYElement>(this.NUM_REV_ASSIGN > 4 ? 4 : this.NUM_REV_ASSIGN);
				// Same bound as the forward loop: a 2-bit count of 0 to 3 decodes that many
				// reverse entries.
				for(int j=0;j<4 && j<this.NUM_REV_ASSIGN;j++)
				{
					NUM_REV_ASSIGN_ARRAYElement element = new NUM_REV_ASSIGN_ARRAYElement();
					element.Decode(frame, cursor, context);
					_nUM_REV_ASSIGN_ARRAY.Add(element);
				}
				this.NUM_REV_ASSIGN_ARRAY = new ReadOnlyCollection<NUM_REV_ASSIGN_ARRAYElement>(_nUM_REV_ASSIGN_ARRAY);
			}

			#endregion

			#region Constructors

			public TagINCL_SCH_INCL() { }

			#endregion

			/// <summary>
			/// One forward assignment: a 1-bit ID, a duration element, an optional 5-bit start
			/// time, and a 4-bit SCCL_INDEX.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class NUM_FOR_ASSIGN_ARRAYElement
			{
				#region Private Fields

				private byte m_fOR_SCH_ID;

				private IeSCH_DURATION m_fOR_SCH_DURATION;

				private byte m_fOR_SCH_START_TIME_INCL;

				private TagINCL_FOR_SCH_START_TIME_INCL m_optionalINCL_FOR_SCH_START_TIME_INCL;

				private byte m_sCCL_INDEX;
				#endregion

				#region Public Properties

				public byte FOR_SCH_ID { get { return m_fOR_SCH_ID; } internal set { m_fOR_SCH_ID = value; } }

				public IeSCH_DURATION FOR_SCH_DURATION { get { return m_fOR_SCH_DURATION; } internal set { m_fOR_SCH_DURATION = value; } }

				public byte FOR_SCH_START_TIME_INCL { get { return m_fOR_SCH_START_TIME_INCL; } internal set { m_fOR_SCH_START_TIME_INCL = value; } }

				public TagINCL_FOR_SCH_START_TIME_INCL OptionalINCL_FOR_SCH_START_TIME_INCL { get { return m_optionalINCL_FOR_SCH_START_TIME_INCL; } internal set { m_optionalINCL_FOR_SCH_START_TIME_INCL = value; } }

				public byte SCCL_INDEX { get { return m_sCCL_INDEX; } internal set { m_sCCL_INDEX = value; } }

				#endregion

				#region Public Methods

				/// <summary>
				/// The start time flag is read after the duration, so the duration element's size
				/// decides where the flag sits.
				/// </summary>
				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Only 1 bit, so the ID is 0 or 1.
					this.FOR_SCH_ID = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
					
					// Decode IeSCH_DURATION FOR_SCH_DURATION
					IeSCH_DURATION _fOR_SCH_DURATION = new IeSCH_DURATION();
					_fOR_SCH_DURATION.Decode(frame, cursor, context);
					this.FOR_SCH_DURATION = _fOR_SCH_DURATION;
					
					this.FOR_SCH_START_TIME_INCL = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
					// With 1, 5 bits of start time are read before SCCL_INDEX; with 0, SCCL_INDEX
					// follows the flag directly.
					if(this.FOR_SCH_START_TIME_INCL == 1)
					{
						TagINCL_FOR_SCH_START_TIME_INCL _optionalINCL_FOR_SCH_START_TIME_INCL = new TagINCL_FOR_SCH_START_TIME_INCL();
						_optionalINCL_FOR_SCH_START_TIME_INCL.Decode(frame, cursor, context);
						this.OptionalINCL_FOR_SCH_START_TIME_INCL = _optionalINCL_FOR_SCH_START_TIME_INCL;
					}
					// 4 bits, range 0 to 15; this is the last field of the entry.
					this.SCCL_INDEX = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
				}

				#endregion

				#region Constructors

				public NUM_FOR_ASSIGN_ARRAYElement() { }

				#endregion

				/// <summary>
				/// Holds the 5-bit forward start time for one entry.
				/// </summary>
				[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_FOR_SCH_START_TIME_INCL
				{
					#region Private Fields

					private byte m_fOR_SCH_START_TIME;
					#endregion

					#region Public Properties

					public byte FOR_SCH_START_TIME { get { return m_fOR_SCH_START_TIME; } internal set { m_fOR_SCH_START_TIME = value; } }

					#endregion

					#region Public Methods

					public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
					{
						// 5 bits, range 0 to 31.
						this.FOR_SCH_START_TIME = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 5);
					}

					#endregion

					#region Constructors

					public TagINCL_FOR_SCH_START_TIME_INCL() { }

					#endregion
				}
			}

			/// <summary>
			/// One reverse assignment, laid out like the forward entry but ending with a 4-bit
			/// REV_SCH_NUM_BITS_IDX.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class NUM_REV_ASSIGN_ARRAYElement
			{
				#region Private Fields

				private byte m_rEV_SCH_ID;

				private IeSCH_DURATION m_rEV_SCH_DURATION;

				private byte m_rEV_SCH_START_TIME_INCL;

				private TagINCL_REV_SCH_START_TIME_INCL m_optionalINCL_REV_SCH_START_TIME_INCL;

				private byte m_rEV_SCH_NUM_BITS_IDX;
				#endregion

				#region Public Properties

				public byte REV_SCH_ID { get { return m_rEV_SCH_ID; } internal set { m_rEV_SCH_ID = value; } }

				public IeSCH_DURATION REV_SCH_DURATION { get { return m_rEV_SCH_DURATION; } internal set { m_rEV_SCH_DURATION = value; } }

				public byte REV_SCH_START_TIME_INCL { get { return m_rEV_SCH_START_TIME_INCL; } internal set { m_rEV_SCH_START_TIME_INCL = value; } }

				public TagINCL_REV_SCH_START_TIME_INCL OptionalINCL_REV_SCH_START_TIME_INCL { get { return m_optionalINCL_REV_SCH_START_TIME_INCL; } internal set { m_optionalINCL_REV_SCH_START_TIME_INCL = value; } }

				public byte REV_SCH_NUM_BITS_IDX { get { return m_rEV_SCH_NUM_BITS_IDX; } internal set { m_rEV_SCH_NUM_BITS_IDX = value; } }

				#endregion

				#region Public Methods

				/// <summary>
				/// Same decoding order as the forward entry: ID, duration, flagged start time, then
				/// the index.
				/// </summary>
				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.REV_SCH_ID = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
					
					// Decode IeSCH_DURATION REV_SCH_DURATION
					IeSCH_DURATION _rEV_SCH_DURATION = new IeSCH_DURATION();
					_rEV_SCH_DURATION.Decode(frame, cursor, context);
					this.REV_SCH_DURATION = _rEV_SCH_DURATION;
					
					this.REV_SCH_START_TIME_INCL = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
					if(this.REV_SCH_START_TIME_INCL == 1)
					{
						TagINCL_REV_SCH_START_TIME_INCL _optionalINCL_REV_SCH_START_TIME_INCL = new TagINCL_REV_SCH_START_TIME_INCL();
						_optionalINCL_REV_SCH_START_TIME_INCL.Decode(frame, cursor, context);
						this.OptionalINCL_REV_SCH_START_TIME_INCL = _optionalINCL_REV_SCH_START_TIME_INCL;
					}

					// 4 bits, range 0 to 15.
					this.REV_SCH_NUM_BITS_IDX = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
				}

				#endregion

				#region Constructors

				public NUM_REV_ASSIGN_ARRAYElement() { }

				#endregion

				/// <summary>
				/// Holds the 5-bit reverse start time for one entry.
				/// </summary>
				[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_REV_SCH_START_TIME_INCL
				{
					#region Private Fields

					private byte m_rEV_SCH_START_TIME;
					#endregion

					#region Public Properties

					public byte REV_SCH_START_TIME { get { return m_rEV_SCH_START_TIME; } internal set { m_rEV_SCH_START_TIME = value; } }

					#endregion

					#region Public Methods

					public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
					{
						// 5 bits, range 0 to 31.
						this.REV_SCH_START_TIME = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 5);
					}

					#endregion
				}
			}
		}
        /// <summary>
        /// Holds a 6-bit power control action time, present only when USE_PC_TIME was 1.
        /// </summary>
        [Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_USE_PC_TIME
        {
            #region Private Fields

            private byte m_pC_ACTION_TIME;

            #endregion

            #region Public Properties

            public byte PC_ACTION_TIME { get { return m_pC_ACTION_TIME; } internal set { m_pC_ACTION_TIME = value; } }

            #endregion

			#region Public Methods

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// 6 bits, range 0 to 63.
				this.PC_ACTION_TIME = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 6);
			}

			#endregion

			#region Constructors

			public TagINCL_USE_PC_TIME() { }

			#endregion
		}

        /// <summary>
        /// Holds the gating group, which has one more nested flag of its own.
        /// </summary>
        [Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_REV_FCH_GATING_MODE
        {
            #region Private Fields

            private byte m_rEV_PWR_CNTL_DELAY_INCL;

            private TagINCL_REV_PWR_CNTL_DELAY_INCL m_optionalINCL_REV_PWR_CNTL_DELAY_INCL;
            #endregion

            #region Public Properties

            public byte REV_PWR_CNTL_DELAY_INCL { get { return m_rEV_PWR_CNTL_DELAY_INCL; } internal set { m_rEV_PWR_CNTL_DELAY_INCL = value; } }

            public TagINCL_REV_PWR_CNTL_DELAY_INCL OptionalINCL_REV_PWR_CNTL_DELAY_INCL { get { return m_optionalINCL_REV_PWR_CNTL_DELAY_INCL; } internal set { m_optionalINCL_REV_PWR_CNTL_DELAY_INCL = value; } }

            #endregion

			#region Public Methods

			/// <summary>
			/// Reads the inner flag first; only a 1 pulls in the 2-bit delay.
			/// </summary>
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.REV_PWR_CNTL_DELAY_INCL = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this.REV_PWR_CNTL_DELAY_INCL == 1)
				{
					TagINCL_REV_PWR_CNTL_DELAY_INCL _optionalINCL_REV_PWR_CNTL_DELAY_INCL = new TagINCL_REV_PWR_CNTL_DELAY_INCL();
					_optionalINCL_REV_PWR_CNTL_DELAY_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_REV_PWR_CNTL_DELAY_INCL = _optionalINCL_REV_PWR_CNTL_DELAY_INCL;
				}
			}

			#endregion

			#region Constructors

			public TagINCL_REV_FCH_GATING_MODE() { }

			#endregion

			/// <summary>
			/// Holds the 2-bit reverse power control delay.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_REV_PWR_CNTL_DELAY_INCL
			{
				#region Private Fields

				private byte m_rEV_PWR_CNTL_DELAY;
				#endregion

				#region Public Properties

				public byte REV_PWR_CNTL_DELAY { get { return m_rEV_PWR_CNTL_DELAY; } internal set { m_rEV_PWR_CNTL_DELAY = value; } }

				#endregion

				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// 2 bits, range 0 to 3.
					this.REV_PWR_CNTL_DELAY = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 2);
				}

				#endregion

				#region Constructors

				public TagINCL_REV_PWR_CNTL_DELAY_INCL() { }

				#endregion
			}
		}

        /// <summary>
        /// Holds the fields decoded only for a protocol revision of 7 or more. Some subgroups
        /// depend on the extra-parameters group passed in, and the rest are read unconditionally.
        /// </summary>
        [Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {
            #region Private Fields

            /// <SUMMARY>
            /// Condition ENCRYPT_MODE == 11
            /// </SUMMARY>
            private TagENCRYPT_MODE_11 m_optionalENCRYPT_MODE_11;

            /// <SUMMARY>
            /// Optional Field defined by Condition ENCRYPT_MODE == 10 or ENCRYPT_MODE == 11
            /// </SUMMARY>
            private TagENCRYPT_MODE_10_or_11 m_optionalENCRYPT_MODE_10_or_11;

            /// <summary>
            /// 1-bit flag; when it is 1, a 2-bit frequency offset follows in
            /// m_optionalINCL__3XFL_1XRL_INCL.
            /// </summary>
            private byte m_3XFL_1XRL_INCL;

            /// <SUMMARY>
            /// Optional Field defined by _3XFL_1XRL_INCL
            /// </SUMMARY>
            private TagINCL__3XFL_1XRL_INCL m_optionalINCL__3XFL_1XRL_INCL;

            /// <summary>
            /// Present only when the extra-parameters group exists and its SCR_INCLUDED or
            /// NNSCR_INCLUDED is 1.
            /// </summary>
            private TagINCL_SYNC_ID_INCL m_optionalINCL_SYNC_ID_INCL;

            /// <summary>
            /// Present only when the extra-parameters group exists and its SCR_INCLUDED is 1.
            /// </summary>
            private TagINCL_SCR_INCLUDED_1 m_optionalINCL_SCR_INCLUDED_1;

            /// <summary>
            /// 1-bit value; it is always the last field this block reads.
            /// </summary>
            private byte m_cS_SUPPORTED;


            #endregion

            #region Public Properties

            /// <SUMMARY>
            /// Optional Field defined by Condition ENCRYPT_MODE == 11
            /// </SUMMARY>
            public TagENCRYPT_MODE_11 OptionalENCRYPT_MODE_11 { get { return m_optionalENCRYPT_MODE_11; } internal set { m_optionalENCRYPT_MODE_11 = value; } }

            /// <SUMMARY>
            /// Optional Field defined by Condition ENCRYPT_MODE == 10 or ENCRYPT_MODE == 11
            /// </SUMMARY>
            public TagENCRYPT_MODE_10_or_11 OptionalENCRYPT_MODE_10_or_11 { get { return m_optionalENCRYPT_MODE_10_or_11; } internal set { m_optionalENCRYPT_MODE_10_or_11 = value; } }

            public byte _3XFL_1XRL_INCL { get { return m_3XFL_1XRL_INCL; } internal set { m_3XFL_1XRL_INCL = value; } }

            /// <SUMMARY>
            /// Optional Field defined by _3XFL_1XRL_INCL
            /// </SUMMARY>
            public TagINCL__3XFL_1XRL_INCL OptionalINCL__3XFL_1XRL_INCL { get { return m_optionalINCL__3XFL_1XRL_INCL; } internal set { m_optionalINCL__3XFL_1XRL_INCL = value; } }

            public TagINCL_SYNC_ID_INCL OptionalINCL_SYNC_ID_INCL { get { return m_optionalINCL_SYNC_ID_INCL; } internal set { m_optionalINCL_SYNC_ID_INCL = value; } }

            public TagINCL_SCR_INCLUDED_1 OptionalINCL_SCR_INCLUDED_1 { get { return m_optionalINCL_SCR_INCLUDED_1; } internal set { m_optionalINCL_SCR_INCLUDED_1 = value; } }

            public byte CS_SUPPORTED { get { return m_cS_SUPPORTED; } internal set { m_cS_SUPPORTED = value; } }


            #endregion

			#region Public Methods

			/// <summary>
			/// The parameter can be null, when EXTRA_PARMS was 0. Every dependent condition tests
			/// for null first, so in that case only _3XFL_1XRL_INCL, its offset and CS_SUPPORTED
			/// are read.
			/// </summary>
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_EXTRA_PARMS OptionalINCL_EXTRA_PARMS)
			{
				// ENCRYPT_MODE is a 2-bit value, so 3 is binary 11, as the condition comment says;
				// this subgroup is read before the key size.
				if(OptionalINCL_EXTRA_PARMS != null && OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE == 3)
				{
					
					// Condition ENCRYPT_MODE == 11
					TagENCRYPT_MODE_11 _optionalENCRYPT_MODE_11 = new TagENCRYPT_MODE_11();
					_optionalENCRYPT_MODE_11.Decode(frame, cursor, context);
					this.OptionalENCRYPT_MODE_11 = _optionalENCRYPT_MODE_11;
				}

				// Example: ENCRYPT_MODE 3 reads 3 bits of D_SIG_ENCRYPT_MODE and then 3 bits of
				// ENC_KEY_SIZE; ENCRYPT_MODE 2 reads only the key size bits.
				if( OptionalINCL_EXTRA_PARMS != null && (OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE == 2 ||  OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE == 3))
				{
					
					// Optional Field defined by Condition ENCRYPT_MODE == 10 or ENCRYPT_MODE == 11
					TagENCRYPT_MODE_10_or_11 _optionalENCRYPT_MODE_10_or_11 = new TagENCRYPT_MODE_10_or_11();
					_optionalENCRYPT_MODE_10_or_11.Decode(frame, cursor, context);
					this.OptionalENCRYPT_MODE_10_or_11 = _optionalENCRYPT_MODE_10_or_11;
				}

				// Read in all cases, whatever the extra-parameters group holds.
				this._3XFL_1XRL_INCL = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
				if(this._3XFL_1XRL_INCL == 1)
				{
					TagINCL__3XFL_1XRL_INCL _optionalINCL__3XFL_1XRL_INCL = new TagINCL__3XFL_1XRL_INCL();
					_optionalINCL__3XFL_1XRL_INCL.Decode(frame, cursor, context);
					this.OptionalINCL__3XFL_1XRL_INCL = _optionalINCL__3XFL_1XRL_INCL;
				}

				// Example: SCR_INCLUDED 0 with NNSCR_INCLUDED 1 decodes the sync ID but not the
				// call-control subgroup below.
				if( OptionalINCL_EXTRA_PARMS != null && (OptionalINCL_EXTRA_PARMS.SCR_INCLUDED == 1 || OptionalINCL_EXTRA_PARMS.NNSCR_INCLUDED == 1) )
				{
					TagINCL_SYNC_ID_INCL _optionalINCL_SYNC_ID_INCL = new TagINCL_SYNC_ID_INCL();
					_optionalINCL_SYNC_ID_INCL.Decode(frame, cursor, context);
					this.OptionalINCL_SYNC_ID_INCL = _optionalINCL_SYNC_ID_INCL;
				}
				
				// Must follow the sync ID subgroup, because when both are present the call-control
				// data begins where the sync ID bytes end.
				if( OptionalINCL_EXTRA_PARMS != null && OptionalINCL_EXTRA_PARMS.SCR_INCLUDED == 1 )
				{
					TagINCL_SCR_INCLUDED_1 _optionalINCL_SCR_INCLUDED_1 = new TagINCL_SCR_INCLUDED_1();
					_optionalINCL_SCR_INCLUDED_1.Decode(frame, cursor, context);
					this.OptionalINCL_SCR_INCLUDED_1 = _optionalINCL_SCR_INCLUDED_1;
				}
				// Read after every conditional subgroup, so its position shifts with each one that
				// was decoded.
				this.CS_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
			}

			#endregion

			/// <summary>
			/// Holds the 3-bit value present only when ENCRYPT_MODE is 3.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagENCRYPT_MODE_11
			{
				#region Private Fields

				private byte m_d_SIG_ENCRYPT_MODE;
				#endregion

				#region Public Properties

				public byte D_SIG_ENCRYPT_MODE { get { return m_d_SIG_ENCRYPT_MODE; } internal set { m_d_SIG_ENCRYPT_MODE = value; } }

				#endregion

				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// 3 bits, range 0 to 7.
					this.D_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3);
				}

				#endregion

				#region Constructors

				public TagENCRYPT_MODE_11() { }

				#endregion
			}

			/// <summary>
			/// Holds the 3-bit key size present when ENCRYPT_MODE is 2 or 3.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagENCRYPT_MODE_10_or_11
			{
				#region Private Fields

				private byte m_eNC_KEY_SIZE;

				#endregion

				#region Public Properties

				public byte ENC_KEY_SIZE { get { return m_eNC_KEY_SIZE; } internal set { m_eNC_KEY_SIZE = value; } }

				#endregion

				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// 3 bits, range 0 to 7.
					this.ENC_KEY_SIZE = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3);
				}

				#endregion

				#region Constructors

				public TagENCRYPT_MODE_10_or_11() { }

				#endregion
			}

			/// <summary>
			/// Holds the 2-bit frequency offset gated by _3XFL_1XRL_INCL.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL__3XFL_1XRL_INCL
			{
				#region Private Fields

				private byte m__1XRL_FREQ_OFFSET;
				#endregion

				#region Public Properties

				public byte _1XRL_FREQ_OFFSET { get { return m__1XRL_FREQ_OFFSET; } internal set { m__1XRL_FREQ_OFFSET = value; } }

				#endregion

				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// 2 bits, range 0 to 3.
					this._1XRL_FREQ_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 2);
				}

				#endregion

				#region Constructors

				public TagINCL__3XFL_1XRL_INCL() { }

				#endregion
			}

			/// <summary>
			/// Holds a sync ID whose presence flag is read inside this group, so decoding it always
			/// consumes at least 1 bit.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_SYNC_ID_INCL
			{
				#region Private Fields

				private byte m_sYNC_ID_INCL;

				private byte m_sYNC_ID_LEN;

				/// <summary>
				/// Stays null when SYNC_ID_INCL is 0; the property getter then gives an empty list.
				/// </summary>
				private ReadOnlyCollection<byte> m_sYNC_ID_LEN_ARRAY;
				#endregion

				#region Public Properties

				public byte SYNC_ID_INCL { get { return m_sYNC_ID_INCL; } internal set { m_sYNC_ID_INCL = value; } }

				public byte SYNC_ID_LEN { get { return m_sYNC_ID_LEN; } internal set { m_sYNC_ID_LEN = value; } }

				/// <summary>
				/// Each first read on an instance without a decoded list creates and caches an
				/// empty read-only list.
				/// </summary>
				public ReadOnlyCollection<byte> SYNC_ID_LEN_ARRAY 
				{
					get
					{
						if(m_sYNC_ID_LEN_ARRAY == null)
						{
							m_sYNC_ID_LEN_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
						}
						return m_sYNC_ID_LEN_ARRAY;
					}
					internal set
					{
						this.m_sYNC_ID_LEN_ARRAY = value;
					}
				}

				#endregion

				#region Public Methods

				/// <summary>
				/// Reads the flag, then, only if it is 1, a 4-bit length and that many whole bytes.
				/// </summary>
				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.SYNC_ID_INCL = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
					
					// With 0, neither SYNC_ID_LEN nor the byte list is set, so SYNC_ID_LEN reads
					// as 0.
					if(this.SYNC_ID_INCL == 1)
					{
						this.SYNC_ID_LEN = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);

						// The length is 4 bits (0 to 15), below the cap of 16, so the length read
						// alone sets how many bytes follow. Example: 3 reads three bytes, 24 bits.
						List<byte> _sYNC_ID_LEN_ARRAY = new List<byte>(this.SYNC_ID_LEN > 16 ? 16 : this.SYNC_ID_LEN);
						// Each pass reads one whole byte at the cursor and appends it in wire
						// order.
						for(int i=0;i<16 && i<this.SYNC_ID_LEN;i++)
						{
							byte element = default(byte);
							element = (byte)DataBitConverter.ToByteBigEndian (frame.Data, cursor);
							_sYNC_ID_LEN_ARRAY.Add(element);
						}
						this.SYNC_ID_LEN_ARRAY = new ReadOnlyCollection<byte>(_sYNC_ID_LEN_ARRAY);
					}
				}

				#endregion

				#region Constructors

				public TagINCL_SYNC_ID_INCL() { }

				#endregion
			}
			/// <summary>
			/// Holds the call-control group present when SCR_INCLUDED was 1; its own flag decides
			/// whether any calls follow.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_SCR_INCLUDED_1
			{
				#region Private Fields

				private byte m_cC_INFO_INCL;

				private TagINCL_CC_INFO_INCL m_optionalINCL_CC_INFO_INCL;
				#endregion

				#region Public Properties

				public byte CC_INFO_INCL { get { return m_cC_INFO_INCL; } internal set { m_cC_INFO_INCL = value; } }

				public TagINCL_CC_INFO_INCL OptionalINCL_CC_INFO_INCL { get { return m_optionalINCL_CC_INFO_INCL; } internal set { m_optionalINCL_CC_INFO_INCL = value; } }

				#endregion

				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// With 0, only this bit is consumed and OptionalINCL_CC_INFO_INCL stays null.
					this.CC_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
					if(this.CC_INFO_INCL == 1)
					{
						TagINCL_CC_INFO_INCL _optionalINCL_CC_INFO_INCL = new TagINCL_CC_INFO_INCL();
						_optionalINCL_CC_INFO_INCL.Decode(frame, cursor, context);
						this.OptionalINCL_CC_INFO_INCL = _optionalINCL_CC_INFO_INCL;
					}
				}

				#endregion

				#region Constructors

				public TagINCL_SCR_INCLUDED_1() { }

				#endregion

				/// <summary>
				/// Holds a byte-sized count followed by that many call assignment entries.
				/// </summary>
				[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_CC_INFO_INCL
				{
					#region Private Fields

					private byte m_nUM_CALLS_ASSIGN;

					/// <summary>
					/// Null until decoded; the getter substitutes an empty read-only list.
					/// </summary>
					private ReadOnlyCollection<NUM_CALLS_ASSIGN_ARRAYElement> m_nUM_CALLS_ASSIGN_ARRAY;
					#endregion

					#region Public Properties

					public byte NUM_CALLS_ASSIGN { get { return m_nUM_CALLS_ASSIGN; } internal set { m_nUM_CALLS_ASSIGN = value; } }

					public ReadOnlyCollection<NUM_CALLS_ASSIGN_ARRAYElement> NUM_CALLS_ASSIGN_ARRAY 
					{
						get
						{
							if(m_nUM_CALLS_ASSIGN_ARRAY == null)
							{
								m_nUM_CALLS_ASSIGN_ARRAY = new ReadOnlyCollection<NUM_CALLS_ASSIGN_ARRAYElement>(new List<NUM_CALLS_ASSIGN_ARRAYElement>());
							}
							return m_nUM_CALLS_ASSIGN_ARRAY;
						}
						internal set
						{
							this.m_nUM_CALLS_ASSIGN_ARRAY = value;
						}
					}

					#endregion

					#region Public Methods

					public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
					{
						// Whole byte, so the count ranges 0 to 255.
						this.NUM_CALLS_ASSIGN = (byte)DataBitConverter.ToByteBigEndian (frame.Data, cursor);
						
						// Raw Count of NUM_CALLS_ASSIGN_ARRAYElement
						List<NUM_CALLS_ASSIGN_ARRAYElement> _nUM_CALLS_ASSIGN_ARRAY = new List<NUM_CALLS_ASSIGN_ARRAYElement>(this.NUM_CALLS_ASSIGN > 0x00000100 ? 0x00000100 : this.NUM_CALLS_ASSIGN);
						// The cap of 256 is above the largest byte value of 255, so the count read
						// alone sets the entry count. Example: 0 reads no entries and leaves an
						// empty list.
						for(int i=0;i<0x00000100 && i<this.NUM_CALLS_ASSIGN;i++)
						{
							NUM_CALLS_ASSIGN_ARRAYElement element = new NUM_CALLS_ASSIGN_ARRAYElement();
							element.Decode(frame, cursor, context);
							_nUM_CALLS_ASSIGN_ARRAY.Add(element);
						}
						this.NUM_CALLS_ASSIGN_ARRAY = new ReadOnlyCollection<NUM_CALLS_ASSIGN_ARRAYElement>(_nUM_CALLS_ASSIGN_ARRAY);
					}

					#endregion

					#region Constructors

					public TagINCL_CC_INFO_INCL() { }

					#endregion

					/// <summary>
					/// One call assignment: an 8-bit CON_REF, a 1-bit RESPONSE_IND, then exactly
					/// one of two branch groups.
					/// </summary>
					[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class NUM_CALLS_ASSIGN_ARRAYElement
					{
						#region Private Fields

						private byte m_cON_REF;

						private byte m_rESPONSE_IND;

						private TagINCL_RESPONSE_IND m_optionalINCL_RESPONSE_IND;

						private TagINCL_RESPONSE_IND_else m_optionalINCL_RESPONSE_IND_else;
						#endregion

						#region Public Properties

						public byte CON_REF { get { return m_cON_REF; } internal set { m_cON_REF = value; } }

						public byte RESPONSE_IND { get { return m_rESPONSE_IND; } internal set { m_rESPONSE_IND = value; } }

						public TagINCL_RESPONSE_IND OptionalINCL_RESPONSE_IND { get { return m_optionalINCL_RESPONSE_IND; } internal set { m_optionalINCL_RESPONSE_IND = value; } }

						public TagINCL_RESPONSE_IND_else OptionalINCL_RESPONSE_IND_else { get { return m_optionalINCL_RESPONSE_IND_else; } internal set { m_optionalINCL_RESPONSE_IND_else = value; } }

						#endregion

						#region Public Methods

						/// <summary>
						/// Unlike most flags in this message, RESPONSE_IND picks between two
						/// groups, so every entry sets exactly one of the two optional properties.
						/// </summary>
						public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
						{
							// Whole byte, 0 to 255.
							this.CON_REF = (byte)DataBitConverter.ToByteBigEndian (frame.Data, cursor);
							this.RESPONSE_IND = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
							// Example: 1 reads a 4-bit TAG, and 0 reads a 1-bit
							// BYPASS_ALERT_ANSWER, so an entry spans 13 or 10 bits.
							if(this.RESPONSE_IND == 1)
							{
								TagINCL_RESPONSE_IND _optionalINCL_RESPONSE_IND = new TagINCL_RESPONSE_IND();
								_optionalINCL_RESPONSE_IND.Decode(frame, cursor, context);
								this.OptionalINCL_RESPONSE_IND = _optionalINCL_RESPONSE_IND;
							}
							else
							{
								TagINCL_RESPONSE_IND_else _optionalINCL_RESPONSE_IND_else = new TagINCL_RESPONSE_IND_else();
								_optionalINCL_RESPONSE_IND_else.Decode(frame, cursor, context);
								this.OptionalINCL_RESPONSE_IND_else = _optionalINCL_RESPONSE_IND_else;
							}
						}

						#endregion

						#region Constructors

						public NUM_CALLS_ASSIGN_ARRAYElement() { }

						#endregion

						/// <summary>
						/// Holds the 4-bit TAG used when RESPONSE_IND is 1.
						/// </summary>
						[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagINCL_RESPONSE_IND
						{
							#region Private Fields

							private byte m_tAG;
							#endregion

							#region Public Properties

							public byte TAG { get { return m_tAG; } internal set { m_tAG = value; } }

							#endregion

							#region Public Methods

							public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
							{
								// 4 bits, range 0 to 15.
								this.TAG = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
							}

							#endregion

							#region Constructors

							public TagINCL_RESPONSE_IND() { }

							#endregion
						}

						/// <summary>
						/// Holds the 1-bit value used when RESPONSE_IND is 0.
						/// </summary>
						[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagINCL_RESPONSE_IND_else
						{
							#region Private Fields

							private byte m_bYPASS_ALERT_ANSWER;
							#endregion

							#region Public Properties

							public byte BYPASS_ALERT_ANSWER { get { return m_bYPASS_ALERT_ANSWER; } internal set { m_bYPASS_ALERT_ANSWER = value; } }

							#endregion

							#region Public Methods

							public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
							{
								// 1 bit, so 0 or 1.
								this.BYPASS_ALERT_ANSWER = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
							}

							#endregion

							#region Constructors

							public TagINCL_RESPONSE_IND_else() { }

							#endregion
						}
					}
				}
			}
		}
        /// <summary>
        /// Holds a 4-bit type; only one type value brings in a 39-bit payload.
        /// </summary>
        [Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_PLCM_TYPE_INCL
        {
            #region Private Fields

            private byte m_pLCM_TYPE;

            private TagINCL_PLCM_TYPE m_optionalINCL_PLCM_TYPE;
            #endregion

            #region Public Properties

            public byte PLCM_TYPE { get { return m_pLCM_TYPE; } internal set { m_pLCM_TYPE = value; } }

            public TagINCL_PLCM_TYPE OptionalINCL_PLCM_TYPE { get { return m_optionalINCL_PLCM_TYPE; } internal set { m_optionalINCL_PLCM_TYPE = value; } }

            #endregion

			#region Public Methods

			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// 4 bits, range 0 to 15.
				this.PLCM_TYPE = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
				// Only 1 triggers the 39-bit read. Any other value leaves OptionalINCL_PLCM_TYPE
				// null and ends the group after 4 bits.
				if(this.PLCM_TYPE == 1)
				{
					TagINCL_PLCM_TYPE _optionalINCL_PLCM_TYPE = new TagINCL_PLCM_TYPE();
					_optionalINCL_PLCM_TYPE.Decode(frame, cursor, context);
					this.OptionalINCL_PLCM_TYPE = _optionalINCL_PLCM_TYPE;
				}
			}

			#endregion

			#region Constructors

			public TagINCL_PLCM_TYPE_INCL() { }

			#endregion

			/// <summary>
			/// Holds the 39-bit value, which is too wide for a 32-bit field.
			/// </summary>
			[Serializable,GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_PLCM_TYPE
			{
				#region Private Fields

				private ulong m_pLCM_39;
				#endregion

				#region Public Properties

				public ulong PLCM_39 { get { return m_pLCM_39; } internal set { m_pLCM_39 = value; } }

				#endregion

				#region Public Methods

				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Uses the 64-bit converter, because 39 bits can reach 2^39 − 1 and so need a
					// ulong.
					this.PLCM_39 = DataBitConverter.ToUInt64BigEndian (frame.Data, cursor, 39);
				}

				#endregion

				#region Constructors

				public TagINCL_PLCM_TYPE() { }

				#endregion
			}
		}
        #endregion



    }
}
