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
	public class IeRrcTimeoutIndication
	{
		// IE members
		private byte m_Length;	// uint8
		private byte m_TimerId;	// uint8
	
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
		public byte TimerId
		{
			get
			{
				return m_TimerId;
			}
			internal set
			{
				m_TimerId = value;
			}
		}
	
	
		// Methods
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			TimerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	
	} // end IeRrcTimeoutIndication
	
} // end namespace NORRIRA.Decoder.Messages.BraneNia
