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
	/// Decodes the RLC AM Header message.
	/// </summary>
	[MessageAttribute(MessageIdentity.TvpRlcAmHeader)]
	[DisplayName("RLC AM Header")]
	[MessagePath(@"Layer 2 Messages;WCDMA")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(426, typeof(TvpMessage))]
	public class TvpRlcAmHeader : TvpMessage
	{
		private ReadOnlyCollection<ContentsElement> m_contents;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRlcAmHeader));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpRlcAmHeader(identity, data);
		}

		protected TvpRlcAmHeader(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#region	properties
		/// <summary>
		/// Iei : Byte
		/// AmUplinkHeader : IeAmHeader
		/// AmDownlinkHeader : IeAmHeader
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
			List<ContentsElement> elements = new List<ContentsElement>(64);
			for(int i = 0; i < 64; i++)
			{
				if(cursor.BitsLeft > 23)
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
			private IeAmHeader m_optionalAmUplinkHeader;
			private IeAmHeader m_optionalAmDownlinkHeader;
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
			public IeAmHeader OptionalAmUplinkHeader
			{
				get
				{
					return m_optionalAmUplinkHeader;
				}
				internal set
				{
					m_optionalAmUplinkHeader = value;
				}
			}
			public IeAmHeader OptionalAmDownlinkHeader
			{
				get
				{
					return m_optionalAmDownlinkHeader;
				}
				internal set
				{
					m_optionalAmDownlinkHeader = value;
				}
			}
			#endregion
			#region	Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				switch((int)Iei)
				{
				case 0:
					IeAmHeader uplinkHeader = new IeAmHeader();
					uplinkHeader.Decode(frame, cursor, context);
					this.OptionalAmUplinkHeader = uplinkHeader;
					break;
				case 1:
					IeAmHeader downlinkHeader = new IeAmHeader();
					downlinkHeader.Decode(frame, cursor, context);
					this.OptionalAmDownlinkHeader = downlinkHeader;
					break;
				}
			}
			#endregion
		}
		#endregion
	}
}
