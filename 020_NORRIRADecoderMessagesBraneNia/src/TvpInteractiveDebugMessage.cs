namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	
	[Serializable()]
	[DisplayName("Interactive Debug Message")]
	[MessageAttribute(MessageIdentity.TvpInteractiveDebugMessage)]
	[ParentMessageAttribute(9, typeof(TvpIoProtocolMessage))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpInteractiveDebugMessage : TvpIoProtocolMessage
	{
		public IePrtMessage prtMessage
		{
			get
			{
				return m_prtMessage;
			}
			internal set
			{
				m_prtMessage = value;
			}
		}

		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpInteractiveDebugMessage));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpInteractiveDebugMessage(identity, data);
		}
		
		protected TvpInteractiveDebugMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#region decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IePrtMessage scopedIePrtMessage = new IePrtMessage();
			scopedIePrtMessage.Decode(frame, cursor, context);
			this.prtMessage = scopedIePrtMessage;
		}
		#endregion decode

        #region extendability
        #endregion extendability
        
		#region fields

		private IePrtMessage m_prtMessage;
		#endregion fields

        #region extra code
        #endregion extra code
	}
}
