using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Message(MessageIdentity.TupRlcStatusReport)]
	[Serializable]
	[DisplayName("RLC Status Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(0, typeof(TupWcdmaModeReport))]
	public class RlcStatusReport : TupWcdmaModeReport
	{
		private ReadOnlyCollection<RadioBearersElement> m_radioBearers;
		private byte m_reportFormat;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RlcStatusReport));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RlcStatusReport(identity, data);
		}

		protected RlcStatusReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte ReportFormat
		{
			get
			{
				return m_reportFormat;
			}
			internal set
			{
				m_reportFormat = value;
			}
		}

		public ReadOnlyCollection<RadioBearersElement> RadioBearers
		{
			get
			{
				if (m_radioBearers == null)
				{
					m_radioBearers = new ReadOnlyCollection<RadioBearersElement>(new List<RadioBearersElement>());
				}
				return m_radioBearers;
			}
			internal set
			{
				m_radioBearers = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ReportFormat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (ReportFormat < 1 || ReportFormat > 1)
			{
				context.AddRangeFaultWarning("Report Format", ReportFormat, "TS 25.331", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			List<RadioBearersElement> radioBearers = new List<RadioBearersElement>(32);
			for (int i = 0; i < 32 && cursor.BitsLeft > 0; i++)
			{
				RadioBearersElement element = new RadioBearersElement();
				element.Decode(frame, cursor, context);
				radioBearers.Add(element);
			}
			RadioBearers = new ReadOnlyCollection<RadioBearersElement>(radioBearers);
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class RadioBearersElement
		{
			private byte m_radioBearerIdentity;
			private ushort m_numberOfTransmittedAmdPdu;
			private ushort m_numberOfReceivedAmdPdu;
			private ushort m_numberOfRetransmittedAmdPdu;
			private ushort m_numberOfDiscardsTxPdu;

			public byte RadioBearerIdentity
			{
				get
				{
					return m_radioBearerIdentity;
				}
				internal set
				{
					m_radioBearerIdentity = value;
				}
			}

			public ushort NumberOfTransmittedAmdPdu
			{
				get
				{
					return m_numberOfTransmittedAmdPdu;
				}
				internal set
				{
					m_numberOfTransmittedAmdPdu = value;
				}
			}

			public ushort NumberOfReceivedAmdPdu
			{
				get
				{
					return m_numberOfReceivedAmdPdu;
				}
				internal set
				{
					m_numberOfReceivedAmdPdu = value;
				}
			}

			public ushort NumberOfRetransmittedAmdPdu
			{
				get
				{
					return m_numberOfRetransmittedAmdPdu;
				}
				internal set
				{
					m_numberOfRetransmittedAmdPdu = value;
				}
			}

			public ushort NumberOfDiscardsTxPdu
			{
				get
				{
					return m_numberOfDiscardsTxPdu;
				}
				internal set
				{
					m_numberOfDiscardsTxPdu = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				RadioBearerIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				NumberOfTransmittedAmdPdu = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				NumberOfReceivedAmdPdu = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				NumberOfRetransmittedAmdPdu = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				NumberOfDiscardsTxPdu = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}

	}

}
