using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSystemInfoGeranItem
	{
		private ReadOnlyCollection<byte> m__OctetStringArray_SystemInfoListGERAN;

		private byte m__OctetStringSize_SystemInfoListGERAN;

		public byte _OctetStringSize_SystemInfoListGERAN
		{
			get
			{
				return m__OctetStringSize_SystemInfoListGERAN;
			}
			internal set
			{
				m__OctetStringSize_SystemInfoListGERAN = value;
			}
		}

		public ReadOnlyCollection<byte> _OctetStringArray_SystemInfoListGERAN
		{
			get
			{
				if (m__OctetStringArray_SystemInfoListGERAN == null)
				{
					m__OctetStringArray_SystemInfoListGERAN = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__OctetStringArray_SystemInfoListGERAN;
			}
			internal set
			{
				m__OctetStringArray_SystemInfoListGERAN = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_OctetStringSize_SystemInfoListGERAN = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			int capacity = (_OctetStringSize_SystemInfoListGERAN <= 23) ? _OctetStringSize_SystemInfoListGERAN : 23;
			List<byte> list = new List<byte>(capacity);
			for (int i = 0; i < 23; i++)
			{
				if (i < _OctetStringSize_SystemInfoListGERAN)
				{
					list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					continue;
				}
				break;
			}
			ReadOnlyCollection<byte> readOnlyCollection = new ReadOnlyCollection<byte>(list);
			_OctetStringArray_SystemInfoListGERAN = readOnlyCollection;
		}
	}
}
