using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3Eps;

// Created by EMPSL


namespace NORRIRA.Decoder.Messages.BraneNia
{
	// Embedded classes
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeLteRlcState
	{
		// IE members
		private byte m_Length;	// uint8
		private byte m_RlcState;	// uint8
		private byte m_Substate;	// uint8
	
		// Properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public byte Length
		{
			get
			{
				return m_Length;
			}
			internal set
			{
				m_Length = value;
			}
		}
	
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public byte RlcState
		{
			get
			{
				return m_RlcState;
			}
			internal set
			{
				m_RlcState = value;
			}
		}
	
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public byte Substate
		{
			get
			{
				return (byte)(((System.Int32)m_Substate & 0xFF));
			}
			internal set
			{
				m_Substate = value;
			}
		}
	
	
		// Methods
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RlcState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Substate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	
	} // end IeLteRlcState
	
} // end namespace NORRIRA.Decoder.Messages.BraneNia
