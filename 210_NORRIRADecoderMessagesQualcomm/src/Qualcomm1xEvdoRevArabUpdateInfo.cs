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
	/// Auto-generated class for message Qualcomm1xEvdoRevArabUpdateInfo
	/// </summary>
	[ParentMessage(0x1281, typeof(QualcommCdmaLogrecordMessage))]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)(uint)0x6B81)]
	[DisplayName("EV-DO Rev A RAB Update Info")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class Qualcomm1xEvdoRevArabUpdateInfo : QualcommCdmaLogrecordMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoRevArabUpdateInfo));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new Qualcomm1xEvdoRevArabUpdateInfo(identity, data);
		}

		protected Qualcomm1xEvdoRevArabUpdateInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		private byte m_version;
		/// <summary>
		/// Version
		/// </summary>
		public byte Version
		{
			get
			{
				return m_version;
			}
			internal set
			{
				m_version = value;
			}
		}
		private byte m_subFrameCount;
		/// <summary>
		/// SubFrameCount
		/// </summary>
		public byte SubFrameCount
		{
			get
			{
				return m_subFrameCount;
			}
			internal set
			{
				m_subFrameCount = value;
			}
		}
		private ReadOnlyCollection<FrameInfoElement> m_frameInfo;
		/// <summary>
		/// FrameInfo
		/// </summary>
		public ReadOnlyCollection<FrameInfoElement> FrameInfo
		{
			get
			{
				if (m_frameInfo == null)
				{
					m_frameInfo = new ReadOnlyCollection<FrameInfoElement>(new List<FrameInfoElement>());
				}
				return m_frameInfo;
			}
			internal set
			{
				m_frameInfo = value;
			}
		}
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version > 0)
			{
				context.AddRangeFaultWarning("", Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			SubFrameCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (SubFrameCount > 8)
			{
				context.AddRangeFaultWarning("", SubFrameCount, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			int count = SubFrameCount <= 8 ? SubFrameCount : 8;
			List<FrameInfoElement> frameInfoList = new List<FrameInfoElement>(count);
			for (int i = 0; i < 8 && i < SubFrameCount; i++)
			{
				FrameInfoElement element = new FrameInfoElement();
				element.Decode(frame, cursor, context);
				frameInfoList.Add(element);
			}
			FrameInfo = new ReadOnlyCollection<FrameInfoElement>(frameInfoList);
		}
		/// <summary>
		/// Auto-generated class for element FrameInfo
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class FrameInfoElement
		{
			private byte m_subFrameNumber;
			/// <summary>
			/// SubFrameNumber
			/// </summary>
			public byte SubFrameNumber
			{
				get
				{
					return m_subFrameNumber;
				}
				internal set
				{
					m_subFrameNumber = value;
				}
			}
			private byte m_servingASP;
			/// <summary>
			/// ServingASP
			/// </summary>
			public byte ServingASP
			{
				get
				{
					return m_servingASP;
				}
				internal set
				{
					m_servingASP = value;
				}
			}
			private ReadOnlyCollection<ushort> m_pilotStrengthPerASP;
			/// <summary>
			/// PilotStrengthPerASP
			/// </summary>
			public ReadOnlyCollection<ushort> PilotStrengthPerASP
			{
				get
				{
					if (m_pilotStrengthPerASP == null)
					{
						m_pilotStrengthPerASP = new ReadOnlyCollection<ushort>(new List<ushort>());
					}
					return m_pilotStrengthPerASP;
				}
				internal set
				{
					m_pilotStrengthPerASP = value;
				}
			}
			private ushort m_frab;
			/// <summary>
			/// Frab
			/// </summary>
			public ushort Frab
			{
				get
				{
					return m_frab;
				}
				internal set
				{
					m_frab = value;
				}
			}
			private ReadOnlyCollection<ushort> m_slotFrabPerASP;
			/// <summary>
			/// SlotFrabPerASP
			/// </summary>
			public ReadOnlyCollection<ushort> SlotFrabPerASP
			{
				get
				{
					if (m_slotFrabPerASP == null)
					{
						m_slotFrabPerASP = new ReadOnlyCollection<ushort>(new List<ushort>());
					}
					return m_slotFrabPerASP;
				}
				internal set
				{
					m_slotFrabPerASP = value;
				}
			}
			private ReadOnlyCollection<byte> m_slotQrabPerASP;
			/// <summary>
			/// SlotQrabPerASP
			/// </summary>
			public ReadOnlyCollection<byte> SlotQrabPerASP
			{
				get
				{
					if (m_slotQrabPerASP == null)
					{
						m_slotQrabPerASP = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_slotQrabPerASP;
				}
				internal set
				{
					m_slotQrabPerASP = value;
				}
			}
			private ReadOnlyCollection<byte> m_drcLockPerASP;
			/// <summary>
			/// DrcLockPerASP
			/// </summary>
			public ReadOnlyCollection<byte> DrcLockPerASP
			{
				get
				{
					if (m_drcLockPerASP == null)
					{
						m_drcLockPerASP = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_drcLockPerASP;
				}
				internal set
				{
					m_drcLockPerASP = value;
				}
			}
			private byte m_qrab;
			/// <summary>
			/// Qrab_PilotStrength
			/// </summary>
			public byte Qrab_PilotStrength
			{
				get
				{
					return m_qrab;
				}
				internal set
				{
					m_qrab = value;
				}
			}
			private byte m_qrab_HardDecision;
			/// <summary>
			/// Qrab_HardDecision
			/// </summary>
			public byte Qrab_HardDecision
			{
				get
				{
					return m_qrab_HardDecision;
				}
				internal set
				{
					m_qrab_HardDecision = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				SubFrameNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				ServingASP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				List<ushort> distStrengthList = new List<ushort>(6);
				int a = 0;
				while (a < 6)
				{
					distStrengthList.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
					a++;
				}
				PilotStrengthPerASP = new ReadOnlyCollection<ushort>(distStrengthList);
				Frab = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				List<ushort> slotFrabPerASPList = new List<ushort>(6);
				for (int b = 0; b < 6; b++)
				{
					slotFrabPerASPList.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				}
				SlotFrabPerASP = new ReadOnlyCollection<ushort>(slotFrabPerASPList);
				cursor.Move(2);
				List<byte> slotQrabPerASPList = new List<byte>(6);
				for (int c = 0; c < 6; c++)
				{
					slotQrabPerASPList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				SlotQrabPerASP = new ReadOnlyCollection<byte>(slotQrabPerASPList);
				List<byte> drcLockPerASPList = new List<byte>(6);
				for (int d = 0; d < 6; d++)
				{
					drcLockPerASPList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				DrcLockPerASP = new ReadOnlyCollection<byte>(drcLockPerASPList);
				Qrab_PilotStrength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				Qrab_HardDecision = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
	}
}
