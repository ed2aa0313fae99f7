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
	public class IeOtherRrcEvent
	{
		// IE members
		private byte m_Length;	// uint8
		private byte m_EventType;	// uint8
	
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
		public byte EventType
		{
			get
			{
				return (byte)(((System.Int32)m_EventType & 0xFF));
			}
			internal set
			{
				m_EventType = value;
			}
		}
	
	
		// Methods
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EventType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

	} // end IeOtherRrcEvent
	
} // end namespace NORRIRA.Decoder.Messages.BraneNia
