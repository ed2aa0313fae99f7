/*
 * Decodes a GSM serving-cell-info message whose body, after the parent's fields, is a single
 * IeGsmCellInfo element decoded with this message's ProtocolVersion.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[ParentMessage(new byte[] {2, 16, 0}, typeof (NokiaV3Message)), Message(MessageIdentity.NOKIA_GSM_SERVING_CELL_INFO), System.ComponentModel.DisplayName("GSM Serving Cell Info"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaGsmServingCellInfo : NokiaV3Message
	{
		private IeGsmCellInfo m_gsmServingCellInfo;

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Ignores cursor and context and lets DecodedMessage.InternalCreateMessage build the
			// message for this type.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaGsmServingCellInfo));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaGsmServingCellInfo(identity, data);
		}

		protected NokiaGsmServingCellInfo(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public IeGsmCellInfo GsmServingCellInfo
		{
			get
			{
				return m_gsmServingCellInfo;
			}

			internal set
			{
				m_gsmServingCellInfo = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// The element is decoded into a local first and stored only afterwards, so
			// GsmServingCellInfo stays null if its Decode does not return. The element is handed
			// the protocol version read for this message.
			IeGsmCellInfo _1_IeGsmCellInfo = new IeGsmCellInfo();
			_1_IeGsmCellInfo.Decode(frame, cursor, context, ProtocolVersion);
			GsmServingCellInfo = _1_IeGsmCellInfo;
		}
	}
}
