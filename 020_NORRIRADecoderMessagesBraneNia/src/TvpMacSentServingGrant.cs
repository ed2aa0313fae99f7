using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Decodes the Mac Sent Serving Grant message.
	/// </summary>
	[MessageAttribute(MessageIdentity.TvpMacSentServingGrant)]
	[DisplayName("Mac Sent Serving Grant")]
	[ParentMessage(583, typeof(TvpMessage))]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TvpMacSentServingGrant : TvpMessage
	{
		private ReadOnlyCollection<ContentsElement> m_contents;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMacSentServingGrant));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpMacSentServingGrant(identity, data);
		}

		protected TvpMacSentServingGrant(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#region	properties
		/// <summary>
		/// Iei : Byte
		/// OptionalInfoTimeCfn : IeTimeStampAndCfn
		/// OptionalGrant : IeTvpServingGrant
		/// </summary>
		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if(m_contents == null)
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
		#endregion
		#region	Base Class Override
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			List<ContentsElement> elements = new List<ContentsElement>(500);
			for(int i = 0; i < 500; i++)
			{
				if(cursor.BitsLeft > 15)
				{
					ContentsElement element = new ContentsElement();
					element.Decode(frame, cursor, context);
					elements.Add(element);
					continue;
				}
				break;
			}
			Contents = new ReadOnlyCollection<ContentsElement>(elements);
		}
		#endregion
		#region	Auxiliary Class
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{
			#region	Members
			private byte m_iei;
			private IeTimeStampAndCfn m_optionalPart1;
			private IeTvpServingGrant m_optionalGrant;
			#endregion
			#region	Properties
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
					return m_optionalPart1;
				}
				internal set
				{
					m_optionalPart1 = value;
				}
			}
			public IeTvpServingGrant OptionalGrant
			{
				get
				{
					return m_optionalGrant;
				}
				internal set
				{
					m_optionalGrant = value;
				}
			}
			#endregion
			#region	Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(Iei > 1)
				{
					context.AddRangeFaultWarning("Iei should be 0-1 not", Iei, "(on object IeTvpServingGrant)", cursor.BitPosition - 8, cursor.BitPosition - 1);
					return;
				}
				switch((int)Iei)
				{
				case 0:
					IeTimeStampAndCfn infoTimeCfn = new IeTimeStampAndCfn();
					infoTimeCfn.Decode(frame, cursor, context);
					this.OptionalInfoTimeCfn = infoTimeCfn;
					break;
				case 1:
					IeTvpServingGrant grant = new IeTvpServingGrant();
					grant.Decode(frame, cursor, context);
					this.OptionalGrant = grant;
					break;
				}
			}
			#endregion
		}
		#endregion
	}
}
