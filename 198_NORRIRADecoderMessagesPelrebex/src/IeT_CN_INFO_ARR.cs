/*
 * Decodes a fixed run of three NAS system-info items in sequence from the shared frame, cursor and
 * context, and exposes them as a read-only list; no count is read from the data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_CN_INFO_ARR
	{
		private ReadOnlyCollection<IeT_NAS_SYS_INFO> m_nasSysInfo;
		public ReadOnlyCollection<IeT_NAS_SYS_INFO> nasSysInfo
		{
			get
			{
				// Before Decode runs, the getter returns an empty list rather than null.
				if (m_nasSysInfo == null)
				{
					m_nasSysInfo = new ReadOnlyCollection<IeT_NAS_SYS_INFO>(new List<IeT_NAS_SYS_INFO>());
				}
				return m_nasSysInfo;
			}
			internal set
			{
				m_nasSysInfo = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<IeT_NAS_SYS_INFO> list = new List<IeT_NAS_SYS_INFO>(3);
			int num = 0;
			while (num < 3)
			{
				IeT_NAS_SYS_INFO item = new IeT_NAS_SYS_INFO();
				item.Decode(frame, cursor, context);
				list.Add(item);
				num++;
			}
			nasSysInfo = new ReadOnlyCollection<IeT_NAS_SYS_INFO>(list);
		}
	}
}
