using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

// Created by EMPSL


namespace NORRIRA.Decoder.Messages.BraneNia
{
	// Embedded classes
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeLteUmRlcDl
	{
		// IE members
		private IeTvpLength1_3 m_m_length;
		private byte m_SnFieldLength;	// uint8
		private byte m_Reordering;	// uint8
	
		// Properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public IeTvpLength1_3 IeiLength
		{
			get
			{
				return m_m_length;
			}
			internal set
			{
				m_m_length = value;
			}
		}
	
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public byte SnFieldLength
		{
			get
			{
				return m_SnFieldLength;
			}
			internal set
			{
				m_SnFieldLength = value;
			}
		}
	
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public byte Reordering
		{
			get
			{
				return m_Reordering;
			}
			internal set
			{
				m_Reordering = value;
			}
		}
	
	
		// Methods
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			IeTvpLength1_3 m_length= new IeTvpLength1_3();
			m_length.Decode(frame, cursor, context);
			this.IeiLength = m_length;
			cursor.PushBitLimit(IeiLength.Length * 8);
			try
			{
				SnFieldLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				Reordering = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	
	} // end IeLteUmRlcDl
	
} // end namespace NORRIRA.Decoder.Messages.BraneNia
