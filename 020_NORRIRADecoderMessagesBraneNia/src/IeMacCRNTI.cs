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
	public class IeMacCRNTI
	{
		// IE members
		private ushort m_CRNTI;	// uint16
	
		// Properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public ushort CRNTI
		{
			get
			{
				return (ushort)(((System.Int32)m_CRNTI & 0xFFFF));
			}
			internal set
			{
				m_CRNTI = value;
			}
		}
	
	
		// Methods
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			CRNTI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	
	} // end IeMacCRNTI
	
} // end namespace NORRIRA.Decoder.Messages.BraneNia
