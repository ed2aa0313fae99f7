using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Core.IO;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.UL1_INTER_FREQ_CELL_RESELECTION_INFO_MESSAGE_TYPE_ID)]
	[DisplayName("UL1 Inter-Frequency Cell Reselection Info Message")]
	[ParentMessage(new byte[]
	{
		4,
		29
	}, typeof(QuavilorMessage))]
	public class QuavilorUl1InterFreqCellReselectionInfoMessage : QuavilorMessage
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class InterFrequencyCellReselectionElement
		{
			private ushort _Uarfcn;

			private ushort _SrcCode;

			private short _CpichRscp;

			private short _CpichEcNo;

			public ushort Uarfcn
			{
				get
				{
					return _Uarfcn;
				}
				internal set
				{
					_Uarfcn = value;
				}
			}

			public ushort SrcCode
			{
				get
				{
					return _SrcCode;
				}
				internal set
				{
					_SrcCode = value;
				}
			}

			public short CpichRscp
			{
				get
				{
					return _CpichRscp;
				}
				internal set
				{
					_CpichRscp = value;
				}
			}

			public short CpichEcNo
			{
				get
				{
					return _CpichEcNo;
				}
				internal set
				{
					_CpichEcNo = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				SrcCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				CpichRscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				CpichEcNo = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
		}

		private ReadOnlyCollection<InterFrequencyCellReselectionElement> m_interFrequencyCellReselection;

		private IeTimestamp _Timestamp;

		private ushort _ReselInfoNum;

		public IeTimestamp Timestamp
		{
			get
			{
				return _Timestamp;
			}
			internal set
			{
				_Timestamp = value;
			}
		}

		public ushort ReselInfoNum
		{
			get
			{
				return _ReselInfoNum;
			}
			internal set
			{
				_ReselInfoNum = value;
			}
		}

		public ReadOnlyCollection<InterFrequencyCellReselectionElement> InterFrequencyCellReselection
		{
			get
			{
				if (m_interFrequencyCellReselection == null)
				{
					m_interFrequencyCellReselection = new ReadOnlyCollection<InterFrequencyCellReselectionElement>(new List<InterFrequencyCellReselectionElement>());
				}
				return m_interFrequencyCellReselection;
			}
			internal set
			{
				m_interFrequencyCellReselection = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeTimestamp eTimestamp = new IeTimestamp();
			eTimestamp.Decode(frame, cursor, context);
			Timestamp = eTimestamp;
			ReselInfoNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<InterFrequencyCellReselectionElement> list = new List<InterFrequencyCellReselectionElement>((int)((ReselInfoNum > 65536) ? 65536 : ReselInfoNum));
			for (int i = 0; i < 65536 && i < ReselInfoNum; i++)
			{
				InterFrequencyCellReselectionElement interFrequencyCellReselectionElement = new InterFrequencyCellReselectionElement();
				interFrequencyCellReselectionElement.Decode(frame, cursor, context);
				list.Add(interFrequencyCellReselectionElement);
			}
			InterFrequencyCellReselection = new ReadOnlyCollection<InterFrequencyCellReselectionElement>(list);
		}

		protected QuavilorUl1InterFreqCellReselectionInfoMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorUl1InterFreqCellReselectionInfoMessage(identity, data);
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl1InterFreqCellReselectionInfoMessage));
		}
	}
}
