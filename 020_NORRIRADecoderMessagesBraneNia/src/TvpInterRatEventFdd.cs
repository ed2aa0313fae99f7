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
	[DisplayName("Inter-RAT event FDD")]
	[MessageAttribute(MessageIdentity.TvpInterRatEventFdd)]
	[ParentMessageAttribute(410, typeof(TvpMessage))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpInterRatEventFdd : TvpMessage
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
		public byte IeiLength
		{
			get
			{
				return m_ieiLength;
			}
			internal set
			{
				m_ieiLength = value;
			}
		}
		public IeInterEventID Id
		{
			get
			{
				return m_id;
			}
			internal set
			{
				m_id = value;
			}
		}
		public ReadOnlyCollection<UarfcnAndBsicElement> UarfcnAndBsic
		{
			get
			{
				if (m_uarfcnAndBsic == null)
				{
					m_uarfcnAndBsic = new ReadOnlyCollection<UarfcnAndBsicElement>(new List<UarfcnAndBsicElement>());
				}
				return m_uarfcnAndBsic;
			}
			internal set
			{
				m_uarfcnAndBsic = value;
			}
		}

		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpInterRatEventFdd));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpInterRatEventFdd(identity, data);
		}
		
		protected TvpInterRatEventFdd(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#region decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Iei != 1)
			{
				context.AddRangeFaultWarning(Properties.Resources.DecoderFaultWarning_UnexpectedIEInMessageSOV_, this.Iei, "unreadable", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			{
				IeInterEventID scopedIeInterEventID = new IeInterEventID();
				scopedIeInterEventID.Decode(frame, cursor, context);
				this.Id = scopedIeInterEventID;
			}
			List<UarfcnAndBsicElement> elements = new List<UarfcnAndBsicElement>(64);
			for (int index = 0; (index < 64 && cursor.BitsLeft > 23); index++)
			{
				UarfcnAndBsicElement scopedUarfcnAndBsicElement = new UarfcnAndBsicElement();
				scopedUarfcnAndBsicElement.Decode(frame, cursor, context);
				elements.Add(scopedUarfcnAndBsicElement);
			}
			this.UarfcnAndBsic = new ReadOnlyCollection<UarfcnAndBsicElement>(elements);
		}
		#endregion decode

        #region extendability
        #endregion extendability
        
		#region Classes

		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class UarfcnAndBsicElement
		{
			public ushort UarfcnDl
			{
				get
				{
					return m_uarfcnDl;
				}
				internal set
				{
					m_uarfcnDl = value;
				}
			}
			public IeBsic_8Bit bsic
			{
				get
				{
					return m_bsic;
				}
				internal set
				{
					m_bsic = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.UarfcnDl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				{
					IeBsic_8Bit scopedIeBsic_8Bit = new IeBsic_8Bit();
					scopedIeBsic_8Bit.Decode(frame, cursor, context);
					this.bsic = scopedIeBsic_8Bit;
				}
			}

			private ushort m_uarfcnDl;
			private IeBsic_8Bit m_bsic;
		}
		#endregion Classes
		
		#region fields

		private ReadOnlyCollection<UarfcnAndBsicElement> m_uarfcnAndBsic;
		private byte m_iei;
		private byte m_ieiLength;
		private IeInterEventID m_id;
		#endregion fields

        #region extra code
        #endregion extra code
	}
}
