namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// CPICH Cell Search Report
    /// </summary>
    [Message(MessageIdentity.SeriesTvpCpichCellSearchReport)]
    [ParentMessage(420, typeof(TvpMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    [System.ComponentModel.DisplayName("CPICH Cell Search Report")]
    [Serializable]public class TvpCpichCellSearchReport : TvpMessage
    {
        /// <summary>
        ///   This is used to create this specific message instance and perform identification if there
        ///   is further message attached. This is called when this message was identified with success.
        /// </summary>
        /// <param name = "manager">The hierarchy manager which is calling..</param>
        /// <param name = "cursor">The cursor. This cursor is safe to change</param>
        /// <param name = "data">The data frame.</param>
        /// <param name = "context">An object we use to hold the context.</param>
        /// <returns>
        ///   The message
        /// </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(TvpCpichCellSearchReport));
        }
    
        /// <summary>
        ///   This message must be registered within a message identification engine before it can be used.
        ///   The message identification engine will handle the creation of the messages. Only time this
        ///   message is created outside the MIE is when the message is the root message (this message
        ///   is always the root message).
        /// </summary>
        /// <param name = "identity">identity of the message.</param>
        /// <param name = "data">Data frame originating this message.</param>
        /// <returns>
        ///   The Message instance.
        /// </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpCpichCellSearchReport(identity, data);
        }
    
        /// <summary>
        ///   Initializes a new instance of the <see cref="TvpCpichCellSearchReport"/> class.
        /// </summary>
        ///<param name="identity">Identity of the message.</param>
        ///<param name="data">The data frame.</param>
        protected TvpCpichCellSearchReport(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        // Message Properties
		/// <summary>
		/// TVP Cell Search Report IE. Value of IEI: 1
		/// </summary>
		public byte IEI
		{
			get
			{
				return m_iEI;
			}
			internal set
			{
				m_iEI = value;
			}
		}
		/// <summary>
		/// Value of Length
		/// If Length == 2:   IeDummyIE cellSearchFailed
		/// If Length == 4:   IeDummyIE cellLost
		/// If Length == 6:   TvpCpichCellSearchReport.TagLEVEL opt optionalLEVEL
		///                 IeDummyIE cellSearchSuccessful
		/// If Length >= 4:   TvpCpichCellSearchReport.TagSC opt optionalSC
		/// </summary>
		public byte Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}
		public ushort UARFCN
		{
			get
			{
				return m_uARFCN;
			}
			internal set
			{
				m_uARFCN = value;
			}
		}
		public TagSC OptionalSC
		{
			get
			{
				return m_optionalSC;
			}
			internal set
			{
				m_optionalSC = value;
			}
		}
		public TagLEVEL OptionalLEVEL
		{
			get
			{
				return m_optionalLEVEL;
			}
			internal set
			{
				m_optionalLEVEL = value;
			}
		}
		public IeDummyIE OptionalcellSearchFailed
		{
			get
			{
				return m_optionalcellSearchFailed;
			}
			internal set
			{
				m_optionalcellSearchFailed = value;
			}
		}
		public IeDummyIE OptionalcellLost
		{
			get
			{
				return m_optionalcellLost;
			}
			internal set
			{
				m_optionalcellLost = value;
			}
		}
		public IeDummyIE OptionalcellSearchSuccessful
		{
			get
			{
				return m_optionalcellSearchSuccessful;
			}
			internal set
			{
				m_optionalcellSearchSuccessful = value;
			}
		}
		private byte m_iEI;
		private byte m_length;
		private ushort m_uARFCN;
		private TagSC m_optionalSC;
		private TagLEVEL m_optionalLEVEL;
		private IeDummyIE m_optionalcellSearchFailed;
		private IeDummyIE m_optionalcellLost;
		private IeDummyIE m_optionalcellSearchSuccessful;
                
        /// <summary>
        ///   Used to decode information from a specific message.
        /// </summary>
        /// <param name = "frame">The frame data from the original frame.</param>
        /// <param name = "cursor">The cursor to use for frame data. This is an internal
        ///   copy of the cursor used in the DecodeNode call. It holds the same position
        ///   as where the message starts.</param>
        /// <param name = "context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IEI < 0x01 || IEI > 0x01)
            	{
            		context.AddRangeFaultWarning("IEI not expected: Expected:'209' and Present:", IEI, " ", cursor.BitPosition - 8, cursor.BitPosition - 1);
            	}
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 0x02 || Length > 0x06)
				{
					context.AddRangeFaultWarning("Length not expected: Expected:'2 - 6' and Present:", Length, " ", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
			UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if (Length >= 4)
			{
			TagSC optionalSC = new TagSC();
			optionalSC.Decode(frame, cursor, context);
			OptionalSC = optionalSC;
			}
			if (Length == 6)
			{
			TagLEVEL optionalLEVEL = new TagLEVEL();
			optionalLEVEL.Decode(frame, cursor, context);
			OptionalLEVEL = optionalLEVEL;
			}
			if (Length == 2)
			{
			IeDummyIE optionalcellSearchFailed = new IeDummyIE();
			optionalcellSearchFailed.Decode(frame, cursor, context);
			OptionalcellSearchFailed = optionalcellSearchFailed;
			}
			if (Length == 4)
			{
			IeDummyIE optionalcellLost = new IeDummyIE();
			optionalcellLost.Decode(frame, cursor, context);
			OptionalcellLost = optionalcellLost;
			}
			if (Length == 6)
			{
			IeDummyIE optionalcellSearchSuccessful = new IeDummyIE();
			optionalcellSearchSuccessful.Decode(frame, cursor, context);
			OptionalcellSearchSuccessful = optionalcellSearchSuccessful;
			}
        }
		#region TagSC
		/// <summary>
		/// Contained in OptionalSC of <see cref="TvpCpichCellSearchReport"/>
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagSC
		{
			public ushort sc
			{
				get
				{
					return m_sc;
				}
				internal set
				{
					m_sc = value;
				}
			}
			private ushort m_sc;
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            	sc = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
			#endregion
		}
		#region TagLEVEL
		/// <summary>
		/// Contained in OptionalLEVEL of <see cref="TvpCpichCellSearchReport"/>
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagLEVEL
		{
			public IeTvpWcdmaSignalStrength CpichRscp
			{
				get
				{
					return m_cpichRscp;
				}
				internal set
				{
					m_cpichRscp = value;
				}
			}
			public sbyte CpichEcNo
			{
				get
				{
					return m_cpichEcNo;
				}
				internal set
				{
					m_cpichEcNo = value;
				}
			}
			private IeTvpWcdmaSignalStrength m_cpichRscp;
			private sbyte m_cpichEcNo;
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            	IeTvpWcdmaSignalStrength cpichRscp = new IeTvpWcdmaSignalStrength();
				cpichRscp.Decode(frame, cursor, context);
				CpichRscp = cpichRscp;
				CpichEcNo = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            }
			#endregion
		}
    }
}
