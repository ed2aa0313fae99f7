using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Candidate Frequency Search Request.
    /// </summary>
	[MessageAttribute(MessageIdentity.FtchCandidateFrequencySearchRequest)]
    [ParentMessageAttribute((byte)27, typeof(Layer3FtchMessage))]
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Candidate Frequency Search Request")]
    public class FtchCandidateFrequencySearchRequest : Layer3FtchMessage
    {
        #region Message Identification
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchCandidateFrequencySearchRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchCandidateFrequencySearchRequest(identity, data);
        }

        protected FtchCandidateFrequencySearchRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Instance variables

        private IeConditionalCdmaLayer2Header_FTCH _layer2Block;
        /// <summary>
        /// Getter and setter for the <code>layer2Block</code> field.
        /// </summary>
        /// <remarks>
        /// This is an instance of Type IeConditionalCdmaLayer2Header_FTCH.
        /// </remarks>
        /// <returns>An instance of Type IeConditionalCdmaLayer2Header_FTCH.</returns>
        public IeConditionalCdmaLayer2Header_FTCH layer2Block { get { return this._layer2Block; } internal set { this._layer2Block = value; } }

        private byte _useTime;
        /// <summary>
        /// Getter and setter for the <code>USE_TIME</code> field.
        /// </summary>
        /// <remarks>
        /// This is an enumerated field, with the possible values:
        /// <list type="bullet">
		///		<item>0 - Action Time field in this message is not used</item>
		///		<item>1 - Action Time field in this message is used</item>
		///		<item>2 - Reserved (for compatibility)</item>
		///		<item>3 - Reserved (for compatibility)</item>
		/// </list>
		/// Being represented internally as an integer from <code>{ AtherosParserCommon.Range(0, 3) }</code>.
        /// </remarks>
        /// <returns>A byte.</returns>
        public byte USE_TIME { get { return this._useTime; } internal set { this._useTime = value; } }

        private IeACTION_TIME _actionTime;
        /// <summary>
        /// Getter and setter for the <code>ACTION_TIME</code> field.
        /// </summary>
        /// <returns>An instance of Type IeACTION_TIME.</returns>
        public IeACTION_TIME ACTION_TIME { get { return this._actionTime; } internal set { this._actionTime = value; } }

        private byte _reserved1;
        /// <summary>
        /// Getter and setter for the <code>RESERVED_1</code> field.
        /// </summary>
        /// <remarks>
        /// Being represented internally as an integer from <code>{ AtherosParserCommon.Range(0, 15) }</code>.
        /// </remarks>
        /// <returns>A byte.</returns>
        public byte RESERVED_1 { get { return this._reserved1; } internal set { this._reserved1 = value; } }

        private byte _cfsrmSeq;
        /// <summary>
        /// Getter and setter for the <code>CFSRM_SEQ</code> field.
        /// </summary>
        /// <remarks>
        /// Being represented internally as an integer from <code>{ AtherosParserCommon.Range(0, 3) }</code>.
        /// </remarks>
        /// <returns>A byte.</returns>
        public byte CFSRM_SEQ { get { return this._cfsrmSeq; } internal set { this._cfsrmSeq = value; } }

        private byte _searchType;
        /// <summary>
        /// Getter and setter for the <code>SEARCH_TYPE</code> field.
        /// </summary>
        /// <remarks>
        /// Being represented internally as an integer from <code>{ AtherosParserCommon.Range(0, 3) }</code>.
        /// </remarks>
        /// <returns>A byte.</returns>
        public byte SEARCH_TYPE { get { return this._searchType; } internal set { this._searchType = value; } }

        private byte _searchPeriod;
        /// <summary>
        /// Getter and setter for the <code>SEARCH_PERIOD</code> field.
        /// </summary>
        /// <remarks>
        /// This is an enumerated field, with the possible values:
        /// <list type="bullet">
		///		<item>1 - 0.1 second</item>
		///		<item>2 - 0.2 second</item>
		///		<item>3 - 0.3 second</item>
		///		<item>4 - 0.5 second</item>
		///		<item>5 - 0.75 second</item>
		///		<item>6 - 1 second</item>
		///		<item>7 - 2 second</item>
		/// </list>
		/// Being represented internally as an integer from <code>{ AtherosParserCommon.Range(0, 15) }</code>.
        /// </remarks>
        /// <returns>A byte.</returns>
        public byte SEARCH_PERIOD { get { return this._searchPeriod; } internal set { this._searchPeriod = value; } }

        private byte _searchMode;
        /// <summary>
        /// Getter and setter for the <code>SEARCH_MODE</code> field.
        /// </summary>
        /// <remarks>
        /// This is an enumerated field, with the possible values:
        /// <list type="bullet">
		///		<item>0x0 - GSM</item>
		///		<item>0x1 - CDMA2000</item>
		///		<item>0x2 - UMTS</item>
		///		<item>0x3 - Reserved</item>
		/// </list>
		/// Being represented internally as an integer from <code>{ AtherosParserCommon.Range(0, 3) }</code>.
        /// </remarks>
        /// <returns>A byte.</returns>
        public byte SEARCH_MODE { get { return this._searchMode; } internal set { this._searchMode = value; } }

        private byte _modeSpecificLen;
        /// <summary>
        /// Getter and setter for the <code>MODE_SPECIFIC_LEN</code> field.
        /// </summary>
        /// <remarks>
        /// Being represented internally as an integer.
        /// </remarks>
        /// <returns>A byte.</returns>
        public byte MODE_SPECIFIC_LEN { get { return this._modeSpecificLen; } internal set { this._modeSpecificLen = value; } }

        private IeModeSpecificFields _modeSpecificFields;
        /// <summary>
        /// Getter and setter for the <code>ModeSpecificFields</code> field.
        /// </summary>
        /// <remarks>
        /// This is an instance of Type IeModeSpecificFields.
        /// </remarks>
        /// <returns>An instance of Type IeModeSpecificFields.</returns>
        public IeModeSpecificFields ModeSpecificFields { get { return this._modeSpecificFields; } internal set { this._modeSpecificFields = value; } }

        private byte _alignTiming;
        /// <summary>
        /// Getter and setter for the <code>ALIGN_TIMING</code> field.
        /// </summary>
        /// <remarks>
        /// Being represented internally as an integer from <code>{ AtherosParserCommon.Range(0, 1) }</code>.
        /// </remarks>
        /// <returns>A byte.</returns>
        public byte ALIGN_TIMING { get { return this._alignTiming; } internal set { this._alignTiming = value; } }

        private TagINCL_ALIGN_TIMING _inclAlignTiming;
        /// <summary>
        /// Getter and setter for the <code>INCL_ALIGN_TIMING</code> optional field.
        /// </summary>
        /// <remarks>
        /// This is an instance of Type TagINCL_ALIGN_TIMING.
        /// </remarks>
        /// <returns>An instance of Type TagINCL_ALIGN_TIMING.</returns>
        public TagINCL_ALIGN_TIMING OptionalINCL_ALIGN_TIMING { get { return this._inclAlignTiming; } internal set { this._inclAlignTiming = value; } }

        private IeConditionalCrc16Bits _crc;
        /// <summary>
        /// Getter and setter for the <code>CRC</code> field.
        /// </summary>
        /// <remarks>
        /// This is an instance of Type IeConditionalCrc16Bits.
        /// </remarks>
        /// <returns>An instance of Type IeConditionalCrc16Bits.</returns>
        public IeConditionalCrc16Bits CRC { get { return this._crc; } internal set { this._crc = value; } }

        
		#endregion
        #region Decoding

#pragma warning disable 675

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">Parent frame.</param>
        /// <param name="cursor">Current Decoding position.</param>
        /// <param name="context">Current Decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));

            try
            {            
                IeConditionalCdmaLayer2Header_FTCH __layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
                __layer2Block.Decode(frame, cursor, context);
                layer2Block = __layer2Block;

                USE_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                IeACTION_TIME __ACTION_TIME = new IeACTION_TIME();
                __ACTION_TIME.Decode(frame, cursor, context);
                ACTION_TIME = __ACTION_TIME;

                RESERVED_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                CFSRM_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                SEARCH_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                SEARCH_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                SEARCH_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                MODE_SPECIFIC_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                IeModeSpecificFields __ModeSpecificFields = new IeModeSpecificFields();
                __ModeSpecificFields.Decode(frame, cursor, context, SEARCH_MODE, MODE_SPECIFIC_LEN);
                ModeSpecificFields = __ModeSpecificFields;

                ALIGN_TIMING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if((ALIGN_TIMING == 1))
                {
                    TagINCL_ALIGN_TIMING __INCL_ALIGN_TIMING = new TagINCL_ALIGN_TIMING();
                    __INCL_ALIGN_TIMING.Decode(frame, cursor, context);
                    OptionalINCL_ALIGN_TIMING = __INCL_ALIGN_TIMING;
                }            }
            finally
            {
                cursor.PopBitLimit();
            }
            
            IeConditionalCrc16Bits __CRC = new IeConditionalCrc16Bits();
            __CRC.Decode(frame, cursor, context);
            CRC = __CRC;
        }
        #endregion

        #region Sub-structures

        /// <summary>
        /// Default realisation of sub structure.
        /// </summary>         
        [Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_ALIGN_TIMING
        {
            private byte _searchOffset;
            /// <summary>
            /// Getter and setter for the <code>SEARCH_OFFSET</code> field.
            /// </summary>
            /// <remarks>
            /// Being represented internally as an integer.
            /// </remarks>
            /// <returns>A byte.</returns>
            public byte SEARCH_OFFSET { get { return this._searchOffset; } internal set { this._searchOffset = value; } }
            
            /// <summary>
            /// Decodes the sub structure.
            /// </summary>
            /// <param name="frame">Parent frame.</param>
            /// <param name="cursor">Decoding position.</param>
            /// <param name="context">Current Decoder context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SEARCH_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        #endregion
    }
}
