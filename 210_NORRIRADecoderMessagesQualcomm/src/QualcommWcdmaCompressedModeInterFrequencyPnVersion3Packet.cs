using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[ParentMessage(16762, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("Compressed Mode Inter-frequency PN Version 3 Packet")]
	[Message(MessageIdentity.QUALCOMM_WCDMA_COMPRESSED_MODE_INTER_FREQUENCY_PN_VERSION3_PACKET)]
	public class QualcommWcdmaCompressedModeInterFrequencyPnVersion3Packet : QualcommWcdmaLogrecordMessage
	{
		private ReadOnlyCollection<IeCompressedModeInterFrequencyPnVersion3Task> m_tasks;

		private byte m_version;

		private byte m_ueState;

		private byte m_startSearchWcdmaCfn;

		private ushort m_uarfcn;

		private sbyte m_carrierRssi;

		private byte m_numberOfTasks;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) => DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaCompressedModeInterFrequencyPnVersion3Packet));

		protected static Message CreateMessage(MessageIdentity identity, Frame data) => new QualcommWcdmaCompressedModeInterFrequencyPnVersion3Packet(identity, data);

		protected QualcommWcdmaCompressedModeInterFrequencyPnVersion3Packet(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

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

		public byte UeState
		{
			get
			{
				return m_ueState;
			}
			internal set
			{
				m_ueState = value;
			}
		}

		public byte StartSearchWcdmaCfn
		{
			get
			{
				return m_startSearchWcdmaCfn;
			}
			internal set
			{
				m_startSearchWcdmaCfn = value;
			}
		}

		public ushort Uarfcn
		{
			get
			{
				return m_uarfcn;
			}
			internal set
			{
				m_uarfcn = value;
			}
		}

		public sbyte CarrierRssi
		{
			get
			{
				return m_carrierRssi;
			}
			internal set
			{
				m_carrierRssi = value;
			}
		}

		public byte NumberOfTasks
		{
			get
			{
				return m_numberOfTasks;
			}
			internal set
			{
				m_numberOfTasks = value;
			}
		}

		public ReadOnlyCollection<IeCompressedModeInterFrequencyPnVersion3Task> Tasks
		{
			get
			{
				if (m_tasks == null)
				{
					m_tasks = new ReadOnlyCollection<IeCompressedModeInterFrequencyPnVersion3Task>(new List<IeCompressedModeInterFrequencyPnVersion3Task>());
				}
				return m_tasks;
			}
			internal set
			{
				m_tasks = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version < 1 || Version > 1)
			{
				context.AddRangeFaultWarning("Unexpected version number", Version, " At byte offset:", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			UeState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			StartSearchWcdmaCfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CarrierRssi = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			NumberOfTasks = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumberOfTasks > 64)
			{
				context.AddRangeFaultWarning("Unexpected number of tasks", NumberOfTasks, " At byte offset:", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			List<IeCompressedModeInterFrequencyPnVersion3Task> list = new List<IeCompressedModeInterFrequencyPnVersion3Task>((NumberOfTasks <= 64) ? ((int)NumberOfTasks) : 64);
			for (int i = 0; i < 64; i++)
			{
				if (i >= NumberOfTasks)
				{
					continue;
				}
				IeCompressedModeInterFrequencyPnVersion3Task iE = new IeCompressedModeInterFrequencyPnVersion3Task();
				iE.Decode(frame, cursor, context);
				list.Add(iE);
			}
			Tasks = new ReadOnlyCollection<IeCompressedModeInterFrequencyPnVersion3Task>(list);
		}
	}
}
