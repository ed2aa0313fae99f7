using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// GSM MAC PCA Burst.
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.GSMMACPCABurst)]
	[DisplayName("GSM MAC PCA Burst")]
	[ParentMessage(new byte[] {2, 0, 2},typeof(NokiaV3Message))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaGsmMacPcaBurst : NokiaV3Message
	{
		
		private byte m_dummy;
		private byte m_shortMT;
		private byte m_shortMT_part2;
		private NokiaGsmMacPcaBurst.TagTN_RRBP_present m_optionalTN_RRBP_present;
		private NokiaGsmMacPcaBurst.TaglongMT_present m_optionallongMT_present;
		private byte m_CTRL_ACK;
		new protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmMacPcaBurst));
		}
		
		new protected static DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new NokiaGsmMacPcaBurst(identity, data);
		}
		
		protected NokiaGsmMacPcaBurst(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public byte dummy
		{
			get
			{
				return m_dummy;
			}
			internal set
			{
				m_dummy = value;
			}
		}
		
		/// <summary>
		/// Short Medium Throughput. Type 1RTT2. Unit: MT.
		/// </summary>
		public byte shortMT
		{
			get
			{
				return m_shortMT;
			}
			internal set
			{
				m_shortMT = value;
			}
		}
		
		public byte shortMT_part2
		{
			get
			{
				return m_shortMT_part2;
			}
			internal set
			{
				m_shortMT_part2 = value;
			}
		}
		
		public NokiaGsmMacPcaBurst.TagTN_RRBP_present OptionalTN_RRBP_present
		{
			get
			{
				return m_optionalTN_RRBP_present;
			}
			internal set
			{
				m_optionalTN_RRBP_present = value;
			}
		}
		
		public NokiaGsmMacPcaBurst.TaglongMT_present OptionallongMT_present
		{
			get
			{
				return m_optionallongMT_present;
			}
			internal set
			{
				m_optionallongMT_present = value;
			}
		}
		
		/// <summary>
		/// There shall be acknowledgements in current block. Type 1RTT2. Unit: ack.
		/// </summary>
		public byte CTRL_ACK
		{
			get
			{
				return m_CTRL_ACK;
			}
			internal set
			{
				m_CTRL_ACK = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			dummy = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
			shortMT = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
			shortMT_part2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
			if ((((shortMT == 0) 
						&& (shortMT_part2 == 0)) 
						|| ((shortMT == 6) 
						&& (shortMT_part2 == 7))))
			{
				TagTN_RRBP_present _tnRrbp = new TagTN_RRBP_present();
				_tnRrbp.Decode(frame, cursor, context);
				OptionalTN_RRBP_present = _tnRrbp;
			}
			else
			{
				TaglongMT_present _longMt = new TaglongMT_present();
				_longMt.Decode(frame, cursor, context);
				OptionallongMT_present = _longMt;
			}
			CTRL_ACK = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
		}
		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTN_RRBP_present
		{
			
			private byte m_TN_RRBP;
			/// <summary>
			/// Reserved Block Period Pattern.
			/// Lookup 0 : RLC_MAC_block_for_MAC_PCA | 1 : RRBP | 2 : RRBP | 3 : RRBP | 4 : timeslot | 5 : timeslot | 6 : timeslot | 7 : timeslot
			/// </summary>
			public byte TN_RRBP
			{
				get
				{
					return m_TN_RRBP;
				}
				internal set
				{
					m_TN_RRBP = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				TN_RRBP = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
			}
		}
		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaglongMT_present
		{
			
			private byte m_longMT;
			/// <summary>
			/// Long Medium Throughput. Type 1RTT2. 3 Bits. Unit: MT.
			/// </summary>
			public byte longMT
			{
				get
				{
					return m_longMT;
				}
				internal set
				{
					m_longMT = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				longMT = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
			}
		}
	}
}
