namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	
	[Serializable()]
	[DisplayName("Mac Sent ETFCI")]
	[MessageAttribute(MessageIdentity.TvpMacSentEtfci)]
	[ParentMessageAttribute(581, typeof(TvpMessage))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpMacSentEtfci : TvpMessage
	{
		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if (m_contents == null)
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

		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMacSentEtfci));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpMacSentEtfci(identity, data);
		}
		
		protected TvpMacSentEtfci(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#region decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			List<ContentsElement> elements = new List<ContentsElement>(500);
			for (int index = 0; (index < 500 && cursor.BitsLeft > 15); index++)
			{
				ContentsElement scopedContentsElement = new ContentsElement();
				scopedContentsElement.Decode(frame, cursor, context);
				elements.Add(scopedContentsElement);
			}
			this.Contents = new ReadOnlyCollection<ContentsElement>(elements);
		}
		#endregion decode

        #region extendability
        #endregion extendability
        
		#region Classes
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class ContentsElement
		{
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
			public IeTvpSentEFtci OptionalSent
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

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				switch (this.Iei)
				{
					case 0:
					{
						IeTimeStampAndCfn scopedIeTimeStampAndCfn = new IeTimeStampAndCfn();
						scopedIeTimeStampAndCfn.Decode(frame, cursor, context);
						this.OptionalInfoTimeCfn = scopedIeTimeStampAndCfn;
						break;
					}
					case 1:
					{
						IeTvpSentEFtci scopedIeTvpSentEFtci = new IeTvpSentEFtci();
						scopedIeTvpSentEFtci.Decode(frame, cursor, context);
						this.OptionalSent = scopedIeTvpSentEFtci;
						break;
					}
					default:
					{
						context.AddRangeFaultWarning(Properties.Resources.DecoderFaultWarning_UnexpectedIEInMessageSOV_, this.Iei, "unreadable", cursor.BitPosition - 8, cursor.BitPosition - 1);
						break;
					}
				}
			}

			private byte m_iei;
			private IeTimeStampAndCfn m_optionalInfoTimeCfn;
			private IeTvpSentEFtci m_optionalSent;
		}
		#endregion Classes
		
		#region fields

		private ReadOnlyCollection<ContentsElement> m_contents;
		#endregion fields

        #region extra code
        #endregion extra code
	}
}
