/*
 * Decodes a big-endian debug record: four single-byte values, a signed 32-bit value, and then a
 * nested TCTV array that decodes itself from the same frame, cursor and context. The nested array
 * is built completely before it is stored in tctv_array.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_UMACUL_DEBUG_INFO
	{
		private byte m_betaC;
		private byte m_betaD;
		private byte m_tfci;
		private byte m_lRef;
		private int m_kRef;
		private IeT_UMAC_TCTV_DEBUG_ARRAY m_tctvArray;
		public byte beta_c
		{
			get
			{
				return this.m_betaC;
			}
			internal set
			{
				this.m_betaC = value;
			}
		}
		public byte beta_d
		{
			get
			{
				return this.m_betaD;
			}
			internal set
			{
				this.m_betaD = value;
			}
		}
		public byte tfci
		{
			get
			{
				return this.m_tfci;
			}
			internal set
			{
				this.m_tfci = value;
			}
		}
		public byte l_ref
		{
			get
			{
				return this.m_lRef;
			}
			internal set
			{
				this.m_lRef = value;
			}
		}
		public int k_ref
		{
			get
			{
				return this.m_kRef;
			}
			internal set
			{
				this.m_kRef = value;
			}
		}
		public IeT_UMAC_TCTV_DEBUG_ARRAY tctv_array
		{
			get
			{
				return this.m_tctvArray;
			}
			internal set
			{
				this.m_tctvArray = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.beta_c = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.beta_d = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.tfci = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.l_ref = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// k_ref is signed, so a set top bit gives a negative result; for example, bytes FF FF
			// FF FE read big-endian give -2.
			this.k_ref = DataBitConverter.ToInt32BigEndian(frame.Data, cursor);
			IeT_UMAC_TCTV_DEBUG_ARRAY ieT_UMAC_TCTV_DEBUG_ARRAY = new IeT_UMAC_TCTV_DEBUG_ARRAY();
			ieT_UMAC_TCTV_DEBUG_ARRAY.Decode(frame, cursor, context);
			// If the nested decode throws, the scalar properties already hold their new values,
			// but tctv_array keeps its previous value.
			this.tctv_array = ieT_UMAC_TCTV_DEBUG_ARRAY;
		}
	}
}
