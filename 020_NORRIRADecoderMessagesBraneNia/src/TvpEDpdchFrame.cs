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
    /// E-DPDCH Frame
    /// </summary>
    [Message(MessageIdentity.SeriesTvpEDpdchFrame)]
    [ParentMessage(578, typeof(TvpMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    [System.ComponentModel.DisplayName("E-DPDCH Frame")]
    [Serializable]public class TvpEDpdchFrame : TvpMessage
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
            return InternalCreateMessage(manager, data, typeof(TvpEDpdchFrame));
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
            return new TvpEDpdchFrame(identity, data);
        }
    
        /// <summary>
        ///   Initializes a new instance of the <see cref="TvpEDpdchFrame"/> class.
        /// </summary>
        ///<param name="identity">Identity of the message.</param>
        ///<param name="data">The data frame.</param>
        protected TvpEDpdchFrame(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        // Message Properties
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
		public IeTvpSentE_DPDCHFrame OptionalSent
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
		public IeForcedError OptionalforcedError
		{
			get
			{
				return m_optionalforcedError;
			}
			internal set
			{
				m_optionalforcedError = value;
			}
		}
		private IeTimeStampAndCfn m_optionalInfoTimeCfn;
		private IeTvpSentE_DPDCHFrame m_optionalSent;
		private IeForcedError m_optionalforcedError;
                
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
            bool error = false;
            while (!error)
            {
            	if (OptionalInfoTimeCfn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,(ushort)0xff))
            	{
					IeTimeStampAndCfn optionalInfoTimeCfn = new IeTimeStampAndCfn();
					optionalInfoTimeCfn.Decode(frame, cursor, context);
					OptionalInfoTimeCfn = optionalInfoTimeCfn;
					continue;
				}
				if (OptionalSent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x49))
				{
					IeTvpSentE_DPDCHFrame optionalSent = new IeTvpSentE_DPDCHFrame();
					optionalSent.Decode(frame, cursor, context);
					OptionalSent = optionalSent;
					continue;
				}
				if (cursor.BitsLeft > 7)
				{
					IeForcedError optionalforcedError = new IeForcedError();
					optionalforcedError.Decode(frame, cursor, context);
					OptionalforcedError = optionalforcedError;
					continue;
				}
				error = true;
            }
			}
    }
}
