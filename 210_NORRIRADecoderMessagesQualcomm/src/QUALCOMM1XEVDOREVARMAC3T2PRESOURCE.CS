using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary />
	[Serializable()]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(27519)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("EV-DO Rev A RMAC-3 T2P Resource")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4735, typeof(QualcommCdmaLogrecordMessage))]
	public class Qualcomm1xEvdoRevARMac3T2PResource : QualcommCdmaLogrecordMessage
	{
		/// <summary />
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoRevARMac3T2PResource));
		}

		/// <summary />
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new Qualcomm1xEvdoRevARMac3T2PResource(identity, data);
		}

		/// <summary />
		protected Qualcomm1xEvdoRevARMac3T2PResource(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		/// <summary />
		public byte Version { get { return m_version; } internal set { m_version = value; } }

		/// <summary />
		public IeQualcommT2PValue TxT2P { get { return m_txT2P; } internal set { m_txT2P = value; } }

		/// <summary />
		public byte PacketId { get { return m_packetId; } internal set { m_packetId = value; } }

		/// <summary />
		public byte SubFrameCount { get { return m_subFrameCount; } internal set { m_subFrameCount = value; } }

		/// <summary />
		public byte PacketSizeIndex { get { return m_packetSizeIndex; } internal set { m_packetSizeIndex = value; } }

		/// <summary />
		public ushort SumPayload { get { return m_sumPayload; } internal set { m_sumPayload = value; } }

		/// <summary />
		public byte NormalHDR { get { return m_normalHDR; } internal set { m_normalHDR = value; } }

		/// <summary />
		public int PilotStrength_dB_x1M { get { return m_pilotStrength_dB_x1M; } internal set { m_pilotStrength_dB_x1M = value; } }

		/// <summary />
		public short FRAB { get { return m_frab; } internal set { m_frab = value; } }

		/// <summary />
		public byte NumFlows { get { return m_numFlows; } internal set { m_numFlows = value; } }

		/// <summary />
		public ReadOnlyCollection<MacFlowsElement> MacFlows { get { if (m_macFlows == null) m_macFlows = new ReadOnlyCollection<MacFlowsElement>(new List<MacFlowsElement>() ); return m_macFlows; } internal set { m_macFlows = value; } }

		/// <summary />
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class MacFlowsElement
		{
			/// <summary />
			public ushort FlowAllotment { get { return m_flowAllotment; } internal set { m_flowAllotment = value; } }

			/// <summary />
			public IeQualcommT2PValue T2POutflow { get { return m_t2POutflow; } internal set { m_t2POutflow = value; } }

			/// <summary />
			public int BucketLevel_x1K { get { return m_bucketLevel_x1K; } internal set { m_bucketLevel_x1K = value; } }

			/// <summary />
			public SByte QRAB { get { return m_qrab; } internal set { m_qrab = value; } }

			/// <summary />
			public byte MacFlowId { get { return m_macFlowId; } internal set { m_macFlowId = value; } }

			/// <summary />
			public int DeltaT2PInflow_x1K { get { return m_deltaT2PInflow_x1K; } internal set { m_deltaT2PInflow_x1K = value; } }

			/// <summary />
			public IeQualcommT2PValue T2PInflow { get { return m_t2PInflow; } internal set { m_t2PInflow = value; } }

			/// <summary />
			public byte T2PHoldTime { get { return m_t2PHoldTime; } internal set { m_t2PHoldTime = value; } }

			/// <summary />
			public IeQualcommT2PValue BucketSaturationLevel { get { return m_bucketSaturationLevel; } internal set { m_bucketSaturationLevel = value; } }

			/// <summary />
			public int BucketFactor_x1M { get { return m_bucketFactor_x1M; } internal set { m_bucketFactor_x1M = value; } }

			/// <summary />
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				FlowAllotment = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				IeQualcommT2PValue ieqqtp = new IeQualcommT2PValue();
				ieqqtp.Decode(frame, cursor, context);
				T2POutflow = ieqqtp;
				BucketLevel_x1K = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
				QRAB = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				MacFlowId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DeltaT2PInflow_x1K = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
				IeQualcommT2PValue ieqqtp2 = new IeQualcommT2PValue();
				ieqqtp2.Decode(frame, cursor, context);
				T2PInflow = ieqqtp2;
				T2PHoldTime = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeQualcommT2PValue ieqqtp3 = new IeQualcommT2PValue();
				ieqqtp3.Decode(frame, cursor, context);
				BucketSaturationLevel = ieqqtp3;
				BucketFactor_x1M = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			}
			#region Fields

			private ushort m_flowAllotment;
			private IeQualcommT2PValue m_t2POutflow;
			private int m_bucketLevel_x1K;
			private sbyte m_qrab;
			private byte m_macFlowId;
			private int m_deltaT2PInflow_x1K;
			private IeQualcommT2PValue m_t2PInflow;
			private byte m_t2PHoldTime;
			private IeQualcommT2PValue m_bucketSaturationLevel;
			private int m_bucketFactor_x1M;
			#endregion
		}

		/// <summary />
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version > 0)
				context.AddRangeFaultWarning("Version", Version, "0", cursor.BitPosition-8, cursor.BitPosition-1);

			{
				IeQualcommT2PValue ieqqtp = new IeQualcommT2PValue();
				ieqqtp.Decode(frame, cursor, context);
				TxT2P = ieqqtp;
				PacketId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				SubFrameCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				PacketSizeIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				SumPayload = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				NormalHDR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			PilotStrength_dB_x1M = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			FRAB = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			NumFlows = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumFlows > 20)
				context.AddRangeFaultWarning("NumFlows", NumFlows, "0-20", cursor.BitPosition-8, cursor.BitPosition-1);

			{
				List<MacFlowsElement> items = new List<MacFlowsElement>((NumFlows > 20 ? 20 :NumFlows));
				for (int i = 0; i < 20 && i < NumFlows; ++i)
				{
					MacFlowsElement element = new MacFlowsElement();
					element.Decode(frame, cursor, context);
					items.Add(element);
				}
				MacFlows = new System.Collections.ObjectModel.ReadOnlyCollection<MacFlowsElement>(items);
			}
		}
		#region Fields

		ReadOnlyCollection<MacFlowsElement> m_macFlows;
		private byte m_version;
		private IeQualcommT2PValue m_txT2P;
		private byte m_packetId;
		private byte m_subFrameCount;
		private byte m_packetSizeIndex;
		private ushort m_sumPayload;
		private byte m_normalHDR;
		private int m_pilotStrength_dB_x1M;
		private short m_frab;
		private byte m_numFlows;
		#endregion
	}
}
