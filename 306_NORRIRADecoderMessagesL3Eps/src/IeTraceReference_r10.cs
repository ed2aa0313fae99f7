#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTraceReference_r10
	{
		internal IePLMN_Identity m_plmn_Identity_r10 = default(IePLMN_Identity);
		internal ReadOnlyCollection<byte> m__OctetStringArray_traceId_r10; // (SIZE(3))

		/// <summary>
		/// plmn-Identity
		/// </summary>
		public IePLMN_Identity plmn_Identity_r10
		{
			get { return this.m_plmn_Identity_r10; }
			internal set
			{
				this.m_plmn_Identity_r10 = value;
			}
		}
		public ReadOnlyCollection<byte> _OctetStringArray_traceId_r10
		{
			get
			{
				if (m__OctetStringArray_traceId_r10 == null)
					m__OctetStringArray_traceId_r10 = new ReadOnlyCollection<byte>(new List<byte>());
				return m__OctetStringArray_traceId_r10;
			}
			internal set
			{
				m__OctetStringArray_traceId_r10 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var elem0 = new IePLMN_Identity();
			elem0.Decode(frame, cursor, context);
			this.plmn_Identity_r10 = elem0;
			var list = new List<byte>(3);
			for (int i = 0; i < 3; i++)
			{
				list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this._OctetStringArray_traceId_r10 = new ReadOnlyCollection<byte>(list);
		}
	}
}

#pragma warning restore 1591
