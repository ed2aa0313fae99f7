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
	[ParentMessage(16661, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("Downlink Transport Combination")]
	[Message(MessageIdentity.QUALCOMM_DOWNLINK_TRANSPORT_COMBINATION)]
	public class QualcommDownlinkTransportCombination : QualcommWcdmaLogrecordMessage
	{
		private ReadOnlyCollection<IeTfciNumber> m_tfciNumber_array;

		private byte m_ccTrChId;

		private byte m_numTrChan;

		private byte m_lastTfcIdx;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) => DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDownlinkTransportCombination));

		protected static Message CreateMessage(MessageIdentity identity, Frame data) => new QualcommDownlinkTransportCombination(identity, data);

		protected QualcommDownlinkTransportCombination(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte CcTrChId
		{
			get
			{
				return m_ccTrChId;
			}
			internal set
			{
				m_ccTrChId = value;
			}
		}

		public byte NumTrChan
		{
			get
			{
				return m_numTrChan;
			}
			internal set
			{
				m_numTrChan = value;
			}
		}

		public byte LastTfcIdx
		{
			get
			{
				return m_lastTfcIdx;
			}
			internal set
			{
				m_lastTfcIdx = value;
			}
		}

		public ReadOnlyCollection<IeTfciNumber> TfciNumber_array
		{
			get
			{
				if (m_tfciNumber_array == null)
				{
					m_tfciNumber_array = new ReadOnlyCollection<IeTfciNumber>(new List<IeTfciNumber>());
				}
				return m_tfciNumber_array;
			}
			internal set
			{
				m_tfciNumber_array = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			CcTrChId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (CcTrChId > 5)
			{
				context.AddRangeFaultWarning("Unexpected enumeration value", CcTrChId, " At byte offset:", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			NumTrChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumTrChan < 1 || NumTrChan > 8)
			{
				context.AddRangeFaultWarning("Value present in log outside allowed range", NumTrChan, " At byte offset:", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			LastTfcIdx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (LastTfcIdx > 127)
			{
				context.AddRangeFaultWarning("Large enumeration value, may be incorrect decode", LastTfcIdx, " At byte offset:", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			List<IeTfciNumber> list = new List<IeTfciNumber>((LastTfcIdx + 1 <= 128) ? (LastTfcIdx + 1) : 128);
			for (int i = 0; i < 128 && i < LastTfcIdx + 1 && cursor.BitsLeft >= 72; i++)
			{
				IeTfciNumber iE = new IeTfciNumber();
				iE.Decode(frame, cursor, context);
				list.Add(iE);
			}
			TfciNumber_array = new ReadOnlyCollection<IeTfciNumber>(list);
		}
	}
}
