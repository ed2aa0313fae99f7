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
	[DisplayName("RSSI Scan")]
	[MessageAttribute(MessageIdentity.TvpRssiScan)]
	[ParentMessageAttribute(419, typeof(TvpMessage))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpRssiScan : TvpMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRssiScan));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpRssiScan(identity, data);
		}
		
		protected TvpRssiScan(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#region decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			List<ContentsElement> elements = new List<ContentsElement>(8);
			for (int index = 0; (index < 8 && cursor.BitsLeft > 15); index++)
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
			public IeTvpLength1_3 IeiLength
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
			public IeTvpRSSIScan_List OptionalList
			{
				get
				{
					return m_optionalList;
				}
				internal set
				{
					m_optionalList = value;
				}
			}
			public IeTvpRSSIScan_Range OptionalRange
			{
				get
				{
					return m_optionalRange;
				}
				internal set
				{
					m_optionalRange = value;
				}
			}
			public IeTvpRSSIScan_List_DualRx OptionalList_DualRx
			{
				get
				{
					return m_optionalList_DualRx;
				}
				internal set
				{
					m_optionalList_DualRx = value;
				}
			}
			public IeTvpRSSIScan_Range_DualRx OptionalRange_DualRx
			{
				get
				{
					return m_optionalRange_DualRx;
				}
				internal set
				{
					m_optionalRange_DualRx = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.Iei < 1 || this.Iei > 4)
				{
					context.AddRangeFaultWarning(Properties.Resources.DecoderFaultWarning_UnexpectedIEInMessageSOV_, this.Iei, "unreadable", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				{
					IeTvpLength1_3 scopedIeTvpLength1_3 = new IeTvpLength1_3();
					scopedIeTvpLength1_3.Decode(frame, cursor, context);
					this.IeiLength = scopedIeTvpLength1_3;
					cursor.PushBitLimit(this.IeiLength.Length * 8);
					try
					{
						switch (this.Iei)
						{
							case 1:
							{
								IeTvpRSSIScan_List scopedIeTvpRSSIScan_List = new IeTvpRSSIScan_List();
								scopedIeTvpRSSIScan_List.Decode(frame, cursor, context);
								this.OptionalList = scopedIeTvpRSSIScan_List;
								break;
							}
							case 2:
							{
								IeTvpRSSIScan_Range scopedIeTvpRSSIScan_Range = new IeTvpRSSIScan_Range();
								scopedIeTvpRSSIScan_Range.Decode(frame, cursor, context);
								this.OptionalRange = scopedIeTvpRSSIScan_Range;
								break;
							}
							case 3:
							{
								IeTvpRSSIScan_List_DualRx scopedIeTvpRSSIScan_List_DualRx = new IeTvpRSSIScan_List_DualRx();
								scopedIeTvpRSSIScan_List_DualRx.Decode(frame, cursor, context);
								this.OptionalList_DualRx = scopedIeTvpRSSIScan_List_DualRx;
								break;
							}
							case 4:
							{
								IeTvpRSSIScan_Range_DualRx scopedIeTvpRSSIScan_Range_DualRx = new IeTvpRSSIScan_Range_DualRx();
								scopedIeTvpRSSIScan_Range_DualRx.Decode(frame, cursor, context);
								this.OptionalRange_DualRx = scopedIeTvpRSSIScan_Range_DualRx;
								break;
							}
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}
				}
			}

			private byte m_iei;
			private IeTvpLength1_3 m_ieiLength;
			private IeTvpRSSIScan_List m_optionalList;
			private IeTvpRSSIScan_Range m_optionalRange;
			private IeTvpRSSIScan_List_DualRx m_optionalList_DualRx;
			private IeTvpRSSIScan_Range_DualRx m_optionalRange_DualRx;
		}
		#endregion Classes
		
		#region fields

		private ReadOnlyCollection<ContentsElement> m_contents;
		#endregion fields

        #region extra code
        #endregion extra code
	}
}
