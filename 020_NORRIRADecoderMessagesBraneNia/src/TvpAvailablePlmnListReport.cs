using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[ParentMessage((ushort)259, typeof(TvpMessage))]
	[DisplayName("Available PLMN List Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.TvpAvailablePlmnListReport)]
	public class TvpAvailablePlmnListReport : TvpMessage
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class AvailablePlmnListElement
		{
			private IeRATType m_ratType;
			private IePlmnIdentity m_plmn;

			/// <exclude />
			public IeRATType ratType
			{
				get
				{
					return this.m_ratType;
				}

				internal set
				{
					this.m_ratType = value;
				}
			}

			/// <exclude />
			public IePlmnIdentity plmn
			{
				get
				{
					return this.m_plmn;
				}

				internal set
				{
					this.m_plmn = value;
				}
			}

			/// <exclude />
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeRATType ratTypeValue = new IeRATType();
				ratTypeValue.Decode(frame, cursor, context);
				this.ratType = ratTypeValue;
				IePlmnIdentity plmnValue = new IePlmnIdentity();
				plmnValue.Decode(frame, cursor, context);
				this.plmn = plmnValue;
			}

			public AvailablePlmnListElement()
			{
			}
		}

		private ReadOnlyCollection<TvpAvailablePlmnListReport.AvailablePlmnListElement> m_availablePlmnList;

		private byte m_plmnIei;
		private byte m_plmnIeiLength;

		/// <exclude />
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpAvailablePlmnListReport));
		}

		/// <exclude />
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpAvailablePlmnListReport(identity, data);
		}

		/// <exclude />
		protected TvpAvailablePlmnListReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte PLMNIei
		{
			get
			{
				return this.m_plmnIei;
			}

			internal set
			{
				this.m_plmnIei = value;
			}
		}

		public byte PLMNIeiLength
		{
			get
			{
				return this.m_plmnIeiLength;
			}

			internal set
			{
				this.m_plmnIeiLength = value;
			}
		}

		public ReadOnlyCollection<TvpAvailablePlmnListReport.AvailablePlmnListElement> AvailablePlmnList
		{
			get
			{
				if (this.m_availablePlmnList == null)
				{
					this.m_availablePlmnList = new ReadOnlyCollection<TvpAvailablePlmnListReport.AvailablePlmnListElement>(new System.Collections.Generic.List<TvpAvailablePlmnListReport.AvailablePlmnListElement>());
				}
				return this.m_availablePlmnList;
			}

			internal set
			{
				this.m_availablePlmnList = value;
			}
		}

		/// <summary>Decodes the message</summary>
		/// <param name="frame">The DataFrame holding the underlying message data</param>
		/// <param name="cursor">The cursor identifying the data in the underlying frame</param>
		/// <param name="context">The context that contains design specific settings for the decoding</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			PLMNIei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (PLMNIei < 1 || PLMNIei > 1)
			{
				context.AddRangeFaultWarning(MessageResourceHelper.GetString(@"ID=34607", @"Value"), PLMNIei, MessageResourceHelper.GetString(@"ID=3521", @"HexBin"), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			PLMNIeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			System.Collections.Generic.List<TvpAvailablePlmnListReport.AvailablePlmnListElement> availablePlmnListValue = new System.Collections.Generic.List<TvpAvailablePlmnListReport.AvailablePlmnListElement>(10);
			Int32 AvailablePlmnListIterator = 0;
			
			while (AvailablePlmnListIterator < 10	&& cursor.BitsLeft > 15)
			{
				TvpAvailablePlmnListReport.AvailablePlmnListElement availablePlmnListElementValue = new TvpAvailablePlmnListReport.AvailablePlmnListElement();
				availablePlmnListElementValue.Decode(frame, cursor, context);
				availablePlmnListValue.Add(availablePlmnListElementValue);
				
				++AvailablePlmnListIterator;
			}
			this.AvailablePlmnList = new ReadOnlyCollection<TvpAvailablePlmnListReport.AvailablePlmnListElement>(availablePlmnListValue);
		}
	}
}
