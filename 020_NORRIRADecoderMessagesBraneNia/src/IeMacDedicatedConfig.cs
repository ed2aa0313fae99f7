using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

// Created by EMPSL


namespace NORRIRA.Decoder.Messages.BraneNia
{
	// Embedded classes
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMacDedicatedConfig
	{
		// IE members
		private byte m_Length;	// uint8
		private byte m_PreambleIndex;	// uint8
		private byte m_PRACH_MaskIndex;	// uint8
	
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
		public byte PreambleIndex
		{
			get
			{
				return m_PreambleIndex;
			}
			internal set
			{
				m_PreambleIndex = value;
			}
		}
	
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public byte PRACH_MaskIndex
		{
			get
			{
				return m_PRACH_MaskIndex;
			}
			internal set
			{
				m_PRACH_MaskIndex = value;
			}
		}
	
	
		// Methods
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PreambleIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PRACH_MaskIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	
	} // end IeMacDedicatedConfig
	
} // end namespace NORRIRA.Decoder.Messages.BraneNia
