using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Auto-generated class for message Qualcomm1xEvdoReverseActivityBits
	/// </summary>
	[ParentMessage(0x1072, typeof(QualcommCdmaLogrecordMessage))]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)(uint)0x6972)]
	[DisplayName("EV-DO Reverse Activity Bits")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class Qualcomm1xEvdoReverseActivityBits : QualcommCdmaLogrecordMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoReverseActivityBits));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new Qualcomm1xEvdoReverseActivityBits(identity, data);
		}

		protected Qualcomm1xEvdoReverseActivityBits(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		private byte m_numPilots;
		/// <summary>
		/// NumPilots
		/// </summary>
		public byte NumPilots
		{
			get
			{
				return m_numPilots;
			}
			internal set
			{
				m_numPilots = value;
			}
		}

		private ReadOnlyCollection<ReverseActivityBitConfigElement> m_reverseActivityBitConfig;
		/// <summary>
		/// ReverseActivityBitConfig
		/// </summary>
		public ReadOnlyCollection<ReverseActivityBitConfigElement> ReverseActivityBitConfig
		{
			get
			{
				if (m_reverseActivityBitConfig == null)
				{
					m_reverseActivityBitConfig = new ReadOnlyCollection<ReverseActivityBitConfigElement>(new List<ReverseActivityBitConfigElement>());
				}
				return m_reverseActivityBitConfig;
			}
			internal set
			{
				m_reverseActivityBitConfig = value;
			}
		}

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NumPilots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumPilots > 6)
			{
				context.AddRangeFaultWarning("", NumPilots, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			int count = NumPilots <= 6 ? NumPilots : 6;
			List<ReverseActivityBitConfigElement> configList = new List<ReverseActivityBitConfigElement>(count);
			for (int i = 0; i < 6 && i < NumPilots; i++)
			{
				ReverseActivityBitConfigElement element = new ReverseActivityBitConfigElement();
				element.Decode(frame, cursor, context);
				configList.Add(element);
			}
			ReverseActivityBitConfig = new ReadOnlyCollection<ReverseActivityBitConfigElement>(configList);
		}

		/// <summary>
		/// Auto-generated class for element ReverseActivityBitConfig
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class ReverseActivityBitConfigElement
		{
			private byte m_rab_Length;
			/// <summary>
			/// RAB_Length
			/// </summary>
			public byte RAB_Length
			{
				get
				{
					return m_rab_Length;
				}
				internal set
				{
					m_rab_Length = value;
				}
			}
			private byte m_rab_Offset;
			/// <summary>
			/// RAB_Offset
			/// </summary>
			public byte RAB_Offset
			{
				get
				{
					return m_rab_Offset;
				}
				internal set
				{
					m_rab_Offset = value;
				}
			}
			private ushort m_pN;
			/// <summary>
			/// PN
			/// </summary>
			public ushort PN
			{
				get
				{
					return m_pN;
				}
				internal set
				{
					m_pN = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				RAB_Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				RAB_Offset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				PN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
	}
}
