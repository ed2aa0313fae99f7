/*
 * Decodes a message that carries a 16-bit cellInfoSize and a 16-bit cellCount, both big-endian,
 * followed by cellCount IeInterRatCellInfo elements read one after another from the shared cursor.
 * Each element decodes itself through its own Decode, so the position after the list depends on
 * those elements' sizes. The list is stored as a read-only collection, and cellInfo_ARRAY is never
 * null for callers.
 */
using System;
using NORRIRA.Core;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable(), NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.NokiaWCDMAInterRATCellList), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new byte[]
	{
		4,
		10,
		2
	}, typeof(NokiaV3Message)), System.ComponentModel.DisplayName("WCDMA Inter RAT Cell List"), GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class NokiaWcdmaInterRatCellList : NokiaV3Message
	{
		private ReadOnlyCollection<IeInterRatCellInfo> m_cellInfo_ARRAY;

		private ushort m_cellInfoSize;

		private ushort m_cellCount;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaInterRatCellList));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new NokiaWcdmaInterRatCellList(identity, data);
		}

		protected NokiaWcdmaInterRatCellList(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
		{
		}

		public ushort cellInfoSize
		{
			get
			{
				return m_cellInfoSize;
			}
			internal set
			{
				m_cellInfoSize = value;
			}
		}

		public ushort cellCount
		{
			get
			{
				return m_cellCount;
			}
			internal set
			{
				m_cellCount = value;
			}
		}

		public ReadOnlyCollection<IeInterRatCellInfo> cellInfo_ARRAY
		{
			get
			{
				// Builds an empty collection on first read when DecodeMessage has not set one, so
				// callers can enumerate without a null check.
				if (m_cellInfo_ARRAY == null)
				{
					m_cellInfo_ARRAY = new ReadOnlyCollection<IeInterRatCellInfo>(new List<IeInterRatCellInfo>());
				}
				return m_cellInfo_ARRAY;
			}
			internal set
			{
				m_cellInfo_ARRAY = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base decode runs first, so cellInfoSize comes from the first bits after the base
			// fields.
			base.DecodeMessage(frame, cursor, context);
			cellInfoSize = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			// Sets how many elements follow; for example, 3 means three IeInterRatCellInfo decodes
			// in a row.
			cellCount = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			int capacity = cellCount;
			if (capacity > 65536)
			{
				capacity = 65536;
			}
			// With a cellCount of 0 the loop does nothing, and cellInfo_ARRAY becomes an empty
			// collection.
			List<IeInterRatCellInfo> list = new List<IeInterRatCellInfo>(capacity);
			for (int i = 0; i < 65536 && i < cellCount; i++)
			{
				IeInterRatCellInfo item = new IeInterRatCellInfo();
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			cellInfo_ARRAY = new ReadOnlyCollection<IeInterRatCellInfo>(list);
		}
	}
}
