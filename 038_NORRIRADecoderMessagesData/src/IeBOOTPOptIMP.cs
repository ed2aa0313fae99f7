/*
 * Decodes a one-byte Length followed by a list of four-byte addresses, each held in an
 * ImpressServerElement. Decode reads Length, works out the entry count from it, then has each
 * element read its own four bytes from the same cursor. The result is published as a read-only
 * collection. The setters are internal, so outside code can only read the decoded values.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptIMP
	{
		public byte Length
		{
			[DebuggerStepThrough()]
			get
			{
				return m_length;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_length = value;
			}
		}

		private byte m_length;
		/// <summary>
		/// The getter creates an empty collection on first access, so callers get an empty list
		/// rather than null before Decode runs.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<ImpressServerElement> ImpressServer
		{
			[DebuggerStepThrough()]
			get
			{
				if (m_impressServer == null)
				{
					m_impressServer = new System.Collections.ObjectModel.ReadOnlyCollection<ImpressServerElement>(new List<ImpressServerElement>());
				}
				return m_impressServer;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_impressServer = value;
			}
		}

		private System.Collections.ObjectModel.ReadOnlyCollection<ImpressServerElement> m_impressServer;

		[System.Diagnostics.DebuggerStepThrough()]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// The entry count is Length divided by four with integer division, capped at 64. For
			// Length 10 that gives 2 entries and 8 bytes read, and the 2 leftover bytes are not
			// consumed here.
			List<ImpressServerElement> impressServerList = new List<ImpressServerElement>(Length / 4 > 64 ? 64 : Length / 4);
			for (int i = 0; i < Length/4 && i < 64; i++)
			{
				ImpressServerElement impressServerItem = new ImpressServerElement();
				impressServerItem.Decode(frame, cursor, context);
				impressServerList.Add(impressServerItem);
			}
			// This replaces any list left from an earlier Decode call on the same instance.
			ImpressServer = new System.Collections.ObjectModel.ReadOnlyCollection<ImpressServerElement>(impressServerList);
		}

		public IeBOOTPOptIMP()
		{
		}
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ImpressServerElement
		{
			public byte IP_B1
			{
				[DebuggerStepThrough()]
				get
				{
					return m_iP_B1;
				}
				[DebuggerStepThrough()]
				internal set
				{
					m_iP_B1 = value;
				}
			}

			private byte m_iP_B1;
			public byte IP_B2
			{
				[DebuggerStepThrough()]
				get
				{
					return m_iP_B2;
				}
				[DebuggerStepThrough()]
				internal set
				{
					m_iP_B2 = value;
				}
			}

			private byte m_iP_B2;
			public byte IP_B3
			{
				[DebuggerStepThrough()]
				get
				{
					return m_iP_B3;
				}
				[DebuggerStepThrough()]
				internal set
				{
					m_iP_B3 = value;
				}
			}

			private byte m_iP_B3;
			public byte IP_B4
			{
				[DebuggerStepThrough()]
				get
				{
					return m_iP_B4;
				}
				[DebuggerStepThrough()]
				internal set
				{
					m_iP_B4 = value;
				}
			}

			private byte m_iP_B4;

			[System.Diagnostics.DebuggerStepThrough()]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IP_B1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IP_B2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IP_B3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IP_B4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			public ImpressServerElement()
			{
			}
		}

	}
}
