namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// Mac Sent Happy Bit
    /// </summary>
    [Message(MessageIdentity.SeriesTvpMacSentHappyBit)]
    [ParentMessage(582, typeof(TvpMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    [System.ComponentModel.DisplayName("Mac Sent Happy Bit")]
    [Serializable]public class TvpMacSentHappyBit : TvpMessage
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
            return InternalCreateMessage(manager, data, typeof(TvpMacSentHappyBit));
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
            return new TvpMacSentHappyBit(identity, data);
        }
    
        /// <summary>
        ///   Initializes a new instance of the <see cref="TvpMacSentHappyBit"/> class.
        /// </summary>
        ///<param name="identity">Identity of the message.</param>
        ///<param name="data">The data frame.</param>
        protected TvpMacSentHappyBit(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        // Message Properties
		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if (null == m_contents) 
				{
					m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				}
				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}
		
        /// <summary>
        /// Contains:
        ///   	IeTimeStampAndCfn opt optionalInfoTimeCfn
        /// If not contained: NULL
        ///   	IeTvpSentHappyBit opt optionalSent
        /// </summary>
        private ReadOnlyCollection<ContentsElement> m_contents;
                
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
            List<ContentsElement> contents = new List<ContentsElement>(500);
			for (int i = 0; i < 500 && cursor.BitsLeft > 15; ++i )
        	{
        		ContentsElement e = new ContentsElement();
        		e.Decode(frame, cursor, context);
				contents.Add(e);
        	}
        	Contents = new ReadOnlyCollection<ContentsElement>(contents);
        }
		#region ContentsElement
		/// <summary>
		/// Contained in Contents of <see cref="TvpMacSentHappyBit"/>
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{
			/// <summary>
			/// Value of IEI:
			///   0 optionalInfoTimeCfn
			///   1 optionalSent
			/// </summary>
			public byte Iei
			{
				get
				{
					return m_iei;
				}
				internal set
				{
					m_iei = value;
				}
			}
			public IeTimeStampAndCfn OptionalInfoTimeCfn
			{
				get
				{
					return m_optionalInfoTimeCfn;
				}
				internal set
				{
					m_optionalInfoTimeCfn = value;
				}
			}
			public IeTvpSentHappyBit OptionalSent
			{
				get
				{
					return m_optionalSent;
				}
				internal set
				{
					m_optionalSent = value;
				}
			}
			private byte m_iei;
			private IeTimeStampAndCfn m_optionalInfoTimeCfn;
			private IeTvpSentHappyBit m_optionalSent;
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(Iei > 1)
				{
					context.AddRangeFaultWarning("IEI not expected: Expected:'0 - 1' and Present:", Iei, " ", cursor.BitPosition - 8, cursor.BitPosition - 1);
					return;
				}
            	switch (Iei)
            	{
        		    case 0:
            			{
							IeTimeStampAndCfn optionalInfoTimeCfn = new IeTimeStampAndCfn();
							optionalInfoTimeCfn.Decode(frame, cursor, context);
							OptionalInfoTimeCfn = optionalInfoTimeCfn;
							return;
			    		}
        		    case 1:
            			{
							IeTvpSentHappyBit optionalSent = new IeTvpSentHappyBit();
							optionalSent.Decode(frame, cursor, context);
							OptionalSent = optionalSent;
							return;
						}
            	}
            }
			#endregion
		}
    }
}
